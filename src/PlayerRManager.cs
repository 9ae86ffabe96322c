/// <summary>
/// A single shared instance carrying a blood value.
/// </summary>
public class PlayerRManager {
	public static PlayerRManager player = new PlayerRManager();
	public float blood;
}
