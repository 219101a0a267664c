[System.Serializable]
public class KeyRo : UnityEngine.MonoBehaviour {
    public float X;
    public float Y;
    public float Z;
    
    public virtual void Update(
    ) {
    	// Scaling by deltaTime makes X, Y, Z degrees per second; 90 means a quarter turn each
    	// second.
    	float x = (X * UnityEngine.Time.deltaTime);
    	float y = (Y * UnityEngine.Time.deltaTime);
    	float z = (Z * UnityEngine.Time.deltaTime);
    	transform.Rotate(x, y, z);
    }
    
    public virtual void Main(
    ) {
    }
}
