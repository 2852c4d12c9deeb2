using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ChooseCarTests {

	[Fact]
	public void ColoursWrapBothWays()
	{
		ChooseCarScene scene = new ChooseCarScene();
		// From material 0, Prev wraps to the last index, 2, and Next then wraps back to 0.
		scene.Press("PrevClick");
		Assert.Same(scene.materialArray[2], scene.body.material);
		scene.Press("NextClick");
		Assert.Same(scene.materialArray[0], scene.body.material);
	}

	[Fact]
	public void OnlyOkSavesSteering()
	{
		ChooseCarScene scene = new ChooseCarScene();
		Assert.False(scene.panelSetting.activeSelf);
		scene.Press("SettingClick");
		scene.Press("steer");
		Assert.True(scene.panelSetting.activeSelf);
		// Steering chosen without Ok is not kept: a fresh scene's Start still checks acceleration.
		Assert.True(new ChooseCarScene().accellerationCheck.isChecked);
		// That Start reset the static choice.
		scene.Press("steer");
		scene.Press("SettingOkClick");
		Assert.True(scene.panelControl.activeSelf);
		Assert.False(scene.panelSetting.activeSelf);
		Assert.True(new ChooseCarScene().steerButtonCheck.isChecked);
	}

	[Fact]
	public void PlayLoadsGameplay()
	{
		ChooseCarScene scene = new ChooseCarScene();
		// Index 2 from the wrap is the value expected under CarChoice.
		scene.Press("PrevClick");
		scene.Press("PlayClick");
		Assert.False(scene.panelControl.activeSelf || scene.panelSetting.activeSelf || scene.panelSocialShare.activeSelf);
		Assert.Equal("Loading...", scene.label.text);
		Assert.Equal("Gameplay", Application.loadedLevelName);
		Assert.Equal(2, PlayerPrefs.GetInt("CarChoice"));
	}

	[Theory]
	[InlineData("MoreGameClick", "ShowMoreGames")]
	[InlineData("RateGameClick", "RateApp")]
	[InlineData("FacebookShare", "ShareFacebook")]
	[InlineData("TwitterShare", "ShareTwitter")]
	[InlineData("InstagramShare", "ShareInstagram")]
	public void ServiceButtonsAskMasterCenter(string button, string request)
	{
		StringWriter output = new StringWriter();
		// Press also writes its status line here, so Contains looks for the stub's line among
		// several.
		Console.SetOut(output);
		new ChooseCarScene().Press(button);
		Assert.Contains("iOS " + request + "\n", output.ToString());
	}
}
