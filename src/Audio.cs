[System.Serializable]
public class Audio : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip KeySound;
    [System.NonSerialized]
    public static bool KeySoundOk
    	= false;
    
    public virtual void Start(
    ) {
    	KeySoundOk = false;
    }
    
    public virtual void Update(
    ) {
    	// Key sets the flag; the sound plays once and the flag is cleared.
    	if (KeySoundOk == true)
    	{
    		this.audio.PlayOneShot(KeySound);
    		KeySoundOk = false;
    	}
    }
}
