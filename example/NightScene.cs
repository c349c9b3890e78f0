using System.Globalization;
using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// One night's scene, built as the inspector would, and played in the engine stand-in in frames of
/// 1/50 s. It prints each change a frame makes, with its second.
/// </summary>
public class NightScene
{
    public const float FrameLength = 1f / 50;
    public static readonly string[] Switches =
        { "door.LightBool", "door.DoorBool", "lights.LightBool", "lights.LightBoolR", "lights.LightBoolB" };
    private static readonly string[] PlayerView =
        { "panel", "door1", "door2", "button", "Office", "cam1", "cam2", "cam3", "cam4", "n1" };

    public readonly Engine Engine = new Engine();
    public readonly AnimotronicMeneger Script;
    /// <summary>The script's GameObject fields and its component fields, by field name.</summary>
    public readonly Dictionary<string, GameObject> Objects = new Dictionary<string, GameObject>();
    public readonly Dictionary<string, MonoBehaviour> Components = new Dictionary<string, MonoBehaviour>();
    public int AdsShown { get; private set; }

    private readonly Action<string> print;
    private Dictionary<string, bool> seen;

    public NightScene(int night, Action<string> print)
    {
        this.print = print;
        Script = (AnimotronicMeneger)new GameObject().AddComponent(typeof(AnimotronicMeneger));
        Script.Night = night;
        foreach (var field in typeof(AnimotronicMeneger).GetFields())
        {
            if (field.FieldType == typeof(GameObject))
            {
                Objects[field.Name] = new GameObject();
                Objects[field.Name].SetActive(PlayerView.Contains(field.Name));
                field.SetValue(Script, Objects[field.Name]);
            }
            else if (field.FieldType.IsSubclassOf(typeof(MonoBehaviour)))
            {
                Components[field.Name] = new GameObject().AddComponent(field.FieldType);
                field.SetValue(Script, Components[field.Name]);
            }
        }
        InterstitialAd.Shown = ad =>
        {
            AdsShown++;
            Print("ad shown");
        };
        seen = States();
    }

    /// <summary>Flips a switch such as "door.LightBool", as the player's button would.</summary>
    public void Flip(string name)
    {
        var parts = name.Split('.');
        var field = Components[parts[0]].GetType().GetField(parts[1]);
        var on = !(bool)field.GetValue(Components[parts[0]]);
        field.SetValue(Components[parts[0]], on);
        Print(name + (on ? " on" : " off"));
    }

    public void Frame()
    {
        Engine.Frame(FrameLength);
        var now = States();
        foreach (var (name, state) in now.Where(s => seen[s.Key] != s.Value))
        {
            Print(name + (Objects.ContainsKey(name) ? (state ? " shown" : " hidden") : (state ? " enabled" : " disabled")));
        }
        seen = now;
    }

    /// <summary>
    /// Plays the night until it loads a scene or 600 s have passed, flipping each switch once its
    /// second has come.
    /// </summary>
    public void Play(IEnumerable<(double second, string name)> flips)
    {
        var waiting = flips.OrderBy(f => f.second).ToList();
        while (Engine.LoadedScene == null && Engine.Seconds < 600)
        {
            while (waiting.Count > 0 && waiting[0].second <= Engine.Seconds)
            {
                Flip(waiting[0].name);
                waiting.RemoveAt(0);
            }
            Frame();
        }
    }

    private Dictionary<string, bool> States()
    {
        return Objects.Select(o => KeyValuePair.Create(o.Key, o.Value.activeSelf))
            .Concat(Components.Select(c => KeyValuePair.Create(c.Key, c.Value.enabled)))
            .ToDictionary();
    }

    private void Print(string change)
    {
        print(Engine.Seconds.ToString("F2", CultureInfo.InvariantCulture).PadLeft(6) + "  " + change);
    }
}
