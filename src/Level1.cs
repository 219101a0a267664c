/// <summary>
/// Sets the shared level number to 1 at start and shows it every frame, as in "Level1".
/// </summary>
[System.Serializable]
public class Level1 : UnityEngine.MonoBehaviour {
    [System.NonSerialized]
    public static int level
    	= 0;
    
    public virtual void Start(
    ) {
    	level = 1;
    }
    
    public virtual void Update(
    ) {
    	this.guiText.text = "Level" + level;
    }
    
    public virtual void Main(
    ) {
    }
}
