/// <summary>
/// Holds a rectangle's lower and upper 2D corners, both zero by default.
/// </summary>
[System.Serializable]
public class Boundary2 {
    public UnityEngine.Vector2 min = UnityEngine.Vector2.zero;
    public UnityEngine.Vector2 max = UnityEngine.Vector2.zero;
}
