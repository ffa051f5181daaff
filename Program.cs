/*
 * Drives InfoInterface by simulated clicks: BuildScene loads "Game", creates the tagged camera and
 * rain objects and a GameManager, fills every public InfoInterface field with a new GameObject,
 * then invokes the non-public Start. Main clicks each button named in its arguments and prints the
 * resulting state.
 */
using System;
using System.Reflection;
using UnityEngine;

//hace la parte de Unity: arma la escena, llama Start y da click
public static class Program
{
	public static Camera gameCam;
	public static GameObject rainStorm;

	public static InfoInterface BuildScene()
	{
		Application.LoadLevel("Game");
		gameCam = new Camera();
		new GameObject("Main Camera") { tag = "MainCamera", camera = gameCam };
		rainStorm = new GameObject("RainStorm") { tag = "rainStorm" };
		new GameManager();
		InfoInterface info = new InfoInterface();
		foreach(FieldInfo field in typeof(InfoInterface).GetFields())
		{
			field.SetValue(info, new GameObject(field.Name));
		}
		// Start runs only after every field is filled, so it sees objects rather than nulls.
		typeof(InfoInterface).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(info, null);
		return info;
	}

	public static void Click(GameObject button)
	{
		// A button with no registered onClick throws NullReferenceException here.
		UIEventListener.Get(button).onClick(button);
	}

	private static void Main(string[] args)
	{
		InfoInterface info = BuildScene();
		foreach(string button in args)
		{
			Click((GameObject)typeof(InfoInterface).GetField(button).GetValue(info));
			Console.WriteLine($"{button}: panel {info.settingsScreen.activeSelf}, clear {gameCam.clearFlags}, far {gameCam.farClipPlane}, fog {RenderSettings.fog} {RenderSettings.fogDensity}, rain {rainStorm.activeSelf}, level {Application.loadedLevelName}");
		}
	}
}
