/*
 * Runs the cake-building rounds of a level. A tray is cloned from _NewTray and stepped by the left
 * and right buttons through four stations, where one of two pieces is dropped at each. At a fifth
 * stop it is judged against the recipe for the current cake. The sequence is chained through
 * iTween oncomplete callbacks and Invoke calls that name methods of this class as strings: Start →
 * MoveBackWelcomePopUp → ActiveTray → StartTray → MoveBtnActive opens play, and CheckCompleteCake
 * → popup → ActiveRobot or DisMissCake closes it. ResetAllVariable clears the per-tray choices,
 * while _LevelSaver and _ActiveSampleCake advance once per approved cake until four are done.
 */
using UnityEngine;

public class Level4Manager : MonoBehaviour {

	/// <summary>
	/// Template cloned by ResetTray for every new tray; the clone is renamed "CakeTray" because
	/// every other method finds the tray by that name.
	/// </summary>
	public GameObject _NewTray;

	int _Shape1_Index = 1;
	/// <summary>
	/// Station the tray is at: 0 before the first press, 1 to 4 for the drop stations, 5 for the
	/// judging stop. Values outside 1 to 5 move nothing in OnRightBtnPressed.
	/// </summary>
	int _Steps = 0;
	/// <summary>
	/// Level digit spliced into the TrayShape object names and matched in CheckCompleteCake. It
	/// starts equal to _LevelSaver, but DropDoBtn and SetTopingOnjValue may overwrite it for the
	/// current tray; StartTray and ActiveRobot restore it.
	/// </summary>
	int _LevelNumber = 1;
	/// <summary>
	/// Progress counter, 1 for the first cake and incremented by CountCake; reaching 5 ends the
	/// level.
	/// </summary>
	int _LevelSaver = 1;
	int _CakeIndex = 0;
	/// <summary>
	/// Together with _SelectedChildShape, _CheckShape3 and _CheckShape4 this holds the piece, 1 or
	/// 2, chosen at stations 1 to 4. A value of 0 means nothing has been dropped there yet, which
	/// CheckDropingState relies on.
	/// </summary>
	int _SelectedShape = 0;
	int _SelectedChildShape = 0;
	int _CheckShape1 = 0;
	int _CheckShape2 = 0;
	int _CheckShape3 = 0;
	int _CheckShape4 = 0;
	/// <summary>
	/// Index of the SampleCake, PakingCake and PakedCake sprites for the cake in progress;
	/// CountCake keeps it in step with _LevelSaver.
	/// </summary>
	int _ActiveSampleCake = 1;
	/// <summary>
	/// 1 after an approval, 2 after a rejection; MoveBackPerformancePopUp reads it to pick what
	/// follows.
	/// </summary>
	int _PopUpIndex = 0;

