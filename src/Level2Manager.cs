/*
 * Runs one cake-assembly level as a chain of timed animations: a welcome popup plays, a fresh tray
 * is cloned and slid in, and arrow presses step it across four stations where choices arrive
 * through DropShapeBtn, DropDoBtn, DropSplashBtn and DropToppingBtn. Most steps are linked by
 * iTween oncomplete callbacks and Invoke calls that name methods of this class by string, so
 * renaming one of those methods breaks the chain without a compile error. At the fifth position
 * the four recorded choices are checked; an approved cake is packed and counted, and a rejected
 * one is tipped away before a new tray starts. Per-cake state is cleared by ResetAllVariable,
 * while _LevelSaver, _LevelNumber and _ActiveSampleCake carry across cakes until _LevelSaver
 * reaches 4 and the level is marked complete in PlayerPrefs.
 */
using UnityEngine;

public class Level2Manager : MonoBehaviour {

	/// <summary>
	/// Template cloned by ResetTray for each new cake; the clone is renamed CakeTray because every
	/// other method reaches the tray through GameObject.Find("CakeTray").
	/// </summary>
	public GameObject _NewTray;
	int _Shape1_Index=1;
	/// <summary>
	/// Station the tray is at: 0 before the first press, 1 to 4 for the four choice stations, 5 for
	/// the check position; OnRightBtnPressed moves the tray only for values 1 to 5.
	/// </summary>
	int _Steps=0;
	int _CakeIndex=0;
	/// <summary>
	/// Choice made at station 1 (0 means none yet); it becomes the first number in every TrayShape
	/// name built at the later stations.
	/// </summary>
	int _SelectedShape=0;
	/// <summary>
	/// Choice made at station 2; DropDoBtn forces it to 1 when _SelectedShape is 2.
	/// </summary>
	int _SelectedChildShape=0;
	/// <summary>
	/// Cleared for 1 s after each accepted press, so _Steps changes at most once per second.
	/// </summary>
	bool _IsMoveState=true;
	/// <summary>
	/// Index placed in TrayShape names for stations 2 to 4; StartTray sets it from _LevelSaver, and
	/// DropDoBtn and SetTopingOnjValue may overwrite it for the current cake.
	/// </summary>
	int _LevelNumber=1;
	int _CheckShape1=0;
	int _CheckShape2=0;
	/// <summary>
	/// Splash choice (1 or 2, 0 means none), recorded by DropSplashBtn and compared in
	/// CheckCompleteCake.
	/// </summary>
	int _CheckShape3=0;
	/// <summary>
	/// Topping choice, recorded by DropToppingBtn; like _CheckShape3, a nonzero value keeps
	/// CheckDropingState from reopening that station.
	/// </summary>
	int _CheckShape4=0;
	/// <summary>
	/// Position of the current cake in the sequence, starting at 1; CountCake raises it after each
	/// packed cake and ends the level when it reaches 4, so three approved cakes are needed.
	/// </summary>
	int _LevelSaver=1;
	/// <summary>
	/// Index of the SampleCake, PakingCake and PakedCake sprites for the current cake; CountCake
	/// keeps it equal to _LevelSaver.
	/// </summary>
	int _ActiveSampleCake=1;
	bool _CheckTrayHaveSomthing = true;
	/// <summary>
	/// Whether DropShapeBtnActive enables the current station's detector buttons; CheckDropingState
	/// recomputes it on every press.
	/// </summary>
	bool _CheckIsForword =false;
	bool _ShapeSelected =false;
	bool _IsDropShape1 = true;
	/// <summary>
	/// Set once a station-1 choice exists; together with the next two flags it gates which station
	/// CheckDropingState may open.
	/// </summary>
	bool _IsDropShape2 = false;
	bool _IsDropShape3 = false;
	bool _IsDropShape4 = false;
	/// <summary>
	/// Which performance popup is showing (1 approved, otherwise rejected), read back by
	/// MoveBackPerformancePopUp to choose the next step.
	/// </summary>
	int _PopUpIndex =0;
	/// <summary>
	/// Shows the CakeLine sprites, hides all four sample cakes except the one for _LevelNumber (1
	/// at start), walks the girl in, and drops the welcome popup after 2 s; its completion hands
	/// control to MoveBackWelcomePopUp.
	/// </summary>
	void Start () 
	{
		for(int i=1;i<4;i++)
			GameObject.Find("CakeLine"+i).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		
		for(int i=1;i<5;i++)
			GameObject.Find("SampleCake"+i).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);

