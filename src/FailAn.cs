[System.Serializable]
public class FailAn : UnityEngine.MonoBehaviour {
    public float speed;
    
    public virtual void Start(
    ) {
    }
    
    public virtual void Update(
    ) {
    	// Shrinks by one unit per axis each frame while x is above zero; only x is tested, so y
    	// and z simply follow it.
    	if (!((this.transform.localScale.x <= 0)))
    	{
    		this.transform.localScale = (this.transform.localScale + new UnityEngine.Vector3(-1, -1, -1));
    	}
    	// An overshoot such as 0.5 to -0.5 is clamped to zero on all axes in the same frame.
    	if ((this.transform.localScale.x < 0))
    	{
    		{
    			UnityEngine.Vector3 scaleX = (this.transform.localScale);
    			scaleX.x = 0;
    			this.transform.localScale = scaleX;
    			UnityEngine.Vector3 scaleY = (this.transform.localScale);
    			scaleY.y = 0;
    			this.transform.localScale = scaleY;
    			UnityEngine.Vector3 scaleZ = (this.transform.localScale);
    			scaleZ.z = 0;
    			this.transform.localScale = scaleZ;
    		}
    	}
    }
    
    public virtual void Main(
    ) {
    }
}
