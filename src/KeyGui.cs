/// <summary>
/// Shows DiamondTexture[Key.Keys] every frame, so the array needs an entry for every reachable key
/// count.
/// </summary>
[System.Serializable]
public class KeyGui : UnityEngine.MonoBehaviour {
    public UnityEngine.Texture2D[] DiamondTexture;
    
    public virtual void Update(
    ) {
    	this.guiTexture.texture = DiamondTexture[Key.Keys];
    }
    
    public virtual void Main(
    ) {
    }
}