	/// <summary>
	/// Cooldown gate for the step buttons. A press clears it, ActiveMoveState sets it again one
	/// second later, and DisMissCake clears it while a rejected tray is thrown away.
	/// </summary>
	bool _IsMoveState = true;
	bool _CheckTrayHaveSomthing = true;
	/// <summary>
	/// Decides whether the drop buttons at the station just reached are enabled. CheckDropingState
	/// recomputes it on every press, before DropShapeBtnActive reads it.
	/// </summary>
	bool _CheckIsForword = false;
	bool _ShapeSelected = false;
	bool _IsDropShape1 = true;
	/// <summary>
	/// Set when the previous station has been used, so that CheckDropingState may enable the next
	/// one.
	/// </summary>
	bool _IsDropShape2 = false;
	bool _IsDropShape3 = false;
	bool _IsDropShape4 = false;
	
	
	// Use this for initialization
	void Start () {
		
		// Objects are found by name with indices 1 to 4, so CakeLine1 to 4 and SampleCake1 to 4
		// must exist, or Find returns null and GetComponent throws.
		for(int i = 1; i < 5 ; i ++)
		{
			GameObject.Find("CakeLine" + i).GetComponent<tk2dSprite>().color =  new Color(1,1,1,1);
		}
		
		for(int i = 1; i < 5 ; i ++)
		{
			GameObject.Find("SampleCake" + i).GetComponent<tk2dSprite>().color =  new Color(1,1,1,0);
		}
		
		// Alpha 1 shows only the sample for _LevelNumber, which is 1 here, as the target cake.
		GameObject.Find("SampleCake" + _LevelNumber).GetComponent<tk2dSprite>().color =  new Color(1,1,1,1);
		// The girl walks in over 2 s.
		iTween.MoveTo( GameObject.Find("Girl")  , iTween.Hash("x" , 2.83f ,"y" , -1.11f ,"time" , 2f ,"easetype", iTween.EaseType.linear)  );
		
		// The popup is delayed by 2 s so it lands after the walk. Its oncomplete names
		// MoveBackWelcomePopUp as a string, so renaming that method breaks the chain with no
		// compile error.
		iTween.MoveTo( GameObject.Find("WelcomePopup")  , iTween.Hash(	"x" , -1.107054f , "y" , -2f , "delay" , 2f , "time" , 2f ,"easetype" , iTween.EaseType.easeOutBounce , "oncomplete" , "MoveBackWelcomePopUp" , "oncompletetarget" , gameObject)  );	

	}
	
	
	#region Back To Hide Welcome PopUp
	/// <summary>
	/// Holds both for 3 s, then slides them off to x -13.1; ActiveTray fires once the popup has
	/// gone.
	/// </summary>
	void MoveBackWelcomePopUp()
	{
		iTween.MoveTo( GameObject.Find("Girl")  , iTween.Hash("x" , 7.00f ,"y" , -1.11f ,"time" , 2f ,"delay" , 3f ,"easetype", iTween.EaseType.linear)  );
		iTween.MoveTo( GameObject.Find("WelcomePopup")  , iTween.Hash(	"x" , -13.107054f , "y" , -2f , "delay" , 3f , "time" , 2f ,"easetype" , iTween.EaseType.easeOutBounce , "oncomplete" , "ActiveTray" , "oncompletetarget" , gameObject)  );	
	}
	#endregion
	
	
	#region ActivateTray
	/// <summary>
	/// A fresh tray must exist and the state must be cleared before StartTray moves the object
	/// named CakeTray.
	/// </summary>
	void ActiveTray()
	{
		ResetTray();
		StartTray();
	}
	
	void StartTray(){
		// Undoes any per-tray remapping of _LevelNumber before play starts.
		_LevelNumber = _LevelSaver;
		GameObject.Find("sound2").GetComponent<AudioSource>().Play();
		// Two legs: the first takes 2 s to reach x -4.45. The second is delayed 2 s so it begins
		// as the first ends, then takes the tray to x -3.92. The step buttons are enabled only
		// after the tray arrives.
		iTween.MoveTo( GameObject.Find("CakeTray")  , iTween.Hash("x" , -4.45f ,"y" , -0.49f ,"time" , 2f ,"easetype", iTween.EaseType.linear)  );
		iTween.MoveTo( GameObject.Find("CakeTray")  , iTween.Hash("x" , -3.92f ,"y" , -0.48f ,"time" , 2f ,"delay" , 2f ,"easetype", iTween.EaseType.linear 	,"oncomplete"	,"MoveBtnActive","oncompletetarget",gameObject)  );
	}
	
	/// <summary>
	/// Re-enables the step buttons, which are disabled whenever the tray reaches the judging stop.
	/// </summary>
	void MoveBtnActive()
	{
		GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled =true;
		GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = true;
	}
	#endregion