		GameObject.Find("SampleCake"+_LevelNumber).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

		iTween.MoveTo(GameObject.Find("Girl"), iTween.Hash("x",2.83f,"y",-1.11f, "time",2f, "easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(GameObject.Find("WelcomePopup"), iTween.Hash("x",-1.107054f,"y",-2.030855f,"delay",2f, "time",2f,
														   "easetype",iTween.EaseType.easeOutBounce,"oncomplete","MoveBackWelcomePopUp","oncompletetarget", gameObject ));
	}

	/// <summary>
	/// Sends the girl and popup off screen after a 3 s pause, then ActiveTray builds the first
	/// tray.
	/// </summary>
	void MoveBackWelcomePopUp()
	{
		
		iTween.MoveTo(GameObject.Find("Girl"), iTween.Hash("x",7f,"y",-1.11f, "time",2f,"delay",3f, "easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(GameObject.Find("WelcomePopup"), iTween.Hash("x",-13.107054f,"y",-2.030855f,"delay",3f, "time",2f,
		                                                           "easetype",iTween.EaseType.easeOutBounce,"oncomplete","ActiveTray","oncompletetarget", gameObject ));

	}

	/// <summary>
	/// ResetTray must run first: it creates the CakeTray object that StartTray animates and clears
	/// the choices from any earlier cake.
	/// </summary>
	void ActiveTray()
	{
		ResetTray();
		StartTray();
	}
	
	/// <summary>
	/// Brings the tray in over two 2 s legs; the second is delayed 2 s so it starts where the first
	/// ends, and only then does MoveBtnActive enable the arrow buttons.
	/// </summary>
	void StartTray()
	{
		GameObject.Find("sound2").GetComponent<AudioSource>().Play();

		// Restores the naming index, which SetTopingOnjValue or DropDoBtn may have changed for the
		// previous cake.
		_LevelNumber = _LevelSaver;

		iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x",-4.45f,"y",-0.49f, "time",2f, "easetype",iTween.EaseType.linear));

		iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x",-3.92f,"y",-0.48f, "time",2f,"delay",2f,"easetype",iTween.EaseType.linear,"oncomplete","MoveBtnActive","oncompletetarget", gameObject ));
		
		
	}

	void MoveBtnActive()
	{
		GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = true;

	}

	/// <summary>
	/// Handles both arrows: num 1 adds one to _Steps, num 2 subtracts one. The step change is
	/// locked for 1 s, but the tray move below runs on every press, so a press during the lock
	/// re-sends the tray to its current station. Example: from 0, one num 1 press gives _Steps 1,
	/// moves the tray to x -2.57 and, when that 1 s move ends, DropShapeBtnActive shows station 1.
	/// </summary>
	void OnRightBtnPressed(int num)
	{
		if(_IsMoveState)
		{
			if(num==1)
			{
				_Steps=_Steps+1;
				
				_CheckIsForword = true;

			}
			else if(num==2)
			{
				_Steps=_Steps-1;
				
				_CheckIsForword = false;

			}
			
			// Any num, even one other than 1 or 2, starts the lock.
			_IsMoveState=false;

			Invoke("ActiveMoveState",1f);
		}

		// Values of 0, below 0 or above 5 match no branch, so the tray stays put.
		if (_Steps == 1)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-2.57f,"y",-0.48f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","DropShapeBtnActive","oncompletetarget",gameObject));				
		}
		else if (_Steps == 2)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-1.06f,"y",-0.48f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","DropShapeBtnActive","oncompletetarget",gameObject));				
		}
		else if (_Steps == 3)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",0.68f,"y",-0.48f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","DropShapeBtnActive","oncompletetarget",gameObject));				
		}
		else if (_Steps ==4)
		{			
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",2.24f,"y",-0.48f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","DropShapeBtnActive","oncompletetarget",gameObject));	
			
			// Runs on arrival at station 4, before any topping is picked, so DropToppingBtn builds
			// its names from the index chosen here.
			SetTopingOnjValue();
		}
		else if (_Steps == 5)
		{
			// Both arrows are switched off at the check position; MoveBtnActive enables them again
			// only after the next StartTray.
			GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = false;
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",4.28f,"y",-0.53f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","CheckCompleteCake","oncompletetarget",gameObject));				

		}

		// Decided at press time but used when the 1 s tray move ends and DropShapeBtnActive runs.
		CheckDropingState ();

	}
	
	
	/// <summary>
	/// Called when the tray reaches stations 1 to 4: every detector pair and machine light is first
	/// hidden and collapsed with zero-time tweens, then only the pair and light matching _Steps are
	/// shown. The detectors become clickable only when CheckDropingState allowed it, so a station
	/// already chosen, or one whose previous station has no choice, stays visible but inert.
	/// </summary>
	void DropShapeBtnActive()
	{
		print("Call BTn");
		
		for(int i=1;i<5;i++)
		{
			GameObject.Find("ButtonDetector"+i+"_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("ButtonDetector"+i+"_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			
			GameObject.Find("ButtonDetector"+i+"_1").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ButtonDetector"+i+"_2").GetComponent<tk2dButton>().enabled = false;
			
			iTween.ScaleTo(GameObject.Find("ShapeMachineLite"+i),iTween.Hash("x",0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none));
		}
		
		GameObject.Find("ButtonDetector"+_Steps+"_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("ButtonDetector"+_Steps+"_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		
		iTween.ScaleTo(GameObject.Find("ShapeMachineLite"+_Steps),iTween.Hash("x",1f,"y",1f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete","","oncompletetarget",gameObject));
		if(_CheckIsForword)
		{
			print("StepValue : "+_Steps);
			
			GameObject.Find("ButtonDetector"+_Steps+"_1").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetector"+_Steps+"_2").GetComponent<tk2dButton>().enabled = true;
		}
	}
	
	/// <summary>
	/// Station 1 choice. Each index has its own object, TrayShape1_1 or TrayShape1_2; picking one
	/// while the other sits on the tray at full scale swaps them, shrinking the old one and moving
	/// it up to y 2.43. The scale test is exact, so while an earlier 0.25 s scale tween is still
	/// running the else branch runs and the other shape is left as it is. Indices other than 1 and
	/// 2 only record the choice.
	/// </summary>
	void DropShapeBtn(int index)
	{
		_SelectedShape = index;
		// Lets CheckDropingState open station 2.
		_IsDropShape2 = true;

		print("Selected Shape : "+ index);

		if(index == 1)
		{
			if(GameObject.Find("TrayShape1_2").transform.localScale.x==1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape1_2"),iTween.Hash("x",0f,"y",0f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find("TrayShape1_2"),iTween.Hash("x",-2.57f,"y",2.43f,"time",0.25f,"easetype",iTween.EaseType.linear));

				iTween.MoveTo(GameObject.Find("TrayShape1_1"),iTween.Hash("x",-2.57f,"y",-0.22f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape1_1"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape1_1"),iTween.Hash("x",-2.57f,"y",-0.22f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape1_1"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
		}
		if(index == 2)
		{
			if(GameObject.Find("TrayShape1_1").transform.localScale.x==1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape1_1"),iTween.Hash("x",0f,"y",0f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find("TrayShape1_1"),iTween.Hash("x",-2.57f,"y",2.43f,"time",0.25f,"easetype",iTween.EaseType.linear));
			
				iTween.MoveTo(GameObject.Find("TrayShape1_2"),iTween.Hash("x",-2.57f,"y",-0.22f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape1_2"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape1_2"),iTween.Hash("x",-2.57f,"y",-0.22f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape1_2"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
		}
	}
	

	/// <summary>
	/// Station 2 choice, using objects named TrayShape{_SelectedShape}_2_{_LevelNumber}_{child}.
	/// Example: shape 1, naming index 2, index 2 grows TrayShape1_2_2_2 and swaps out
	/// TrayShape1_2_2_1 if it is at full scale.
	/// </summary>
	void DropDoBtn(int index)
	{
		_SelectedChildShape = index;

		_IsDropShape3 = true;
		
		// With shape 2 the passed index is ignored: only TrayShape2_2_1_1 is brought in, and the
		// naming index becomes 1 for the later stations of this cake.
		if (_SelectedShape == 2)
		{
			_LevelNumber = 1;
			_SelectedChildShape = 1;
		}


		if(_SelectedChildShape == 1)
		{
			
			if(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2").transform.localScale.x==1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),iTween.Hash("x",0f,"y",0f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),iTween.Hash("x",-1.087567f,"y",2.43f,"time",0.25f,"easetype",iTween.EaseType.linear));
				
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),iTween.Hash("x",-1.087567f,"y",-0.2f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),iTween.Hash("x",-1.087567f,"y",-0.2f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));

			}
		}
		

		if(_SelectedChildShape == 2)
		{
			if(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1").transform.localScale.x==1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),iTween.Hash("x",0f,"y",0f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),iTween.Hash("x",-1.087567f,"y",2.43f,"time",0.25f,"easetype",iTween.EaseType.linear));
				
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),iTween.Hash("x",-1.087567f,"y",-0.22f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),iTween.Hash("x",-1.087567f,"y",-0.22f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
			
		}
	}
	
	/// <summary>
	/// Station 3 choice, named from all earlier choices:
	/// TrayShape{shape}_3_{level}_{child}_{index}. Example: shape 1, naming index 3, child 2, index
	/// 1 swaps in TrayShape1_3_3_2_1. The index is also kept in _CheckShape3 for CheckCompleteCake.
	/// </summary>
	void DropSplashBtn(int index)
	{
		// Lets CheckDropingState open station 4.
		_IsDropShape4 = true;

		_CheckShape3 = index;

		if(index == 1)
		{
			if(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2").transform.localScale.x==1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),iTween.Hash("x",0f,"y",0f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),iTween.Hash("x",0.66f,"y",2.43f,"time",0.25f,"easetype",iTween.EaseType.linear));
				
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),iTween.Hash("x",0.66f,"y",-0.179f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				
			}
			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),iTween.Hash("x",0.66f,"y",-0.179f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				
			}
			
		}
		
		
		if(index == 2)
		{
			if(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1").transform.localScale.x==1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),iTween.Hash("x",0f,"y",0f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),iTween.Hash("x",0.66f,"y",2.43f,"time",0.25f,"easetype",iTween.EaseType.linear));
				
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),iTween.Hash("x",0.66f,"y",-0.179f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),iTween.Hash("x",0.66f,"y",-0.179f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
		}
	}
	
	/// <summary>
	/// Station 4 choice. Names leave out the child choice: TrayShape{shape}_4_{level}_{index}, with
	/// the naming index already set by SetTopingOnjValue when the tray arrived here.
	/// </summary>
	void DropToppingBtn(int index)
	{
		print("Child shape no "+_SelectedChildShape);
		print("Level no "+_LevelNumber);

		_CheckShape4 = index;

		if(index == 1)
		{
			print("work On : TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2");
			
			if(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2").transform.localScale.x==1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),iTween.Hash("x",0f,"y",0f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),iTween.Hash("x",2.24f,"y",2.43f,"time",0.25f,"easetype",iTween.EaseType.linear));
				
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),iTween.Hash("x",2.24f,"y",-0.2f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				
			}
			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),iTween.Hash("x",2.24f,"y",-0.2f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				
			}
			
		}
		
		
		if(index == 2)
		{
			print("work On : TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1");

			if(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1").transform.localScale.x==1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),iTween.Hash("x",0f,"y",0f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),iTween.Hash("x",2.24f,"y",2.43f,"time",0.25f,"easetype",iTween.EaseType.linear));
				
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),iTween.Hash("x",2.24f,"y",-0.22f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),iTween.Hash("x",2.24f,"y",-0.22f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),iTween.Hash("x",1f,"y",1f,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				
			}
			
		}
	}
	
	/// <summary>
	/// Reached by the 1 s Invoke from OnRightBtnPressed.
	/// </summary>
	void ActiveMoveState()
	{
		_IsMoveState=true;
	}

	/// <summary>
	/// Compares the four choices (shape, child, splash, topping) with the accepted sets: (2,1,2,1)
	/// when the naming index is 1, (1,1,1,1) and (1,1,2,2). Any other set shows popup 2; the first
	/// set with a naming index other than 1 shows neither popup. _LevelSaver and _ActiveSampleCake
	/// are not read here.
	/// </summary>
	void CheckCompleteCake()
	{
		print("Shape1 "+_SelectedShape);
		print("Do "+_SelectedChildShape);
		print("Splash "+_CheckShape3);
		print("Tping "+_CheckShape4);

		if (_SelectedShape == 2 && _SelectedChildShape == 1 && _CheckShape3 == 2 && _CheckShape4 == 1)
		{
			if(_LevelNumber == 1)
			{
				print("Cake Aproved :");
				
				ActivePerformancePopUp(1);
			}
		}
		else if (_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 1 && _CheckShape4 == 1)
		{
			print("Cake Aproved :");
			
			ActivePerformancePopUp(1);

		}
		else if (_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 2 && _CheckShape4 == 2)
		{
			print("Cake Aproved :");
			
			ActivePerformancePopUp(1);

		}
		
		else
		{
			print("Cake Rejected : ");
			ActivePerformancePopUp(2);

		}
	}

	/// <summary>
	/// Picks the naming index for station 4 from the shape and child choices. Shape 1 with child 2
	/// gives 1 when _LevelSaver is above 2 and 3 otherwise; shape 1 with child 1 keeps the current
	/// value; any other shape gives 1. Example: second cake (_LevelSaver 2), shape 1, child 2 gives
	/// 3, so toppings use TrayShape1_4_3_1 or TrayShape1_4_3_2.
	/// </summary>
	void SetTopingOnjValue()
	{
		if(_SelectedShape == 1)
		{
			if(_LevelSaver>2)
			{
				print("Level greater then 2");
				
				if(_SelectedChildShape == 2)
				{
					_LevelNumber = 1;
				}
			}
			else
			{
				print("Level Less then 2");

				if(_SelectedChildShape == 2)
				{
					_LevelNumber = 3;
				}
			}
			
		}
		else
		{
			_LevelNumber = 1;
		}
	}

	/// <summary>
	/// Opens a station only if the tray is there, the previous station has a choice (the
	/// _IsDropShape flags) and this station has none yet; station 1 needs only the last of these.
	/// Example: after a station-2 choice, returning to station 2 finds _SelectedChildShape nonzero,
	/// so its detectors stay disabled.
	/// </summary>
	void CheckDropingState()
	{
		_CheckIsForword =false;

		if(_Steps==1 && _SelectedShape==0)
			_CheckIsForword = true;

		if(_IsDropShape2 && _Steps==2 && _SelectedChildShape == 0)
			_CheckIsForword = true;

		if(_IsDropShape3 && _Steps==3 && _CheckShape3 == 0)
			_CheckIsForword = true;

		if(_IsDropShape4 && _Steps==4 && _CheckShape4 == 0)
			_CheckIsForword = true;

	}

	/// <summary>
	/// Entered after the approval popup leaves; resets the naming index to the cake's position, so
	/// CountCake later lights GiftCount{_LevelSaver}.
	/// </summary>
	void ActiveRobot()
	{
		_LevelNumber = _LevelSaver;

		iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash("x",4.22f,"y",0.88f, "time",3f,"easetype",iTween.EaseType.linear,"oncomplete","MoveBackRobot","oncompletetarget",gameObject));

	}

	/// <summary>
	/// Swaps the packing sprite for the packed one, sends the robot away after 1 s, and destroys
	/// the tray at once; the packed cake starts moving 0.5 s later.
	/// </summary>
	void MoveBackRobot()
	{
		GameObject.Find("PakingCake"+_ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("PakedCake"+_ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

		iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash("x",2.71f,"y",5.48f,"delay",1f, "time",3f,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));

		Invoke("MoveCakeToCotton",0.5f);

		Destroy(GameObject.Find("CakeTray"));
	}

	/// <summary>
	/// Takes 5 s and then calls CountCake.
	/// </summary>
	void MoveCakeToCotton()
	{
		iTween.MoveTo(GameObject.Find("PakedCake"+_ActiveSampleCake), iTween.Hash("x",5.940267f,"y",2.601273f, "time",5f,"easetype",iTween.EaseType.linear,"oncomplete","CountCake","oncompletetarget",gameObject));
	}

	/// <summary>
	/// Lights the gift counter for this cake and advances the sequence. Example: after the third
	/// cake _LevelSaver goes from 3 to 4, the ActiveLevel3 key is set to 1 and the LevelComplete
	/// panel drops in; otherwise the next sample cake is shown and a new tray starts at once, since
	/// the old one was destroyed in MoveBackRobot.
	/// </summary>
	void CountCake()
	{
		GameObject.Find("GiftCount"+_LevelNumber).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

		_LevelSaver ++;

		if(_LevelSaver == 4)
		{
			print("Level Complete : ");

			PlayerPrefs.SetInt("ActiveLevel3",1);

			iTween.MoveTo(GameObject.Find("LevelComplete"), iTween.Hash("x",0f,"y",0f, "delay",1f, "time",2f, "easetype",iTween.EaseType.easeOutBounce,"oncomplete","","oncompletetarget", gameObject ));
		}
		else
		{
			_ActiveSampleCake = _LevelSaver;
			_LevelNumber = _LevelSaver;

			print("Cake Count calllllll...:");

			ResetTray();
			StartTray();
		}
	}

	/// <summary>
	/// Switches to the LastScene scene and asks AdsManager for a skippable ad.
	/// </summary>
	void LoadLevel()
	{
		Application.LoadLevel("LastScene");
		AdsManager.Instance.Show_Unity_Skippable();
	}

	/// <summary>
	/// Switches to the LevelSelection scene and asks AdsManager for the same kind of ad.
	/// </summary>
	public void GoToSellection()
	{
		Application.LoadLevel("LevelSelection");
		AdsManager.Instance.Show_Unity_Skippable();
	}

	/// <summary>
	/// Entered after the rejection popup leaves. Blocks step changes, swaps the two AprovalCover
	/// sprites, then tips the tray away 0.03 s later.
	/// </summary>
	void DisMissCake()
	{
		_IsMoveState = false;

		GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

		Invoke("MoveCakeToDustBin",0.03f);
	}

	/// <summary>
	/// Spins the tray while it drops to x 4.1, y -2.3 over 1 s; iTween.RotateBy counts its amount
	/// in whole turns, so -3 gives three turns. sound2 is the same clip StartTray plays.
	/// </summary>
	void MoveCakeToDustBin()
	{
		GameObject.Find("sound2").GetComponent<AudioSource>().Play();

		iTween.RotateBy(GameObject.Find("CakeTray"),iTween.Hash( "z",-3f,"loopType", iTween.LoopType.none,"time",0.5f,"easeType", iTween.EaseType.linear));

		// ResetDustBin is reached by the Invoke below once the tray has dropped, after 1 s.
		iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x",4.1f,"y",-2.3f, "time",1f,"easetype",iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget", gameObject ));

		Invoke("ResetDustBin",1f);
	}

	/// <summary>
	/// Restores the covers, destroys the rejected tray and clones a fresh one with all choices
	/// cleared. Unity removes destroyed objects only at the end of the frame, so for this frame two
	/// objects are named CakeTray; StartTray runs 0.5 s later, when the old one is gone and
	/// GameObject.Find reaches the new tray.
	/// </summary>
	void ResetDustBin()
	{
		GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);

		Destroy(GameObject.Find("CakeTray"));
		
		ResetTray ();
		
		Invoke("StartTray",0.5f);
	}
	
	/// <summary>
	/// Builds the tray for a new cake and returns the scene to its pre-station look: clears
	/// per-cake state, shows only SampleCake{_ActiveSampleCake}, hides and disables every detector
	/// pair, collapses every machine light and shows the matching PakingCake.
	/// </summary>
	void ResetTray()
	{
		GameObject go = Instantiate(_NewTray);

		go.name ="CakeTray";

		go.SetActive(true);

		// Starting spot for the clone; StartTray's two moves carry it from here to the first
		// position.
		go.transform.position = new Vector3(-4.25f,2.19f,0);

		ResetAllVariable();

		for(int i=1;i<5;i++)
			GameObject.Find("SampleCake"+i).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);

		print("Level Number is : "+_LevelNumber);
		GameObject.Find("SampleCake"+_ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

		for(int i=1;i<5;i++)
		{
			GameObject.Find("ButtonDetector"+i+"_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("ButtonDetector"+i+"_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			
			GameObject.Find("ButtonDetector"+i+"_1").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ButtonDetector"+i+"_2").GetComponent<tk2dButton>().enabled = false;
			
			iTween.ScaleTo(GameObject.Find("ShapeMachineLite"+i),iTween.Hash("x",0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none));
		}

		GameObject.Find("PakingCake"+_ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}

	/// <summary>
	/// Clears only per-cake choices and flags; _LevelNumber, _LevelSaver, _ActiveSampleCake and
	/// _PopUpIndex are left for StartTray, CountCake and the popup methods to manage.
	/// </summary>
	void ResetAllVariable()
	{
		_Steps = 0;
		_CakeIndex = 0;
		_Shape1_Index = 1;
		_SelectedShape = 0;
		_SelectedChildShape = 0;
		_IsMoveState = true;
		_CheckShape1= 0;
		_CheckShape2 = 0;
		_CheckShape3 = 0;
		_CheckShape4 = 0;
		_CheckIsForword = false;
		_CheckTrayHaveSomthing = true;
		_ShapeSelected =false;
		_IsDropShape1 = true;
		_IsDropShape2 = false;
		_IsDropShape3 = false;
		_IsDropShape4 = false;
	}

	/// <summary>
	/// Index 1 is the approval popup with sound1, any other index the rejection popup with sound3.
	/// The popup lands in 2.5 s and then MoveBackPerformancePopUp runs.
	/// </summary>
	void ActivePerformancePopUp(int index)
	{
		if(index == 1)
				GameObject.Find("sound1").GetComponent<AudioSource>().Play();
		else
			GameObject.Find("sound3").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("Girl"), iTween.Hash("x",2.83f,"y",-1.11f, "time",2f, "easetype",iTween.EaseType.linear));

		iTween.MoveTo(GameObject.Find("PopUp"+index), iTween.Hash("x",-1.107054f,"y",-2.030855f,"time",2.5f,
		                                                          "easetype",iTween.EaseType.easeOutBounce,"oncomplete","MoveBackPerformancePopUp","oncompletetarget", gameObject ));
		// Stored right after the tween starts and well before its 2.5 s completion, so
		// MoveBackPerformancePopUp reads this call's index.
		_PopUpIndex = index;
	}

	/// <summary>
	/// Holds the popup 2 s, slides it off over 2 s, then continues to packing through ActiveRobot
	/// for index 1 or to disposal through DisMissCake otherwise; the girl leaves after 3 s.
	/// </summary>
	void MoveBackPerformancePopUp()
	{
		if(_PopUpIndex == 1)
		{
		iTween.MoveTo(GameObject.Find("PopUp"+_PopUpIndex), iTween.Hash("x",-13.107054f,"y",-2.030855f,"delay",2f, "time",2f,
															"easetype",iTween.EaseType.easeOutBounce,"oncomplete","ActiveRobot","oncompletetarget", gameObject ));
		}
		else
		{
			iTween.MoveTo(GameObject.Find("PopUp"+_PopUpIndex), iTween.Hash("x",-13.107054f,"y",-2.030855f,"delay",2f, "time",2f,
			                                                                "easetype",iTween.EaseType.easeOutBounce,"oncomplete","DisMissCake","oncompletetarget", gameObject ));
		}
		iTween.MoveTo(GameObject.Find("Girl"), iTween.Hash("x",7f,"y",-1.11f, "time",2f,"delay",3f, "easetype",iTween.EaseType.linear));
	}
}
