/*
 * Runs the main menu. Awake clears two level keys. Start makes the game windowed, starts a bird
 * flying back and forth, runs the title intro, starts the background track if it is silent, and
 * writes starting cake values. Each intro tween names the next method as its oncomplete callback,
 * so the steps run strictly in sequence. Update locks the orientation every frame.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{

	private int counter;

	void Awake()
	{
		// Clears the Level2 and Level3 keys to 0 whenever this menu scene wakes.
		PlayerPrefs.SetInt("Level2",0);
		PlayerPrefs.SetInt("Level3",0);
		PlayerPrefs.SetInt("Level3",0);

	}
	void Start()
	{
		Screen.fullScreen = false;
			
		Bird1Moving ();
		counter = 0;
		StartMenuObjects ();

		// Plays bgsound only when it is not already playing, so coming back to the menu does not
		// restart the track.
		if (!GameObject.Find ("bgsound").GetComponent<AudioSource> ().isPlaying) {
			GameObject.Find ("bgsound").GetComponent<AudioSource> ().Play ();
		}

		// Writes the starting values for IsCircle, IsCube and _CountCake each time the menu
		// starts.
		PlayerPrefs.SetInt("IsCircle",1);
		PlayerPrefs.SetInt("IsCube",0);
		PlayerPrefs.SetInt("_CountCake",0);


	}

	public void StartMenuObjects()
	{
		// First link of the intro chain: name slides to (1.2, 0) in 1 s, then nameefect adds its
		// wobble and slides play in, and btneffect then sets play swinging.
		iTween.MoveTo (GameObject.Find ("name"), iTween.Hash ("x", 1.2f, "y", 0f, "time", 1f,"easetype",iTween.EaseType.easeOutBack, "oncomplete", "nameefect", "oncompletetarget", gameObject));
	}


	void nameefect()
	{
		GameObject.Find ("name").AddComponent <LeftArrowEffect>();
		iTween.MoveTo (GameObject.Find ("play"), iTween.Hash ("x", 1.74f, "y", -2.3f, "time",1f,"easetype",iTween.EaseType.easeOutBounce, "oncomplete", "btneffect", "oncompletetarget", gameObject));
	}

	void btneffect()
	{
		GameObject.Find ("play").AddComponent <niddle>();
	}


	void play()
	{
		Application.LoadLevel ("LevelSelection");
	}

	void Bird1Moving()
	{
		// Each leg's oncomplete starts the other leg, so the bird keeps flying between local x
		// -5.81 and 6.15 at speed 1; the x scale flips between 1 and -1 to mirror the sprite for
		// each direction.
		iTween.MoveTo (GameObject.Find ("BirdAnimation1"), iTween.Hash ("x", -5.81f, "speed", 1f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "Bird1Reverse", "oncompletetarget", gameObject));
		GameObject.Find ("BirdAnimation1").transform.localScale = new Vector2 (1f, 1f);
		
	}
	void Bird1Reverse()
	{
		iTween.MoveTo (GameObject.Find ("BirdAnimation1"), iTween.Hash ("x", 6.15f, "speed", 1f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "Bird1Moving", "oncompletetarget", gameObject));
		GameObject.Find ("BirdAnimation1").transform.localScale = new Vector2 (-1f, 1f);
	}
	
	/// <summary>
	/// The same back-and-forth loop between local x 5.93 and -5.51, also driving BirdAnimation1;
	/// Start does not begin it.
	/// </summary>
	void Bird2Moving()
	{
		iTween.MoveTo (GameObject.Find ("BirdAnimation1"), iTween.Hash ("x", 5.93f, "speed", 1f, "islocal", true,"easetype",iTween.EaseType.linear, "oncomplete", "Bird2Reverse", "oncompletetarget", gameObject));
		GameObject.Find ("BirdAnimation1").transform.localScale = new Vector2 (1f, 1f);
		
	}
	void Bird2Reverse()
	{
		iTween.MoveTo (GameObject.Find ("BirdAnimation1"), iTween.Hash ("x", -5.51f, "speed",1f, "islocal", true, "easetype",iTween.EaseType.linear, "oncomplete", "Bird2Moving", "oncompletetarget", gameObject));
		GameObject.Find ("BirdAnimation1").transform.localScale = new Vector2 (-1f, 1f);
	}
	

	//Rate US
	void rateus()
	{		
	}

	void Update ()
	{
		// Set again on every frame, which keeps the screen in landscape-left.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
}
