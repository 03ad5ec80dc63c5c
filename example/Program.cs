// The host's part, which Unity plays in the game: dotnet run -- LOADTYPE ROTATION ORIENTATION LEVEL
using System;
using UnityEngine;

AndroidJavaObject.rotation = int.Parse(args[1]);
AndroidJavaObject.orientation = int.Parse(args[2]);
GameData.currentLevel = int.Parse(args[3]);

JSON json = new JSON();
advertisement ad = new advertisement { loadtype = int.Parse(args[0]) };
json.SendMessage("Start");
ad.SendMessage("Start");
for (int second = 0; second <= 10; second++)
{
    Time.time = second;
    Console.WriteLine("time " + second);
    ad.SendMessage("Update");
}
