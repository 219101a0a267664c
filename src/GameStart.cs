[System.Serializable]
public class GameStart : UnityEngine.MonoBehaviour {
    public float Delay = 3.0F;
    [System.NonSerialized]
    public static bool StartCanGo
    	= false;
    
    public virtual void Start(
    ) {
    	StartCanGo = false;
    }
    
    public virtual void Update(
    ) {
    	// Counts the delay down in seconds; when it runs out the level starts.
    	if (!StartCanGo)
    	{
    		Delay = Delay - UnityEngine.Time.deltaTime;
    		if (Delay <= 0)
    		{
    			StartCanGo = true;
    		}
    	}
    }
}
