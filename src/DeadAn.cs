[System.Serializable]
public class DeadAn : UnityEngine.MonoBehaviour {
    [System.NonSerialized]
    public static bool Deadd
    	= false;
    
    public virtual void Start(
    ) {
    	Deadd = false;
    }
    
    public virtual void OnTriggerEnter(
        UnityEngine.Collider other
    ) {
    	Deadd = true;
    }
}
