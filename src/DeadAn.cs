/// <summary>
/// Raises the shared Dead flag when any collider enters this trigger; Start clears it again.
/// </summary>
[System.Serializable]
public class DeadAn : UnityEngine.MonoBehaviour {
    [System.NonSerialized]
    public static bool Dead
    	= false;
    
    public virtual void Start(
    ) {
    	Dead = false;
    }
    
    public virtual void OnTriggerEnter(
        UnityEngine.Collider other
    ) {
    	Dead = true;
    }
}
