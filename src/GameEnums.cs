// the PlayerPrefs keys of the game
public class GameEnums {

	/// <summary>
	/// Total coins, raised by pack purchases.
	/// </summary>
	public const string TotalScore = "TotalScore";
	/// <summary>
	/// One key per car; 1 means owned.
	/// </summary>
	public const string carunlock1 = "carunlock1";
	public const string carunlock2 = "carunlock2";
	public const string carunlock3 = "carunlock3";
	public const string carunlock4 = "carunlock4";
	public const string carunlock5 = "carunlock5";
	/// <summary>
	/// Number of open levels.
	/// </summary>
	public const string gamelevels = "gamelevels";
}
