/// <summary>
/// Holds one static identifier string, which the tests expect in the OpenDownload log.
/// </summary>
public static class AdsIds {
	public static string game1 = "placeholder.game1";
}
