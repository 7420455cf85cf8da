/*
 * Drives the level-select scene: the title bounces in, the level buttons slide in after it, and
 * then the buttons start to swing, while saved flags decide which buttons are unlocked. Start
 * registers the first instance as Instance and tweens LevelText to (0, 2) over 3 s. Its callback,
 * LevelTextEfct, adds a wobble and calls LevelBtnComes, which schedules btneffect 2 s later.
 * LoadLevel opens a level scene, plays a clip and shows an ad.
 */
using UnityEngine;

public class LevelSelect : MonoBehaviour {

	public static LevelSelect Instance;
	static int UnlockCount;
	MoveTo moveobj = new MoveTo();

	void Start()
	{
		if (Instance == null) {

			Instance = this;
		}
		iTween.MoveTo(GameObject.Find("LevelText"),iTween.Hash("x",0f,"y",2f,"time",3f,"easetype",iTween.EaseType.easeOutBounce,"oncomplete","LevelTextEfct","oncompletetarget",gameObject));

		// Integer Random.Range excludes 15, so one of random1 to random14 plays.
		GameObject.Find("random"+Random.Range(1,15)).GetComponent<AudioSource>().Play();

		UnlockedLevels ();
	}

	public void UnlockedLevels()
	{
		// Level 1 is written as unlocked before the loop, so it is enabled even on a first run;
		// GetInt returns 0 for absent keys, which leaves those buttons untouched.
		PlayerPrefs.SetInt ("ActiveLevel1", 1);
		for (int i = 1; i <6; i++)
		{
			if (PlayerPrefs.GetInt ("ActiveLevel" + i) == 1)
			{
				print ("VAL == "+PlayerPrefs.GetInt ("ActiveLevel" + i));
				GameObject.Find ("Level"+i+"Btn").GetComponent<tk2dButton>().enabled = true;
				GameObject.Find ("Level"+i+"Btn").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}

		
		}
	}

	public void UnlockLevel2()
	{
		// Enables the button in this scene only; UnlockCount is set, but no PlayerPrefs key is
		// written.
		UnlockCount = 2;
		GameObject.Find ("Level"+2+"Btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("Level"+2+"Btn").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
	}

	public void UnlockLevel3()
	{
		UnlockCount = 3;
		GameObject.Find ("Level"+3+"Btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("Level"+3+"Btn").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
	}


	void LevelTextEfct()
	{
		GameObject.Find ("LevelText").AddComponent <LeftArrowEffect>();
		LevelBtnComes ();
	}

	void LevelBtnComes()
	{

		iTween.MoveTo(GameObject.Find("Level1Btn"),iTween.Hash("x",-2.25f,"y",0f,"time",1f,"delay",0,"easetype",iTween.EaseType.easeOutBounce));

		iTween.MoveTo(GameObject.Find("Level2Btn"),iTween.Hash("x",0f,"y",0f,"time",1f,"delay",0.5f,"easetype",iTween.EaseType.easeOutBounce));
		iTween.MoveTo(GameObject.Find("Level3Btn"),iTween.Hash("x",2.25f,"y",0f,"time",1f,"delay",1,"easetype",iTween.EaseType.easeOutBounce));

		// Level3Btn waits 1 s and then moves for 1 s, so all three buttons have landed by the 2 s
		// mark when btneffect runs.
		Invoke ("btneffect",2f);
	}

	void btneffect()
	{
		for (int count = 1; count <6;count++)
		{
			GameObject.Find ("Level"+count+"Btn").AddComponent <niddle>();
		}
	}

	void LoadLevel(int index)
	{
		// The scene name is built from the index, so 2 loads Level2.
		Application.LoadLevel("Level"+index);
		GameObject.Find("random"+Random.Range(1,15)).GetComponent<AudioSource>().Play();
	
		AdsManager.Instance.Show_Unity_Skippable();
	}

	void StartMovingBallon()
	{
	}
}
