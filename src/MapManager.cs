/// <summary>
/// Holds the current map index, which is zero until set.
/// </summary>
public class MapManager {
	public int curMapIndex;

	public void SetCurMapIndex (int index) {
		curMapIndex = index;
	}
}