	#region BtnCall
	/// <summary>
	/// Step button handler: num 1 moves forward one station, num 2 moves back one. During the
	/// one-second cooldown a press leaves _Steps unchanged, but the blocks below still re-send the
	/// tray to its current station.
	/// </summary>
	void OnRightBtnPressed(int num){

		if(_IsMoveState)
		{

			if(num == 1)
			{
				_Steps ++;
				_CheckIsForword = true;
			}

			if(num == 2)
			{
				_Steps --;
				_CheckIsForword = false;
			}
			
			// One press per second: ActiveMoveState reopens the gate by name after 1 s, matching
			// the 1 s tray tweens below.
			_IsMoveState = false;
			Invoke("ActiveMoveState" , 1.0f);
		}
		
		// Each drop station has its own x (-2.57, -1.06, 0.68, 2.24), matching the x used for that
		// station's pieces in the Drop methods. Arrival triggers DropShapeBtnActive.
		if(_Steps == 1)
		{
			iTween.MoveTo( GameObject.Find("CakeTray")  , iTween.Hash("x" , -2.57f ,"y" , -0.48f ,"time" , 1f ,"easetype", iTween.EaseType.linear ,"oncomplete"	,"DropShapeBtnActive","oncompletetarget",gameObject)  );
		}
		
		if(_Steps == 2)
		{
			iTween.MoveTo( GameObject.Find("CakeTray")  , iTween.Hash("x" , -1.06f ,"y" , -0.48f ,"time" , 1f ,"easetype", iTween.EaseType.linear ,"oncomplete"	,"DropShapeBtnActive","oncompletetarget",gameObject)  );
		}
		
		if(_Steps == 3)
		{
			iTween.MoveTo( GameObject.Find("CakeTray")  , iTween.Hash("x" , 0.68f ,"y" , -0.48f ,"time" , 1f ,"easetype", iTween.EaseType.linear 	,"oncomplete"	,"DropShapeBtnActive","oncompletetarget",gameObject)  );
		}
		
		if(_Steps == 4)
		{
			iTween.MoveTo( GameObject.Find("CakeTray")  , iTween.Hash("x" , 2.24f ,"y" , -0.48f ,"time" , 1f ,"easetype", iTween.EaseType.linear 	,"oncomplete"	,"DropShapeBtnActive","oncompletetarget",gameObject)  );			
			// Runs on arrival at station 4 so the topping lookup uses the remapped level. For
			// example, _LevelSaver 2 with shape 1 and child 2 gives _LevelNumber 3.
			SetTopingOnjValue();
		}
		
		// Step 5 locks both step buttons so the tray cannot leave while it is being judged.
		if(_Steps == 5)
		{
		
			GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = false;
			iTween.MoveTo( GameObject.Find("CakeTray")  , iTween.Hash("x" , 4.28f ,"y" , -0.53f ,"time" , 1f ,"easetype", iTween.EaseType.linear 	,"oncomplete"	,"CheckCompleteCake","oncompletetarget",gameObject)  );			
		}
		
		// Runs in the same call, so it overwrites the _CheckIsForword set above before
		// DropShapeBtnActive reads it a second later.
		CheckDropingState();
	}
	
	/// <summary>
	/// Shows the drop controls for station _Steps. All four detector pairs are hidden and disabled
	/// and every ShapeMachineLite is collapsed, then only the current station's set is shown. Its
	/// buttons are enabled only when _CheckIsForword is true, so a station revisited after its
	/// choice is visible but cannot be pressed.
	/// </summary>
	void DropShapeBtnActive()
	{
		print("Call BTn");
		
		for(int i = 1 ; i < 5 ; i ++)
		{
			GameObject.Find("ButtonDetector" +i + "_1").GetComponent<tk2dSprite>().color =  new Color(1,1,1,0);
			GameObject.Find("ButtonDetector" +i + "_2").GetComponent<tk2dSprite>().color =  new Color(1,1,1,0);
			
			GameObject.Find("ButtonDetector" +i + "_1").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ButtonDetector" +i + "_2").GetComponent<tk2dButton>().enabled = false;
			
			// Time 0 makes the scale change immediate, so the previous station's machine vanishes
			// before the current one appears.
			iTween.ScaleTo(GameObject.Find("ShapeMachineLite" + (i)), iTween.Hash(
					 
					"x" ,0f ,
					"y" ,0f ,
					"time" , 0f,
					"easetype", iTween.EaseType.linear,
					"loopType", iTween.LoopType.none )
				);
		}
		GameObject.Find("ButtonDetector" + _Steps + "_1").GetComponent<tk2dSprite>().color =  new Color(1,1,1,1);
		GameObject.Find("ButtonDetector" + _Steps + "_2").GetComponent<tk2dSprite>().color =  new Color(1,1,1,1);
		
		iTween.ScaleTo(GameObject.Find("ShapeMachineLite" + (_Steps)), iTween.Hash(
					 
					"x" ,1f ,
					"y" ,1f ,
					"time" , 0f,
					"easetype", iTween.EaseType.linear,
					"loopType", iTween.LoopType.none ,
		 			"oncomplete"	,string.Empty,
					"oncompletetarget", gameObject)
				);
		
		if(_CheckIsForword)
		{
			print("StepValue : " + _Steps );
		  GameObject.Find("ButtonDetector" + _Steps + "_1").GetComponent<tk2dButton>().enabled = true;
		  GameObject.Find("ButtonDetector" + _Steps + "_2").GetComponent<tk2dButton>().enabled = true;
		}
	}
	#endregion
	
