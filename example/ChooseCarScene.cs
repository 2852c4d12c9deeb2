// The start: does the engine's part, then presses the buttons named on the command line.
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Each non-public instance field of ChooseCar needs a public namesake here; the constructor copies
/// them by name, and a missing one makes GetField return null and throw.
/// </summary>
public class ChooseCarScene {

	public Material[] materialArray = { new Material(), new Material(), new Material() };
	public MeshRenderer body = new MeshRenderer();
	public GameObject panelControl = new GameObject(), panelSetting = new GameObject(), panelSocialShare = new GameObject();
	public UILabel label = new UILabel();
	public UICheckbox accellerationCheck = new UICheckbox(), steerButtonCheck = new UICheckbox();
	public ChooseCar screen = new ChooseCar();

	public ChooseCarScene()
	{
		body.material = materialArray[0];
		foreach(FieldInfo field in typeof(ChooseCar).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
			field.SetValue(screen, GetType().GetField(field.Name).GetValue(this));
		// Runs Start once before any other button, as the scene would on load.
		Press("Start");
	}

	public void Press(string button)
	{
		// The radio buttons have no methods of their own: "steer" unchecks acceleration and checks
		// steering, then both call OnRadioButtonCheck.
		if(button == "accelleration" || button == "steer")
		{
			accellerationCheck.isChecked = button == "accelleration";
			steerButtonCheck.isChecked = !accellerationCheck.isChecked;
			button = "OnRadioButtonCheck";
		}
		// An unknown name makes GetMethod return null and this line throw; found methods are
		// invoked with no arguments.
		typeof(ChooseCar).GetMethod(button, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(screen, null);
		Console.WriteLine($"{button}: material {Array.IndexOf(materialArray, body.material)}, control {panelControl.activeSelf}, setting {panelSetting.activeSelf}, share {panelSocialShare.activeSelf}, label \"{label.text}\", steer {steerButtonCheck.isChecked}, level {Application.loadedLevelName}");
	}

	static void Main(string[] args)
	{
		ChooseCarScene scene = new ChooseCarScene();
		foreach(string button in args)
			scene.Press(button);
	}
}
