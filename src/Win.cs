[System.Serializable]
public class Win : UnityEngine.MonoBehaviour {
    [System.NonSerialized]
    public static bool WinOk
    	= false;
    
    public virtual void Start(
    ) {
    	WinOk = false;
    }
    
    /// <summary>
    /// Reaching the goal wins the level and unlocks the next one on the level-select screen.
    /// </summary>
    public virtual void OnTriggerEnter(
        UnityEngine.Collider other
    ) {
    	WinOk = true;
    	UnityEngine.PlayerPrefs.SetInt("level" + (Menu1.levelgo + 1) + "go", 1);
    }
}
