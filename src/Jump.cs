/// <summary>
/// Switches the player's scripts on and off from the shared game-state flags, and tracks a held
/// stop button in JumpOk. Move is turned off before start, on win or on pause, and turned back on
/// otherwise unless the player is dead or in water. Death also enables DeadGravity. Water pins y at
/// 2.3 and sets HBar.progress. Touches on StopButton set JumpOk and record the finger that pressed
/// it.
/// </summary>
[System.Serializable]
public class Jump : UnityEngine.MonoBehaviour {
    public UnityEngine.GUITexture StopButton;
    [System.NonSerialized]
    public static bool JumpOk
    	= false;
    private int StopFinger;
    
    public virtual void Start(
    ) {
    	JumpOk = false;
    }
    
    public virtual void Update(
    ) {
    	// Pause and win keep Move off until they end; death and water checks come last and
    	// override both blocks above.
    	if (!(GameStart.StartCanGo) || Win.WinOk == true || GameButton.PauseOk == true)
    	{
    		this.GetComponent<Move>().enabled = false;
    	}
    	else if (DeadAn.Dead == false && WaterDead.WaterIn == false)
    	{
    		this.GetComponent<Move>().enabled = true;
    	}
    	if (DeadAn.Dead == true)
    	{
    		this.GetComponent<Move>().enabled = false;
    		this.GetComponent<DeadGravity>().enabled = true;
    	}
    	if (WaterDead.WaterIn == true && DeadAn.Dead == false)
    	{
    		this.GetComponent<Move>().enabled = false;
    		{
    			UnityEngine.Vector3 position = transform.position;
    			position.y = 2.3F;
    			transform.position = position;
    		}
    		HBar.progress = 0.99F;
    	}
    	{
    		int touchCount = UnityEngine.Input.touchCount;
    		if (touchCount > 0)
    		{
    			for (int i = 0; i < touchCount; i++)
    			{
    				UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
    				if (StopButton.HitTest(touch.position))
    				{
    					JumpOk = true;
    					StopFinger = touch.fingerId;
    				}
    				// Only the recorded finger's release clears JumpOk, so lifting other fingers
    				// does not release the button; StopFinger starts at 0.
    				if (touch.phase == UnityEngine.TouchPhase.Ended && touch.fingerId == StopFinger)
    				{
    					JumpOk = false;
    					UnityEngine.MonoBehaviour.print("NoStop");
    				}
    			}
    		}
    	}
    }
    
    public virtual void Main(
    ) {
    }
}
