using UnityEngine;

public class JSON : MonoBehaviour
{
	public string carName;
	public int level;

	/// <summary>
	/// Level's text file name, e.g. level 3 gives "Level3.txt".
	/// </summary>
	private string mLevelName;

	void Start ()
	{
		//get last played level
		level = GameData.currentLevel;

		//which level will I play?
		Application.LoadLevel("Level" + level);

		//estabish level's name
		mLevelName = "Level" + level.ToString() + ".txt";
	}
}
