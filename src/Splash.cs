/*
 * Holds for three seconds, then loads MainMenu; Start also clears the Level2 and Level3 keys to 0.
 */
using UnityEngine;

public class Splash : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		Invoke ("LoadLevel", 3);

		PlayerPrefs.SetInt("Level2",0);
		PlayerPrefs.SetInt("Level3",0);
		PlayerPrefs.SetInt("Level3",0);

	}
	
	void LoadLevel ()
	{
		Application.LoadLevel ("MainMenu");
	}
}
