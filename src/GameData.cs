/// <summary>
/// The game's record of the last played level, which JSON loads.
/// </summary>
public class GameData {

    public static int currentLevel;
}
