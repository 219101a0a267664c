/// <summary>
/// A collectible: entering its trigger adds one to the shared Keys count, raises EatKey and the key
/// sound flag, then destroys this key.
/// </summary>
[System.Serializable]
public class Key : UnityEngine.MonoBehaviour {
    [System.NonSerialized]
    public static bool EatKey
    	= false;
    [System.NonSerialized]
    public static int Keys
    	= 0;
    
    public virtual void Start(
    ) {
    	EatKey = false;
    	Keys = 0;
    }
    
    public virtual void Update(
    ) {
    }
    
    public virtual void OnTriggerEnter(
        UnityEngine.Collider other
    ) {
    	EatKey = true;
    	Audio.KeySoundOk = true;
    	Keys++;
    	UnityEngine.Object.Destroy(this.gameObject);
    }
    
    public virtual void Main(
    ) {
    }
}
