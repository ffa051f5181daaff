/*
 * Checks InfoInterface buttons by clicking them and asserting on the panel, camera, fog, rain and
 * loaded level.
 */
using UnityEngine;
using Xunit;

public class InfoInterfaceTests
{
	/// <summary>
	/// xUnit creates a new instance per test, so each test gets its own scene, while RenderSettings
	/// and the loaded level stay shared static state.
	/// </summary>
	private InfoInterface info = Program.BuildScene();

	[Fact]
	public void SettingsButtonsShowAndHideThePanel()
	{
		Assert.False(info.settingsScreen.activeSelf);
		Program.Click(info.btnSettings);
		Assert.True(info.settingsScreen.activeSelf);
		Program.Click(info.btnCloseScreen);
		Assert.False(info.settingsScreen.activeSelf);
	}

	[Fact]
	public void QualityButtonsSetCameraAndFog()
	{
		Camera cam = Program.gameCam;
		Program.Click(info.btnQualityLow);
		Assert.Equal((CameraClearFlags.Color, 50f, true, 0.05f), (cam.clearFlags, cam.farClipPlane, RenderSettings.fog, RenderSettings.fogDensity));
		Program.Click(info.btnQualityNormal);
		Assert.Equal((CameraClearFlags.Skybox, 100f, false), (cam.clearFlags, cam.farClipPlane, RenderSettings.fog));
		// Clicking Low first shows that High itself restores the clear flags and fog.
		Program.Click(info.btnQualityLow);
		Program.Click(info.btnQualityHigh);
		Assert.Equal((CameraClearFlags.Skybox, 250f, false), (cam.clearFlags, cam.farClipPlane, RenderSettings.fog));
	}

	[Fact]
	public void RainButtonsTurnTheRainOffAndOn()
	{
		Program.Click(info.btnRainOff);
		Assert.False(Program.rainStorm.activeSelf);
		Program.Click(info.btnRainOn);
		Assert.True(Program.rainStorm.activeSelf);
	}

	[Fact]
	public void MenuButtonLoadsTheMenuOnlyWhileTheGameManagerLives()
	{
		Program.Click(info.btnMenu);
		Assert.Equal("Menu", Application.loadedLevelName);
		// After reloading "Game", the test expects the menu button to leave the level at "Game".
		Application.LoadLevel("Game");
		Program.Click(info.btnMenu);
		Assert.Equal("Game", Application.loadedLevelName);
	}
}
