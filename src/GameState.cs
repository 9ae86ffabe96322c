/// <summary>
/// The modes the game can be in; Status prints these names.
/// </summary>
public enum GameState { MENU, MAP, RATE, LOADING, STORE, SETTING, EXIT }
