/*
 * Runs a car-selection menu that cycles a preview body through three materials, picks one of two
 * steering modes and starts gameplay. Steering mode is read from PlayerPrefs on Start, tracked in
 * a static field by the checkbox callback, and saved only when settings are confirmed. Play saves
 * the material index as "CarChoice" before loading the gameplay scene asynchronously.
 */
using UnityEngine;
using System.Collections;

public class ChooseCar : MonoBehaviour {

	[SerializeField]
	private Material[] materialArray;

	[SerializeField]
	private MeshRenderer body;

	[SerializeField]
	private GameObject panelControl;

	[SerializeField]
	private UILabel label;

	[SerializeField]
	private UICheckbox accellerationCheck;
	
	[SerializeField]
	private UICheckbox steerButtonCheck;

	[SerializeField]
	private GameObject panelSetting;

	[SerializeField]
	private GameObject panelSocialShare;
	
	public int materialIndex = 0;

	[HideInInspector]
	private static int steeringControlIndex = 0;
	
	void Start () {
		// GetInt returns 0 for a missing key, so a first run ticks the acceleration checkbox.
		steeringControlIndex = PlayerPrefs.GetInt("SteerSuperRaceWinterChoice");
		if(steeringControlIndex == 0)
		{
			accellerationCheck.isChecked = true;
		}else{
			steerButtonCheck.isChecked = true;
		}
		panelSetting.SetActive(false);
	}

	void SetScale()
	{
		float widthScale = Screen.width / 960f;
		float heightScale = Screen.height / 640f;
		
		// The geometric mean keeps scaling uniform: a 1920x640 screen gives 2 and 1, so both axes
		// scale by about 1.414.
		float sqrtScale = Mathf.Sqrt ( widthScale * heightScale );
		widthScale = sqrtScale;
		heightScale = sqrtScale;
		
		Vector3 tempScale = panelControl.transform.localScale;
		panelControl.transform.localScale = new Vector3 ( tempScale.x * widthScale,tempScale.y * heightScale,tempScale.z);

	}
	
	void Update () {
	}

	public void PlayClick()
	{
		panelControl.SetActive(false);
		panelSetting.SetActive(false);
		panelSocialShare.SetActive(false);
		label.text = "Loading...";
		PlayerPrefs.SetInt("CarChoice",materialIndex);
		StartCoroutine(LoadLevel(StartScreen.gameplayName));

	}

	public void NextClick()
	{
		materialIndex = (materialIndex + 1) % 3;
		body.material = materialArray[materialIndex];
	}

	public void PrevClick()
	{
		// C# remainder keeps the sign, so 0 gives -1, corrected to 2.
		materialIndex = (materialIndex - 1) % 3;
		if(materialIndex < 0)
			materialIndex += 3;
		body.material = materialArray[materialIndex];
	}
	
	IEnumerator LoadLevel(string Trackname)
	{
		yield return Application.LoadLevelAsync(Trackname);
	}

	public void OnRadioButtonCheck()
	{
		// This only updates the static field; SettingOkClick persists it.
		if(accellerationCheck.isChecked)
		{
			steeringControlIndex = 0;
		}else{
			steeringControlIndex = 1;
		}
	}

	public void SettingClick()
	{
		panelControl.SetActive(false);
		panelSetting.SetActive(true);
	}

	public void SettingOkClick()
	{
		PlayerPrefs.SetInt("SteerSuperRaceWinterChoice",steeringControlIndex);
		panelControl.SetActive(true);
		panelSetting.SetActive(false);
	}

	public void MoreGameClick()
	{
		MasterCenter_IOS.Instance.ShowMoreGames();
	}
	
	public void RateGameClick()
	{
		MasterCenter_IOS.Instance.RateApp();
	}

	public void LeaderBoardClick()
	{
	}

	public void FacebookShare()
	{
		MasterCenter_IOS.Instance.ShareFacebook();
	}

	public void TwitterShare()
	{
		MasterCenter_IOS.Instance.ShareTwitter();
	}

	public void InstagramShare()
	{
		MasterCenter_IOS.Instance.ShareInstagram();
	}

}
