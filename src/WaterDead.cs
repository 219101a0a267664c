/// <summary>
/// Raises the shared WaterIn flag when any collider enters this trigger; Start clears it again.
/// </summary>
[System.Serializable]
public class WaterDead : UnityEngine.MonoBehaviour {
    [System.NonSerialized]
    public static bool WaterIn
    	= false;
    
    public virtual void Start(
    ) {
    	WaterIn = false;
    }
    
    public virtual void OnTriggerEnter(
        UnityEngine.Collider other
    ) {
    	WaterIn = true;
    }
}
