/// <summary>
/// Drives the pause menu from the shared PauseOk flag, showing or hiding PauseGui every frame to
/// match it. Escape or a touch on RetryButton sets PauseOk, but only after play has started and
/// while no win, death or water state is set. PauseS limits the touch path's sound to one play
/// until it is reset.
/// </summary>
[System.Serializable]
public class GameButton : UnityEngine.MonoBehaviour {
    public UnityEngine.GUITexture RetryButton;
    [System.NonSerialized]
    public static bool PauseOk
    	= false;
    public UnityEngine.GameObject PauseGui;
    public UnityEngine.AudioClip PauseSound;
    [System.NonSerialized]
    public static bool PauseS
    	= false;
    
    public virtual void Start(
    ) {
    	// Static fields keep their values across scene loads, so Start clears both flags.
    	PauseOk = false;
    	PauseS = false;
    }
    
    public virtual void Update(
    ) {
    	if (PauseOk == true)
    	{
    		PauseGui.SetActiveRecursively(true);
    	}
    	if (!PauseOk)
    	{
    		PauseGui.SetActiveRecursively(false);
    	}
    	if (GameStart.StartCanGo == true && Win.WinOk == false && DeadAn.Dead == false && WaterDead.WaterIn == false)
    	{
    		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
    		{
    			PauseOk = true;
    			this.audio.PlayOneShot(PauseSound);
    		}
    		{
    			int touchCount = UnityEngine.Input.touchCount;
    			if (touchCount > 0)
    			{
    				for (int i = 0; i < touchCount; i++)
    				{
    					UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
    					if (RetryButton.HitTest(touch.position))
    					{
    						if (!PauseS)
    						{
    							this.audio.PlayOneShot(PauseSound);
    							PauseS = true;
    						}
    						PauseOk = true;
    					}
    				}
    			}
    		}
    	}
    }
    
    public virtual void Main(
    ) {
    }
}
