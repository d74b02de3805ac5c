using System;
using UnityEngine;

// Scene 0, the splash, as the engine would load it: the logo with its GUITexture and the splash
// script, and the "production" credit wired into splash.production. Frames of 0.02 s run until a
// script asks for the next level.
Screen.width = 1280;
Screen.height = 720;
GameObject logo = new GameObject("logo");
logo.AddComponent<GUITexture>();
splash script = logo.AddComponent<splash>();
script.production = new GameObject("production");
script.production.AddComponent<GUITexture>();

int frames = 0;
while (Application.requestedLevel == null && frames < 3000)
{
	Host.Step(0.02f);
	frames++;
}
Console.WriteLine("Level " + Application.requestedLevel + " asked for after " + (frames * 0.02f).ToString("0.00") + " s");
