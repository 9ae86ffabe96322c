/// <summary>
/// Global game state and the shared map manager, both printed by Scene.Status.
/// </summary>
public static class GameR {
	public static GameState gameState;
	public static MapManager mapManager = new MapManager();

	public static void SetGameState (GameState state) {
		gameState = state;
	}
}
