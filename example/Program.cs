// The start: plays one night of the game, doing the engine's and the scene's part.
//   dotnet run --project example -- NIGHT [SECOND:SWITCH ...]
using System.Globalization;
using UnityEngine;

var flips = new List<(double second, string name)>();
// Exits with code 2 if NIGHT is absent or not an integer, or if any further argument is rejected
// by ReadFlip; All stops at the first rejected one.
if (args.Length == 0 || !int.TryParse(args[0], out var night) || !args.Skip(1).All(ReadFlip))
{
    Console.Error.WriteLine("usage: dotnet run --project example -- NIGHT [SECOND:SWITCH ...]"
        + " where SWITCH is " + string.Join(", ", NightScene.Switches));
    return 2;
}

var scene = new NightScene(night, Console.WriteLine);
scene.Play(flips);
var second = scene.Engine.Seconds.ToString("F2", CultureInfo.InvariantCulture);
Console.WriteLine(scene.Engine.LoadedScene is int index ? $"scene {index} loaded at {second} s" : "no scene loaded");
// PlayerPrefs reads this scene's engine, and a key never set gives 0.
Console.WriteLine($"\"night\" saved: {PlayerPrefs.GetInt("night")}");
Console.WriteLine("battery left: " + scene.Script.Bataray.fillAmount.ToString("F3", CultureInfo.InvariantCulture));
return 0;

bool ReadFlip(string arg)
{
    // "12.5:door.DoorBool" gives second 12.5 and that switch; a second colon, an unknown switch,
    // or a number not in invariant form such as "12,5" rejects the argument.
    var parts = arg.Split(':');
    if (parts.Length != 2 || !NightScene.Switches.Contains(parts[1])
        || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var second))
    {
        return false;
    }
    flips.Add((second, parts[1]));
    return true;
}
