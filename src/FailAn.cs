/// <summary>
/// Shrinks the object by one unit on every axis each frame while x scale is positive, then snaps
/// scale to zero once x drops below zero.
/// </summary>
[System.Serializable]
public class FailAn : UnityEngine.MonoBehaviour {
    public float speed;
    
    public virtual void Start(
    ) {
    }
    
    public virtual void Update(
    ) {
    	if (this.transform.localScale.x > 0)
    	{
    		this.transform.localScale = this.transform.localScale + new UnityEngine.Vector3(-1, -1, -1);
    	}
    	if (this.transform.localScale.x < 0)
    	{
    		this.transform.localScale = UnityEngine.Vector3.zero;
    	}
    }
    
    public virtual void Main(
    ) {
    }
}
