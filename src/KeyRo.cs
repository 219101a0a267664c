/// <summary>
/// Spins the object by X, Y and Z degrees per second, scaled by frame time.
/// </summary>
[System.Serializable]
public class KeyRo : UnityEngine.MonoBehaviour {
    public float X;
    public float Y;
    public float Z;
    
    public virtual void Update(
    ) {
    	transform.Rotate(X * UnityEngine.Time.deltaTime, Y * UnityEngine.Time.deltaTime, Z * UnityEngine.Time.deltaTime);
    }
    
    public virtual void Main(
    ) {
    }
}
