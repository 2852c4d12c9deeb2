/*
 * Keeps the gameplay level's name in a static field, readable without an instance.
 */
using UnityEngine;

public class StartScreen : MonoBehaviour {

	public static string gameplayName = "Gameplay";
}