	#region Drophsape
	/// <summary>
	/// Station 1: index picks TrayShape1_1 or TrayShape1_2. If the other piece is fully shown, it
	/// is shrunk and lifted to y 2.43 while the chosen piece drops to y -0.22 and grows; otherwise
	/// the chosen piece simply drops in. Because localScale.x is compared exactly with 1, a piece
	/// still mid-tween counts as not shown. Setting _IsDropShape2 opens station 2.
	/// </summary>
	void DropShapeBtn(int index)
	{
		_SelectedShape = index;
		_IsDropShape2 = true;
		
		print("Selected Shape : " + index);
		
		if(index == 1)
		{
			if(GameObject.Find("TrayShape1_2").transform.localScale.x == 1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape1_2"), iTween.Hash(	"x" ,0f,
																				"y" ,0f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
		
		
				iTween.MoveTo( GameObject.Find("TrayShape1_2")  , iTween.Hash("x" ,-2.57f   ,"y" ,2.43f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.MoveTo( GameObject.Find("TrayShape1_1")  , iTween.Hash("x" ,-2.57f   ,"y" ,-0.22f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
		

				iTween.ScaleTo(GameObject.Find("TrayShape1_1"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
			else{
					
				iTween.MoveTo( GameObject.Find("TrayShape1_1")  , iTween.Hash("x" ,-2.57f   ,"y" ,-0.22f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.ScaleTo(GameObject.Find("TrayShape1_1"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
		}
		
		if(index == 2)
		{
			if(GameObject.Find("TrayShape1_1").transform.localScale.x == 1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape1_1"), iTween.Hash(	"x" ,0f,
																				"y" ,0f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
		
		
				iTween.MoveTo( GameObject.Find("TrayShape1_1")  , iTween.Hash("x" ,-2.57f   ,"y" ,2.43f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.MoveTo( GameObject.Find("TrayShape1_2")  , iTween.Hash("x" ,-2.57f   ,"y" ,-0.22f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
		

				iTween.ScaleTo(GameObject.Find("TrayShape1_2"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
			else{
					
				iTween.MoveTo( GameObject.Find("TrayShape1_2")  , iTween.Hash("x" ,-2.57f   ,"y" ,-0.22f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.ScaleTo(GameObject.Find("TrayShape1_2"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
		}
	}
	#endregion


	#region DropDo
	/// <summary>
	/// Station 2: pieces are named TrayShape{shape}_2_{level}_{child}. For example, shape 1, level
	/// 3 and index 2 give TrayShape1_2_3_2. The swap rule matches DropShapeBtn, at x -1.087567.
	/// </summary>
	void DropDoBtn(int index)
	{
		_SelectedChildShape = index;
		_IsDropShape3 = true;

		// Shape 2 has a single station-2 piece: level and child are forced to 1, so either button
		// gives TrayShape2_2_1_1. The tray is later judged as level 1.
		if(_SelectedShape == 2)
		{
			_LevelNumber = 1;
			_SelectedChildShape = 1;
		}

		if(_SelectedChildShape == 1)
		{
			if(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_2").transform.localScale.x == 1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_2"), iTween.Hash(	"x" ,0f,
																				"y" ,0f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
		
		
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_2")  , iTween.Hash("x" ,-1.087567f   ,"y" ,2.43f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_1")  , iTween.Hash("x" ,-1.087567f   ,"y" ,-0.2f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
		

				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_1"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
			else{
					
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_1")  , iTween.Hash("x" ,-1.087567f   ,"y" ,-0.2f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_1"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
		}
		
		if(_SelectedChildShape == 2)
		{
			if(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_1").transform.localScale.x == 1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_1"), iTween.Hash(	"x" ,0f,
																				"y" ,0f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
		
		
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_1")  , iTween.Hash("x" ,-1.087567f   ,"y" ,2.43f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_2")  , iTween.Hash("x" ,-1.087567f   ,"y" ,-0.22f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
		

				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber +"_2"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
			else{
				
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_2")  , iTween.Hash("x" ,-1.087567f   ,"y" ,-0.22f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_2"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
		}
	}
	#endregion	
	
	#region DropSplash
	
	/// <summary>
	/// Station 3: index picks TrayShape{shape}_3_{level}_{child}_{index}, so the piece depends on
	/// both earlier choices; the swap rule is the same, at x 0.66. Recording index in _CheckShape3
	/// closes station 3, and _IsDropShape4 opens station 4.
	/// </summary>
	void DropSplashBtn(int index)
	{
		_IsDropShape4 = true;
		_CheckShape3 = index;

		if(index == 1)
		{
			if(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_2").transform.localScale.x == 1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_2"), iTween.Hash(	"x" ,0f,
																				"y" ,0f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
		
		
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_3_"+ _LevelNumber+ "_" + _SelectedChildShape + "_2")  , iTween.Hash("x" ,0.66f   ,"y" ,2.43f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber+ "_" + _SelectedChildShape + "_1")  , iTween.Hash("x" ,0.66f   ,"y" ,-0.179f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
		

				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape +"_1"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
			else{
					
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber+ "_" + _SelectedChildShape + "_1")  , iTween.Hash("x" ,0.66f   ,"y" ,-0.179f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber+ "_" + _SelectedChildShape + "_1"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
		}
		
		if(index == 2)
		{
			if(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_1" ).transform.localScale.x == 1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_1" ), iTween.Hash(	"x" ,0f,
																				"y" ,0f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
		
		
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_3_"+ _LevelNumber + "_" + _SelectedChildShape + "_1")  , iTween.Hash("x" ,0.66f   ,"y" ,2.43f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_3_"+ _LevelNumber+ "_" + _SelectedChildShape + "_2")  , iTween.Hash("x" ,0.66f   ,"y" ,-0.179f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
		

				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_"+ _LevelNumber+ "_" + _SelectedChildShape + "_2"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
			else{
				
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_2")  , iTween.Hash("x" ,0.66f   ,"y" ,-0.179f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_2"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
		}
	}
	#endregion

	#region DropTOpping
	/// <summary>
	/// Station 4: pieces are named TrayShape{shape}_4_{level}_{index}, with no child digit, using
	/// the _LevelNumber that SetTopingOnjValue set on arrival. The swap rule is the same, at x
	/// 2.24.
	/// </summary>
	void DropToppingBtn(int index)
	{
		print("Child shape no " + _SelectedChildShape);
		print("Level no " + _LevelNumber);

		_CheckShape4 = index;

		if(index == 1)
		{
			print("work On : TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_2");

			if(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_2" ).transform.localScale.x == 1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_2" ), iTween.Hash(	"x" ,0f,
																				"y" ,0f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
		
		
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_2")  , iTween.Hash("x" ,2.24f   ,"y" ,2.43f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber+ "_1")  , iTween.Hash("x" ,2.24f   ,"y" ,-0.2f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
		

				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_"+ _LevelNumber+ "_1"), iTween.Hash(		"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
			else{
					
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber+ "_1")  , iTween.Hash("x" ,2.24f   ,"y" ,-0.2f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber+ "_1"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
		}
		
		if(index == 2)
		{
			print("work On : TrayShape" + _SelectedShape + "_4_" + _LevelNumber+ "_1");
			
			if(GameObject.Find("TrayShape" + _SelectedShape + "_4_"  + _LevelNumber + "_1" ).transform.localScale.x == 1)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_"+ _LevelNumber + "_1" ), iTween.Hash(	"x" ,0f,
																				"y" ,0f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
		
		
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_4_"  + _LevelNumber + "_1")  , iTween.Hash("x" ,2.24f   ,"y" ,2.43f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_4_"+ _LevelNumber+ "_2")  , iTween.Hash("x" ,2.24f   ,"y" ,-0.22f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
		

				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_2"), iTween.Hash(	"x" ,1f,
																				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
			else{
				
				iTween.MoveTo( GameObject.Find("TrayShape" + _SelectedShape + "_4_"+ _LevelNumber + "_2")  , iTween.Hash("x" ,2.24f   ,"y" ,-0.22f   ,"time" , 0.25f ,"easetype", iTween.EaseType.linear)  );
				iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_"+ _LevelNumber+ "_2"), iTween.Hash(	"x" ,1f,
																 				"y" ,1f,
																				"time" , 0.25f,
																				"easetype", iTween.EaseType.easeInOutElastic,
																				"loopType", iTween.LoopType.none 	)	);
			}
		}
	}
	#endregion

	#region OperationCode
	/// <summary>
	/// Invoked by name one second after a step press.
	/// </summary>
	void ActiveMoveState()
	{
		_IsMoveState = true ;
	}

	/// <summary>
	/// Judges the tray against four recipes keyed by _LevelNumber, given as shape, child, splash,
	/// topping: level 1 is 2,1,1,1; level 2 is 1,1,2,2; level 3 is 1,1,1,1; level 4 is 1,1,2,1. Any
	/// other mix is rejected. Every recipe needs child 1, and shape 2 forces level 1, so a shape-2
	/// tray can match only the first branch.
	/// </summary>
	void CheckCompleteCake()
	{
		print("Shape1 " + _SelectedShape);
		print("Do " + _SelectedChildShape);
		print("Splash " + _CheckShape3);
		print("Tping " + _CheckShape4);
				
		if(_SelectedShape == 2 && _SelectedChildShape == 1 && _CheckShape3 == 1 && _CheckShape4 == 1 && _LevelNumber == 1)
		{
			print("Cake Aproved :");
			ActivePerformancePopUp(1);
			GameObject.Find("sound1").GetComponent<AudioSource>().Play();
		}

		else if(_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 1 && _CheckShape4 == 1 && _LevelNumber == 3)
		{
			print("Cake Aproved :");
			ActivePerformancePopUp(1);
			GameObject.Find("sound1").GetComponent<AudioSource>().Play();
		}
		
		else if(_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 2 && _CheckShape4 == 2 && _LevelNumber == 2)
		{
			print("Cake Aproved :");
			ActivePerformancePopUp(1);
			GameObject.Find("sound1").GetComponent<AudioSource>().Play();
		}
		
		else if(_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 2 && _CheckShape4 == 1 && _LevelNumber == 4)
		{
			print("Cake Aproved :");
			ActivePerformancePopUp(1);
			GameObject.Find("sound1").GetComponent<AudioSource>().Play();
		}

		else
		{
			print("Cake Rejected : ");
			ActivePerformancePopUp(2);
			GameObject.Find("sound3").GetComponent<AudioSource>().Play();
		}

	}

#endregion
	#region LevelNumberCompare

	/// <summary>
	/// Remaps _LevelNumber for the topping lookup and the judging. Shape 1 with child 2 gives 1
	/// when _LevelSaver is above 2 and 3 otherwise. Shape 1 with child 1 leaves it unchanged, and
	/// any other shape gives 1. It only assigns, so repeated calls with the same choices give the
	/// same level.
	/// </summary>
	void SetTopingOnjValue()
	{
		if(_SelectedShape == 1)
		{
			if(_LevelSaver > 2)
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
	#endregion
	
	/// <summary>
	/// Enables a station only when it has no choice yet and, for stations 2 to 4, the previous drop
	/// flag is set. For example, reaching station 3 after choosing at stations 1 and 2 sets it
	/// true, while going back to station 1 after choosing a shape leaves it false.
	/// </summary>
	void CheckDropingState()
	{
		_CheckIsForword = false;
		
		if(_Steps == 1 && _SelectedShape == 0)
		{
			_CheckIsForword = true;
		}
		
		if(_IsDropShape2 && _Steps == 2  && _SelectedChildShape == 0)
		{
			_CheckIsForword = true;
		}
		
		if(_IsDropShape3  && _Steps == 3 && _CheckShape3 == 0 )
		{
			_CheckIsForword = true;
		}
		
		if(_IsDropShape4 && _Steps == 4  && _CheckShape4 == 0)
		{
			_CheckIsForword = true;
		}
	}
	
	#region Active RObotMove
	/// <summary>
	/// Approval branch: _LevelNumber returns to _LevelSaver so CountCake lights the gift for the
	/// level actually played. The robot then moves in over 3 s.
	/// </summary>
	void ActiveRobot()
	{
		_LevelNumber = _LevelSaver;
		iTween.MoveTo( GameObject.Find("Robot")  , iTween.Hash("x" ,4.22f   ,"y" ,0.88f   ,"time" , 3f	,"easetype", iTween.EaseType.linear ,"oncomplete" , "MoveBackRobot","oncompletetarget",gameObject)  );
	}
	
	/// <summary>
	/// The robot's arrival swaps the packing sprite for the packed one. The robot leaves after a 1
	/// s delay and the packed cake starts moving after 0.5 s. The tray is destroyed now so that the
	/// next clone from ResetTray is the only CakeTray.
	/// </summary>
	void MoveBackRobot()
	{
		GameObject.Find("PakingCake" + _ActiveSampleCake).GetComponent<tk2dSprite>().color =  new Color(1,1,1,0);
		GameObject.Find("PakedCake" + _ActiveSampleCake).GetComponent<tk2dSprite>().color =  new Color(1,1,1,1);

		iTween.MoveTo( GameObject.Find("Robot")  , iTween.Hash("x" ,2.71f   ,"y" ,5.48f   ,"delay" , 1f 	, "time" , 3f	,"easetype", iTween.EaseType.linear ,"oncomplete" , string.Empty,"oncompletetarget",gameObject)  );
		Invoke("MoveCakeToCotton" , 0.5f);
		Destroy(GameObject.Find("CakeTray"));
	}
	
	void MoveCakeToCotton()
	{
		iTween.MoveTo( GameObject.Find("PakedCake" + _ActiveSampleCake)  , iTween.Hash("x" ,5.940267f ,"y" ,2.601273f ,"time" , 5f 	,"easetype", iTween.EaseType.linear 	,"oncomplete" , "CountCake","oncompletetarget",gameObject)  );
	}
	
	/// <summary>
	/// Marks the gift for the finished cake and advances _LevelSaver. At 5, after four approved
	/// cakes, ActiveLevel5 is saved to PlayerPrefs and LevelComplete scales in. Otherwise the
	/// sample cake and level follow the new counter and a new tray starts.
	/// </summary>
	void CountCake()
	{
		GameObject.Find("GiftCount" + _LevelNumber).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		_LevelSaver ++ ;

		if(_LevelSaver == 5)
		{
			print("Level Complete : ");
			PlayerPrefs.SetInt("ActiveLevel5",1);
			iTween.ScaleTo(GameObject.Find("LevelComplete"), iTween.Hash("x" ,1f ,"y" ,1f ,"time" , 2f,"easetype", iTween.EaseType.easeOutBounce,"loopType", iTween.LoopType.none ));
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
	#endregion
	
	#region Load Menu
	/// <summary>
	/// Loads the LevelSelection scene, then asks AdsManager for a skippable ad.
	/// </summary>
	void LoadLevel()
	{
		Application.LoadLevel("LevelSelection");
		AdsManager.Instance.Show_Unity_Skippable();
	}
	#endregion

	#region DisMissCake

	/// <summary>
	/// Rejection branch: step presses are blocked, the approval covers swap, and the tray is thrown
	/// away 0.03 s later.
	/// </summary>
	void DisMissCake()
	{
		_IsMoveState = false ;
		GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		Invoke("MoveCakeToDustBin" , 0.03f);
	}
	
	void MoveCakeToDustBin()
	{
		// iTween RotateBy treats z as full turns, so -3 spins the tray three times while it moves
		// for 1 s to the bin position. ResetDustBin is timed to that 1 s move.
		iTween.RotateBy(GameObject.Find("CakeTray"), iTween.Hash("z" , -3f , "loopType" , iTween.LoopType.none , "time" , 0.5f , "easeType" , iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("CakeTray") , iTween.Hash("x" ,4.1f ,"y" , -2.3f ,"time" , 1f ,"easetype" , iTween.EaseType.linear ,"oncomplete" , string.Empty ,"oncompletetarget",gameObject));
		Invoke("ResetDustBin" , 1);
	}

	void ResetDustBin()
	{
		GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		// Destroy takes effect at the end of the frame, so briefly two objects are named CakeTray.
		// StartTray runs 0.5 s later, when Find sees only the new clone.
		Destroy(GameObject.Find("CakeTray"));
		ResetTray();
		Invoke("StartTray" , 0.5f);
	}
	#endregion
	
	#region Create new tray cake
	/// <summary>
	/// Creates the next tray from _NewTray at the start position and clears the per-tray state. It
	/// shows the sample and packing sprite for _ActiveSampleCake and hides every station's drop
	/// controls so none can be pressed before the tray arrives.
	/// </summary>
	void ResetTray()
	{
		GameObject obj = Instantiate(_NewTray);
		obj.name = "CakeTray";
		obj.SetActive(true);
		obj.transform.position = new Vector3(-4.25f , 2.19f ,0);
		ResetAllVariable();

		for(int i = 1 ; i < 5 ; i ++)
		{
			GameObject.Find("SampleCake" + i).GetComponent<tk2dSprite>().color =  new Color(1,1,1,0);
		}
		
		print("Level Number is : " + _LevelNumber);
		GameObject.Find("SampleCake" + _ActiveSampleCake).GetComponent<tk2dSprite>().color =  new Color(1,1,1,1);
	
		for(int i = 1 ; i < 5 ; i ++)
		{
			GameObject.Find("ButtonDetector" +i + "_1").GetComponent<tk2dSprite>().color =  new Color(1,1,1,0);
			GameObject.Find("ButtonDetector" +i + "_2").GetComponent<tk2dSprite>().color =  new Color(1,1,1,0);
			
			GameObject.Find("ButtonDetector" +i + "_1").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ButtonDetector" +i + "_2").GetComponent<tk2dButton>().enabled = false;
			
			iTween.ScaleTo(GameObject.Find("ShapeMachineLite" + (i)), iTween.Hash(
					 
					"x" ,0f ,
					"y" ,0f ,
					"time" , 0f,
					"easetype", iTween.EaseType.linear,
					"loopType", iTween.LoopType.none )
				);
		}
		
		GameObject.Find("PakingCake" + _ActiveSampleCake).GetComponent<tk2dSprite>().color =  new Color(1,1,1,1);
	}
	
	/// <summary>
	/// Returns the per-tray choices to 0 so CheckDropingState treats every station as unused, and
	/// reopens the step gate. _LevelNumber, _LevelSaver and _ActiveSampleCake are left unchanged.
	/// </summary>
	void ResetAllVariable()
	{
		_Steps = 0;
		_CakeIndex = 0;
		_Shape1_Index = 1;
		_SelectedShape = 0;
		_SelectedChildShape = 0;
		_IsMoveState = true;
		_CheckShape1 = 0;
		_CheckShape2 = 0;
		_CheckShape3 = 0;
		_CheckShape4 = 0;
		_CheckIsForword = false;
		_CheckTrayHaveSomthing = true;
		_ShapeSelected = false;
		
		_IsDropShape1 = true;
		_IsDropShape2 = false;
		_IsDropShape3 = false;
		_IsDropShape4 = false;

	}
	
	#endregion
	
	#region PerformancePopUp
	
	/// <summary>
	/// Shows PopUp1 for approval or PopUp2 for rejection, together with the girl. _PopUpIndex is
	/// set after the tween call, which is still in time because the callback runs only when the 2.5
	/// s tween ends.
	/// </summary>
	void ActivePerformancePopUp(int index)
	{
		iTween.MoveTo( GameObject.Find("Girl")  , iTween.Hash("x" , 2.83f ,"y" , -1.11f ,"time" , 2f ,"easetype", iTween.EaseType.linear)  );
		iTween.MoveTo( GameObject.Find("PopUp" + index)  , iTween.Hash(	"x" , -1.107054f , "y" , -2f , "time" , 2.5f ,"easetype" , iTween.EaseType.easeOutBounce , "oncomplete" , "MoveBackPerformancePopUp" , "oncompletetarget" , gameObject)  );	
		_PopUpIndex = index;
	}



	/// <summary>
	/// After a 2 s hold the popup slides off, and its completion picks the branch: ActiveRobot for
	/// index 1, DisMissCake for anything else.
	/// </summary>
	void MoveBackPerformancePopUp()
	{
		if(_PopUpIndex == 1)
		{
			iTween.MoveTo( GameObject.Find("PopUp" + _PopUpIndex)  , iTween.Hash(	"x" , -13.107054f , "y" , -2f , "delay" , 2f , "time" , 2f ,"easetype" , iTween.EaseType.easeOutBounce , "oncomplete" , "ActiveRobot" , "oncompletetarget" , gameObject)  );	
		}
		else
		{
			iTween.MoveTo( GameObject.Find("PopUp" + _PopUpIndex)  , iTween.Hash(	"x" , -13.107054f , "y" , -2f , "delay" , 2f , "time" , 2f ,"easetype" , iTween.EaseType.easeOutBounce , "oncomplete" , "DisMissCake" , "oncompletetarget" , gameObject)  );	
		}
		
		iTween.MoveTo( GameObject.Find("Girl")  , iTween.Hash("x" , 7.00f ,"y" , -1.11f ,"time" , 2f ,"delay" , 3f ,"easetype", iTween.EaseType.linear)  );
	}
	#endregion
}
