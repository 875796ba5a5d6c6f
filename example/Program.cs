// The start: does the engine's and the scene's part for the menu and the clock. Arguments:
// width height clickX clickY timeTrial, then clock steps: a frame time, +N extra seconds, or pause.
using System;
using System.Linq;
using UnityEngine;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
GameSettings.TIME_TRIAL = bool.Parse(args[4]);

var scene = new GameObject();
scene.AddComponent<SoundClass>().clickClip = new AudioClip();
var menu = scene.AddComponent<HUD_SteeringMenu>();
menu.dep = 5;
foreach (var field in typeof(HUD_SteeringMenu_Settings).GetFields().Where(f => f.FieldType == typeof(Texture2D)))
    field.SetValue(menu, new Texture2D());
var clock = scene.AddComponent<LevelClock>();

scene.SendMessage("Start");
scene.SendMessage("OnGUI");
foreach (var drawn in GUI.drawn)
    Console.WriteLine($"drew {drawn.rect}");
var banner = scene.GetComponent<AdvancedSelfBottomBanner>();
Console.WriteLine($"banner: depth {banner.depth}, shown for {banner.shownFor}");

GUI.click = (float.Parse(args[2]), float.Parse(args[3]));
scene.SendMessage("OnGUI");
Console.WriteLine($"click: sounds {AudioSource.played.Count}, events [{string.Join(", ", GA.API.Design.events)}], "
    + $"STEERING_TYPE {GameSettings.STEERING_TYPE}, scene {Application.loadedLevel}");

foreach (var step in args.Skip(5))
{
    if (step == "pause")
        clock.pause = !clock.pause;
    else if (step.StartsWith("+"))
        LevelClock.AddExtraTime(int.Parse(step));
    else
    {
        Time.deltaTime = float.Parse(step);
        scene.SendMessage("Update");
    }
    Console.WriteLine($"{step}: GetTime {LevelClock.GetTime()}, GetLongTime {LevelClock.GetLongTime()}");
}
