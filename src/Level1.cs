/*
 * Runs a two-cake assembly line. A tray moves by iTween between five stops. At each stop, a pair
 * of choice buttons raises one piece, shrinks that piece's sample sprite to zero and regrows the
 * other sample. Each step is chained through iTween oncomplete callbacks that name methods of this
 * component, so it is the arrival handlers, not the button presses, that open the next stop's
 * buttons. The player's choices are recorded only in the samples' localScale values, which the
 * arrival gates and the two judge methods read. Cake 1 shares _Steps between two arrow handlers,
 * cake 2 counts in _CakeSteps and _Square2Steps, and accepting cake 1 starts cake 2.
 */
using UnityEngine;

public class Level1 : MonoBehaviour 
{

	/// <summary>
	/// Tray stop for cake 1, shared by OnRightBtnPressed and OnRightBtnPressedC2. Stop 1 is the
	/// shape machine at x -2.57, followed by -1.06, 0.68, 2.11 and 4.28 for the judge. Both
	/// handlers read and write this one field, so whichever arrow pair the shape pick enables
	/// counts on from the value the other left. RobotHandleC1 sets it to 0 on acceptance. Nothing
	/// clamps it, so back presses can take it to 0 or below.
	/// </summary>
	private int _Steps = 0;
	/// <summary>
	/// Tray position for the second cake on the cube path (OnRightBtnPressedS2). Same scale as
	/// _Steps; it takes _CakeSteps' count when this path is picked at the shape machine, and is
	/// reset together with _CakeSteps in Cake2Restart.
	/// </summary>
	private int _Square2Steps = 0;
	/// <summary>
	/// Tray stop for cake 2 on the path driven by Cake2OnRightBtnPressed, using the same five x
	/// positions as _Steps. Cake2OnPressedShapeBtn copies it into _Square2Steps when the second
	/// shape is chosen, and Cake2Restart zeroes it.
	/// </summary>
	private int _CakeSteps = 0;
	MoveTo moveobj = new MoveTo();
	/// <summary>
	/// Only sends cake 1's tray on its way. The rest of cake 1 runs through the iTween callbacks
	/// that CakeTrayArived1 chains.
	/// </summary>
	void Start () 
	{

		CakeTrayArived1 ();
	
	}

	/// <summary>
	/// First leg of cake 1's approach: a 2 s linear move to (-4.45, -0.49) that ends in
	/// CakeTrayArived. Random.Range with int bounds excludes the upper bound, so one of random1 to
	/// random14 plays. The arrow handlers use the same lookup.
	/// </summary>
	void CakeTrayArived1 () 
	{
		iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-4.45f,"y",-0.49f,"time",2.0f,"easetype",iTween.EaseType.linear,"oncomplete","CakeTrayArived","oncompletetarget",this.gameObject));
		GameObject.Find ("random" + Random.Range (1,15)).GetComponent<AudioSource> ().Play();
	}

	/// <summary>
	/// Second 2 s leg, to the loading spot at x -3.92. RightBtnActive runs only when this leg ends,
	/// so in this class the first arrows are enabled about 4 s after Start. The jelly components
	/// are added at the start of the leg.
	/// </summary>
	void CakeTrayArived () 
	{
		iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-3.92f,"y",-0.48f,"time",2.0f,"easetype",iTween.EaseType.linear,"oncomplete","RightBtnActive","oncompletetarget",this.gameObject));
		
		GameObject.Find ("BtnRight").AddComponent<jellyeffect>();
		GameObject.Find ("BtnLeft").AddComponent<jellyeffect>();
		
	}

	/// <summary>
	/// Enables cake 1's main arrow pair, BtnRight and BtnLeft. It runs on first arrival and again
	/// whenever the num 1 shape pick keeps the tray on this pair's path.
	/// </summary>
	void RightBtnActive () 
	{
		GameObject.Find ("BtnRight").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("BtnLeft").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Disables the main pair. It is called at stop 1, at the judge stop and by the num 2 shape
	/// pick. In that last case the C2 pair is left as the only one of the two pairs enabled.
	/// </summary>
	void C1RightBtnDisactive () 
	{
		GameObject.Find ("BtnRight").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("BtnLeft").GetComponent<tk2dButton>().enabled = false;
	}

	/// <summary>
	/// Enables BtnRightC2 and BtnLeftC2, the second arrow pair for cake 1. Only the num 2 shape
	/// pick in OnPressedShapeBtn calls it.
	/// </summary>
	void C2RightBtnActive () 
	{
		GameObject.Find ("BtnRightC2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("BtnLeftC2").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Disables the C2 pair. The num 1 shape pick calls it, and so does the C2 path's step to the
	/// judge.
	/// </summary>
	void C2RightBtnDisactive () 
	{
		GameObject.Find ("BtnRightC2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("BtnLeftC2").GetComponent<tk2dButton>().enabled = false;
	}

	/// <summary>
	/// Enables BtnRightS2 and BtnLeftS2, cake 2's second arrow pair, when the num 2 shape is picked
	/// in Cake2OnPressedShapeBtn.
	/// </summary>
	void S2RightBtnActive () 
	{
		GameObject.Find ("BtnRightS2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("BtnLeftS2").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Disables the S2 pair. Cake 2's num 1 shape pick calls it, and so does the S2 step that sends
	/// the tray to Cake2RobotHandle.
	/// </summary>
	void S2RightBtnDisactive () 
	{
		GameObject.Find ("BtnRightS2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("BtnLeftS2").GetComponent<tk2dButton>().enabled = false;
	}

	/// <summary>
	/// Arrow handler for cake 1's main pair. num 1 steps forward, num 2 steps back, and any other
	/// value only plays the sound. Each stop starts a 1 s linear move that names the arrival method
	/// for the next machine, and the machine being left is shut straight away rather than on
	/// arrival.
	/// </summary>
	void OnRightBtnPressed (int num) 
	{
		GameObject.Find ("random" + Random.Range (1,15)).GetComponent<AudioSource> ().Play();

		if(num==1)
		{
		_Steps++;
	
		// Arriving at stop 1 reopens the shape machine, and these arrows are switched off. They
		// come back only through OnPressedShapeBtn, which enables this pair or the C2 pair
		// depending on the shape chosen.
		if(_Steps == 1)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-2.57f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","CircleShapeBtnActive","oncompletetarget",this.gameObject));
			C1RightBtnDisactive();
		}

		// Step 2 leaves the shape machine, and CreamShapeBtnActive runs on arrival 1 s later. A
		// shape pick's regrow finishes 0.25 s + 0.5 s = 0.75 s after the press, so even an
		// immediate arrow press finds the sample settled when the gate reads it.
		if(_Steps == 2)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-1.06f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","CreamShapeBtnActive","oncompletetarget",this.gameObject));
			ShapeMachineAndBtnDisactive();
		}


		// Step 3 shuts the cream machine. On arrival, the splash buttons are offered only if one
		// of the cream samples is at full scale.
		if(_Steps == 3)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",0.68f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","SplashMachineBtnActive","oncompletetarget",this.gameObject));
			DoMachineAndBtnDisactive();
		}


		// Step 4 shuts the splash buttons. On arrival, the topping gate checks the splash samples
		// the same way.
		if(_Steps == 4)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",2.11f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","TopingMachineBtnActive","oncompletetarget",this.gameObject));
			SplashMachineAndBtnDisactive();
		}


		// Step 5 takes the tray to the judge at (4.28, -0.53). The topping buttons and this arrow
		// pair are shut before RobotHandleC1 reads the samples on arrival, so no press can move
		// the tray while it is judged.
		if(_Steps == 5)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",4.28f,"y",-0.53f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","RobotHandleC1","oncompletetarget",this.gameObject));
			TopingMachineAndBtnDisactive();
			C1RightBtnDisactive();
		}
		}

		if(num==2)
		{
			// Back presses reuse the forward positions one stop earlier. A count of 0 or below
			// matches no branch, so the tray stays put, and later forward presses must bring the
			// count back to 1 before it moves again.
			_Steps--;
		
	
		// Going back to the shape machine gives no callback, so the shape buttons stay as they
		// were left; the cream machine being left is shut.
		if(_Steps == 1)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-2.57f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
			DoMachineAndBtnDisactive();
				
		}
		// Back to the cream machine: the splash buttons are shut. The blank callback name matches
		// no method in this class, so the cream buttons, shut when the tray moved on, stay shut on
		// arrival.
		if(_Steps == 2)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-1.06f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
			SplashMachineAndBtnDisactive();
		}


		// Back to the splash machine: the topping buttons are shut and, as in the step above, the
		// splash buttons are not reopened.
		if(_Steps == 3)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",0.68f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
			TopingMachineAndBtnDisactive();
		}


		// Reaching 4 going back needs a count of 5 first. Unlike the other back steps, arrival
		// here reruns TopingMachineBtnActive, so the topping buttons return.
		if(_Steps == 4)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",2.11f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","TopingMachineBtnActive","oncompletetarget",this.gameObject));
			SplashMachineAndBtnDisactive();
		}


		// Reached only when the count was 6 before this press. It repeats forward step 5, judge
		// callback included.
		if(_Steps == 5)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",4.28f,"y",-0.53f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","RobotHandleC1","oncompletetarget",this.gameObject));
			TopingMachineAndBtnDisactive();
		}
		}
	}


	/// <summary>
	/// Opens the shape machine, which both cakes' paths share. It shows and enables ButtonDetector1
	/// and ButtonDetector2 and snaps ShapeMachineLite to full size with a zero-length tween. Both
	/// cake-1 arrow handlers call it on arriving at stop 1.
	/// </summary>
	void CircleShapeBtnActive () 
	{
		GameObject.Find("ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("ButtonDetector1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ButtonDetector2").GetComponent<tk2dButton>().enabled = true;
				
		iTween.ScaleTo(GameObject.Find("ShapeMachineLite"),iTween.Hash("x",1.0f,"y",1.0f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
	}

	/// <summary>
	/// Shape choice for cake 1, which also switches between arrow pairs. num 1 raises CubeShape to
	/// y 1.43 and shrinks CubeShapeSample. Its callback lowers CircleShape and regrows
	/// CircleShapeSample, so CubeShapeSample ends at 0 and CircleShapeSample at 1. num 2 is the
	/// mirror image.
	/// </summary>
	void OnPressedShapeBtn (int num) 
	{
		if(num==1)
		{
		
			iTween.MoveTo(GameObject.Find("CubeShape"),iTween.Hash("x",-2.57f,"y",1.43f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleAriveReturnCube","oncompletetarget",this.gameObject));
			// The raised piece is shown here. The piece being lowered is hidden only when its
			// return move ends, in CircleBtnDetectDisactive.
			GameObject.Find("CubeShape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		
			iTween.ScaleTo(GameObject.Find("CubeShapeSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
			// The arrows switch at the press, not on the callback. Repeated shape picks just flip
			// which pair is enabled and which sample sits at zero.
			C2RightBtnDisactive();
			RightBtnActive();
		}

		if(num==2)
		{
			
			iTween.MoveTo(GameObject.Find("CircleShape"),iTween.Hash("x",-2.57f,"y",1.43f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CubeAriveReturnCircle","oncompletetarget",this.gameObject));
			GameObject.Find("CircleShape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("CircleShapeSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
			// num 2 hands the tray to the C2 pair. That pair's cream gate reads CubeShapeSample,
			// the sample this branch's callback regrows.
			C2RightBtnActive();
			C1RightBtnDisactive();
		}
	
	}
	/// <summary>
	/// Callback of the num 2 shape pick. It lowers CubeShape to (-2.59, 0.01) in 0.25 s and regrows
	/// CubeShapeSample over 0.5 s with an elastic ease. CubeBtnDetectDisactive hides the piece once
	/// it is down.
	/// </summary>
	void CubeAriveReturnCircle () 
	{
	
		iTween.MoveTo(GameObject.Find("CubeShape"),iTween.Hash("x",-2.59f,"y",0.01f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CubeBtnDetectDisactive","oncompletetarget",this.gameObject));
			
		iTween.ScaleTo(GameObject.Find("CubeShapeSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
			
	
	}

	/// <summary>
	/// Callback of the num 1 shape pick. CircleShape goes back down and CircleShapeSample returns
	/// to full scale, the value that CreamShapeBtnActive and RobotHandleC1 later test.
	/// </summary>
	void CircleAriveReturnCube () 
	{
		iTween.MoveTo(GameObject.Find("CircleShape"),iTween.Hash("x",-2.57f,"y",0.01f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleBtnDetectDisactive","oncompletetarget",this.gameObject));
			
		iTween.ScaleTo(GameObject.Find("CircleShapeSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}
	/// <summary>
	/// Runs when CircleShape's return move ends. Alpha 0 hides the lowered piece and leaves its
	/// detector button as it is.
	/// </summary>
	void CircleBtnDetectDisactive () 
	{
		GameObject.Find("CircleShape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
	}

	/// <summary>
	/// Hides CubeShape once CubeAriveReturnCircle has brought it back down.
	/// </summary>
	void CubeBtnDetectDisactive () 
	{
		GameObject.Find("CubeShape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);	
	}

	/// <summary>
	/// Cream gate for the main path. The test reads only CircleShapeSample, so ButtonDetector3 and
	/// ButtonDetector4 open and CreamMachineLite1 lights only when that sample is at full scale, as
	/// after a num 1 shape pick. Otherwise nothing is enabled on arrival.
	/// </summary>
	void CreamShapeBtnActive () 
	{
		if(GameObject.Find("CircleShapeSample").transform.localScale.x >=1 || GameObject.Find("CircleShapeSample").transform.localScale.x >=1 )
		{
		GameObject.Find("ButtonDetector3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("ButtonDetector4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("ButtonDetector3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ButtonDetector4").GetComponent<tk2dButton>().enabled = true;
		
		iTween.ScaleTo(GameObject.Find("CreamMachineLite1"),iTween.Hash("x",1f,"y",1f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
	}
	/// <summary>
	/// Cream choice for the main path, built like the shape pick. The pressed piece rises to y 1.43
	/// and its sample shrinks, and the callback lowers the other piece to y 0.01 and regrows the
	/// other sample. Example: num 1 leaves CircleStrawberryDoShapeSample at 0 and
	/// CircleChocolateDoShapeSample at 1, the combination RobotHandleC1 accepts at this machine.
	/// </summary>
	void OnPressedCreamShapeBtn (int num) 
	{
		if(num==1)
		{
			iTween.MoveTo(GameObject.Find("CircleStrawberryDo"),iTween.Hash("x",-1.06f,"y",1.43f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChoclateAriveReturnStrawberry","oncompletetarget",this.gameObject));
			GameObject.Find("CircleStrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("CircleStrawberryDoShapeSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
		if(num==2)
		{
		
			iTween.MoveTo(GameObject.Find("CircleChoclateDo"),iTween.Hash("x",-1.06f,"y",1.43f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawberryAriveReturnChocolate","oncompletetarget",this.gameObject));
			GameObject.Find("CircleChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("CircleChocolateDoShapeSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
	}
	/// <summary>
	/// Callback of the strawberry cream pick. The chocolate piece returns to (-1.03, 0.01) and
	/// CircleChocolateDoShapeSample regrows over 0.5 s.
	/// </summary>
	void CircleChoclateAriveReturnStrawberry () 
	{
	
		iTween.MoveTo(GameObject.Find("CircleChoclateDo"),iTween.Hash("x",-1.03f,"y",0.01f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChocoDoBtnDetectDisactive","oncompletetarget",this.gameObject));
			
		iTween.ScaleTo(GameObject.Find("CircleChocolateDoShapeSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Callback of the chocolate cream pick. The strawberry piece and its sample are restored,
	/// leaving the chocolate sample at 0.
	/// </summary>
	void CircleStrawberryAriveReturnChocolate () 
	{
		
		
	
		
		iTween.MoveTo(GameObject.Find("CircleStrawberryDo"),iTween.Hash("x",-1.03f,"y",0.01f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawDoBtnDetectDisactive","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("CircleStrawberryDoShapeSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		

	}
	/// <summary>
	/// Hides the chocolate cream piece after its return move.
	/// </summary>
	void CircleChocoDoBtnDetectDisactive () 
	{
		GameObject.Find("CircleChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Hides the strawberry cream piece after its return move.
	/// </summary>
	void CircleStrawDoBtnDetectDisactive () 
	{
		GameObject.Find("CircleStrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}


	/// <summary>
	/// Shuts the shape machine when the main path leaves it. Both detectors are disabled and
	/// hidden, both pieces are hidden and ShapeMachineLite is snapped to zero size. Sample scales
	/// are left alone, so the shape choice carries through to the judge.
	/// </summary>
	void ShapeMachineAndBtnDisactive()
	{
		GameObject.Find("ButtonDetector1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetector2").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("CircleShape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	
		GameObject.Find("ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		 iTween.ScaleTo(GameObject.Find("ShapeMachineLite"),iTween.Hash("x",0f,"y",0f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
		GameObject.Find("CubeShape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Splash gate for the main path. ButtonDetector5 and ButtonDetector6 open if either cream
	/// sample is at full scale. After any cream pick one of the two has been regrown, so the gate
	/// fails only while both are below 1. No machine light is touched here.
	/// </summary>
	void SplashMachineBtnActive()
	{
		if(GameObject.Find("CircleChocolateDoShapeSample").transform.localScale.x>=1 || GameObject.Find("CircleStrawberryDoShapeSample").transform.localScale.x >=1 )
		{
		GameObject.Find("ButtonDetector5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("ButtonDetector6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("ButtonDetector5").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ButtonDetector6").GetComponent<tk2dButton>().enabled = true;
		}
	}
	/// <summary>
	/// Splash choice: the pressed ribbon rises to y 1.31 or 1.32, and the other falls to y -0.18 in
	/// the callback. num 2 shrinks CircleChocolateSplashSample and regrows the strawberry one. num
	/// 1 does the reverse.
	/// </summary>
	void OnPressedSplashMachinBtn (int num) 
	{
		if(num==1)
		{
			iTween.MoveTo(GameObject.Find("CircleStrawberrySplashRibbon"),iTween.Hash("x",0.67f,"y",1.31f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChoclateSplashAriveReturnStrawberry","oncompletetarget",this.gameObject));
			GameObject.Find("CircleStrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("CircleStrawberrySplashSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
		if(num==2)
		{
			
			iTween.MoveTo(GameObject.Find("CircleChoclateSplashRibbon"),iTween.Hash("x",0.64f,"y",1.32f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawberrySplashAriveReturnChocolate","oncompletetarget",this.gameObject));
			GameObject.Find("CircleChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("CircleChocolateSplashSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}

	}
	/// <summary>
	/// Callback of the strawberry splash pick. The chocolate ribbon returns down and
	/// CircleChocolateSplashSample regrows.
	/// </summary>
	void CircleChoclateSplashAriveReturnStrawberry () 
	{
		
		iTween.MoveTo(GameObject.Find("CircleChoclateSplashRibbon"),iTween.Hash("x",0.67f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChocoSplashBtnDetectDisactive","oncompletetarget",this.gameObject));
			
		iTween.ScaleTo(GameObject.Find("CircleChocolateSplashSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Callback of the chocolate splash pick. The strawberry ribbon returns down and its sample
	/// regrows, leaving the chocolate splash sample at 0.
	/// </summary>
	void CircleStrawberrySplashAriveReturnChocolate () 
	{
		iTween.MoveTo(GameObject.Find("CircleStrawberrySplashRibbon"),iTween.Hash("x",0.67f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawSplashBtnDetectDisactive","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("CircleStrawberrySplashSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	
	}
	/// <summary>
	/// Hides the chocolate ribbon once it is back down.
	/// </summary>
	void CircleChocoSplashBtnDetectDisactive () 
	{
		GameObject.Find("CircleChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	/// <summary>
	/// Hides the strawberry ribbon once it is back down.
	/// </summary>
	void CircleStrawSplashBtnDetectDisactive () 
	{
		GameObject.Find("CircleStrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Shuts the cream machine: ButtonDetector3 and ButtonDetector4 are disabled and hidden, and
	/// CreamMachineLite1 snaps to zero. Every path's cream gate lights that same CreamMachineLite1.
	/// Sample scales are not changed.
	/// </summary>
	void DoMachineAndBtnDisactive()
	{
		GameObject.Find("ButtonDetector3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetector4").GetComponent<tk2dButton>().enabled = false;
	
		GameObject.Find("ButtonDetector3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		 iTween.ScaleTo(GameObject.Find("CreamMachineLite1"),iTween.Hash("x",0f,"y",0f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
		GameObject.Find("ButtonDetector4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Topping gate for the main path. ButtonDetector7 and ButtonDetector8 open if either splash
	/// sample is at full scale. OnRightBtnPressed calls it on arrival at 4, going both forward and
	/// back.
	/// </summary>
	void TopingMachineBtnActive()
	{
		if(GameObject.Find("CircleChocolateSplashSample").transform.localScale.x>=1 || GameObject.Find("CircleStrawberrySplashSample").transform.localScale.x >=1 )
		{
		GameObject.Find("ButtonDetector7").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("ButtonDetector8").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("ButtonDetector7").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ButtonDetector8").GetComponent<tk2dButton>().enabled = true;
		}
	}
	/// <summary>
	/// Topping choice: the pressed piece rises to (2.27, 1.89), and the callback returns the other
	/// to (2.22, -0.18) and regrows its sample. This is the last choice read by RobotHandleC1.
	/// </summary>
	void OnPressedTopingMachinBtn (int num) 
	{
		if(num==1)
		{
			iTween.MoveTo(GameObject.Find("CircleStrawberryToping"),iTween.Hash("x",2.27f,"y",1.89f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChoclateTopingAriveReturnStrawberry","oncompletetarget",this.gameObject));
			GameObject.Find("CircleStrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("CircleStrawberryTopingSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
		if(num==2)
		{
			iTween.MoveTo(GameObject.Find("CircleChocolateToping"),iTween.Hash("x",2.27f,"y",1.89f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawberryTopingAriveReturnChocolate","oncompletetarget",this.gameObject));
			GameObject.Find("CircleChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("CircleChocolateTopingSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}	
	}

	/// <summary>
	/// Callback of the strawberry topping pick. It restores the chocolate topping piece and
	/// CircleChocolateTopingSample.
	/// </summary>
	void CircleChoclateTopingAriveReturnStrawberry () 
	{
		
		iTween.MoveTo(GameObject.Find("CircleChocolateToping"),iTween.Hash("x",2.22f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChocoTopingBtnDetectDisactive","oncompletetarget",this.gameObject));
			
		iTween.ScaleTo(GameObject.Find("CircleChocolateTopingSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Callback of the chocolate topping pick. It restores the strawberry topping piece and its
	/// sample, leaving the chocolate topping sample at 0.
	/// </summary>
	void CircleStrawberryTopingAriveReturnChocolate () 
	{
		
		iTween.MoveTo(GameObject.Find("CircleStrawberryToping"),iTween.Hash("x",2.22f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawTopingBtnDetectDisactive","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("CircleStrawberryTopingSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));

	}
	/// <summary>
	/// Hides the chocolate topping piece after its return move.
	/// </summary>
	void CircleChocoTopingBtnDetectDisactive () 
	{
		GameObject.Find("CircleChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Hides the strawberry topping piece after its return move.
	/// </summary>
	void CircleStrawTopingBtnDetectDisactive () 
	{
		GameObject.Find("CircleStrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Shuts ButtonDetector5 and ButtonDetector6. Unlike the shape and cream shut-downs, it has no
	/// machine light to snap to zero.
	/// </summary>
	void SplashMachineAndBtnDisactive()
	{
		GameObject.Find("ButtonDetector5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetector6").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("ButtonDetector5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		
		GameObject.Find("ButtonDetector6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Shuts ButtonDetector7 and ButtonDetector8 when the tray leaves the topping machine in either
	/// direction.
	/// </summary>
	void TopingMachineAndBtnDisactive()
	{
		GameObject.Find("ButtonDetector7").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetector8").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("ButtonDetector7").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("ButtonDetector8").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Judges cake 1. It accepts only when the chocolate cream, splash and topping samples are all
	/// at full scale, which means chocolate was not the last pick at any machine, and only when the
	/// circle's sample is at full scale too, so a cake of the C2 path's shape is rejected. The result is read when the tray arrives, 1 s after the last move started;
	/// every sample tween takes 0.5 s, so the samples have settled by then.
	/// </summary>
	void RobotHandleC1()
	{
		
		if(GameObject.Find("CircleChocolateDoShapeSample").transform.localScale.x >= 1
			&& GameObject.Find("CircleChocolateSplashSample").transform.localScale.x >= 1
			&& GameObject.Find("CircleChocolateTopingSample").transform.localScale.x >= 1
			&& GameObject.Find("CircleShapeSample").transform.localScale.x >= 1)
		{
					print("cake1 if");
					// Accepted: the robot moves to (4.15, 0.87) over 3 s, and RobotBack carries on
					// from there. GiftCount1 lights at once, before the robot arrives.
					iTween.MoveTo(GameObject.Find("Robot"),iTween.Hash("x",4.15f,"y",0.87f,"time",3.0f,"easetype",iTween.EaseType.linear,"oncomplete","RobotBack","oncompletetarget",this.gameObject));
					GameObject.Find("GiftCount1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
					// With _Steps at 0, cake 1's arrow handlers would start from stop 1 again.
					// Cake 2 uses its own counters.
					_Steps = 0;
		}
		else
		{
			print("Cake1 in else ");
			// Rejected: the tray drops to (3.99, -2.22) while shrinking to zero over the same 1 s.
			// InBsiktComplete then reloads the level, so a rejected cake 1 restarts the scene.
			iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash ("x",3.99f,"y",-2.22f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","InBsiktComplete","oncompletetarget",this.gameObject));
				iTween.ScaleTo(GameObject.Find("CakeTray"),iTween.Hash ("x",0.0f,"y",0f,"time",1.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
			// The approval covers swap while the tray falls. InBsiktComplete swaps them back.
			GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		}
	}

	/// <summary>
	/// Second half of an accepted cake 1. The robot leaves upward over 3 s, and its arrival starts
	/// cake 2 through Cake2TrayArived1. Zero-length tweens hide the tray and zero the three
	/// CircleChocolate samples, so RobotHandleC1 would reject until those samples are regrown.
	/// </summary>
	void RobotBack () 
	{
		iTween.MoveTo(GameObject.Find("Robot"),iTween.Hash("x",2.71f,"y",5.48f,"time",3.0f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2TrayArived1","oncompletetarget",this.gameObject));

		iTween.ScaleTo(GameObject.Find("CakeTray"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("CircleChocolateDoShapeSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("CircleChocolateSplashSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("CircleChocolateTopingSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	

		// SampleCake2 is shown and SampleCake1 hidden as soon as the robot starts back.
		GameObject.Find("SampleCake2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("SampleCake1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

	}

	/// <summary>
	/// Completion of cake 1's rejection. The covers swap back and the tray's 1 s regrow is started,
	/// then LoadLevel reloads the running scene by its own name.
	/// </summary>
	void InBsiktComplete ()
	{

		GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		iTween.ScaleTo(GameObject.Find("CakeTray"),iTween.Hash ("x",1.0f,"y",1f,"time",1.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		Application.LoadLevel(Application.loadedLevelName);
	}


//**********************************************************CAke2******************************************************************************//

	void OnRightBtnPressedC2 (int num) 
	{
		// Arrow handler for the C2 pair of cake 1. It moves the same CakeTray and counts in the
		// same _Steps, so it continues from 1, where the shape pick left the count. Stops and
		// timings match OnRightBtnPressed, but the arrival gates and shut-down methods are the C2
		// set and the sound plays on every press.
		GameObject.Find ("random" + Random.Range (1,15)).GetComponent<AudioSource> ().Play();
		
		if(num==1)
		{
			_Steps++;
			
			// Reaching 1 here needs back presses to 0 first. Arrival reopens the shared shape
			// detectors, and this method does not disable the C2 arrows at this stop.
			if(_Steps == 1)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-2.57f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","CircleShapeBtnActive","oncompletetarget",this.gameObject));
			}
			
			// Step 2 shuts the shape machine with the C2 variant. On arrival,
			// CreamShapeBtnActiveC2 reads CubeShapeSample.
			if(_Steps == 2)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-1.06f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","CreamShapeBtnActiveC2","oncompletetarget",this.gameObject));
				ShapeMachineAndBtnDisactiveC2();
			}
			
			
			// Step 3 shuts ButtonDetectorC3 and ButtonDetectorC4. The splash gate on arrival reads
			// the CubeChocolate and CubeStrawberry cream samples.
			if(_Steps == 3)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",0.68f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","SplashMachineBtnActiveC2","oncompletetarget",this.gameObject));
				DoMachineAndBtnDisactiveC2();
			}
			
			
			// Step 4 shuts ButtonDetectorC5 and ButtonDetectorC6. The topping gate on arrival
			// reads the Cube splash samples.
			if(_Steps == 4)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",2.11f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","TopingMachineBtnActiveC2","oncompletetarget",this.gameObject));
				SplashMachineAndBtnDisactiveC2();
			}
			
			
			if(_Steps == 5)
			{
				// The cube path is judged by the same RobotHandleC1 check as the circle path, and its
				// arrows are turned off while the tray is judged.
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",4.28f,"y",-0.53f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","RobotHandleC1","oncompletetarget",this.gameObject));
				TopingMachineAndBtnDisactiveC2();
				C2RightBtnDisactive();
			}
		}
		
		if(num==2)
		{
			// Back steps mirror OnRightBtnPressed. Arrivals at 1 to 3 reopen nothing, arrival at 4
			// reruns the C2 topping gate, and a count of 0 or below leaves the tray where it is.
			_Steps--;
			
			
			if(_Steps == 1)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-2.57f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
				DoMachineAndBtnDisactiveC2();
				
			}
			if(_Steps == 2)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-1.06f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
				SplashMachineAndBtnDisactiveC2();
			}
			
			
			if(_Steps == 3)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",0.68f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
				TopingMachineAndBtnDisactiveC2();
			}
			
			
			if(_Steps == 4)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",2.11f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","TopingMachineBtnActiveC2","oncompletetarget",this.gameObject));
				SplashMachineAndBtnDisactiveC2();
			}
			
			
			// Reached only from a count of 6. It sends the tray to RobotHandleC1 again.
			if(_Steps == 5)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",4.28f,"y",-0.53f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","RobotHandleC1","oncompletetarget",this.gameObject));
				TopingMachineAndBtnDisactiveC2();
			}
		}
	}


	/// <summary>
	/// Cream gate for the C2 path. When CubeShapeSample is at full scale, as the num 2 shape pick
	/// leaves it after its callback, ButtonDetectorC3 and ButtonDetectorC4 open and the shared
	/// CreamMachineLite1 lights.
	/// </summary>
	void CreamShapeBtnActiveC2 () 
	{
		if(GameObject.Find("CubeShapeSample").transform.localScale.x >=1 || GameObject.Find("CubeShapeSample").transform.localScale.x >=1 )
		{
			GameObject.Find("ButtonDetectorC3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("ButtonDetectorC4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("ButtonDetectorC3").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetectorC4").GetComponent<tk2dButton>().enabled = true;
			
			iTween.ScaleTo(GameObject.Find("CreamMachineLite1"),iTween.Hash("x",1f,"y",1f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
	}
	/// <summary>
	/// Cream choice on the C2 path. The moves and heights are the same as in
	/// OnPressedCreamShapeBtn, but it works on the Cube-prefixed pieces and samples, and its
	/// callbacks, though named Circle, move only Cube objects. RobotHandleC1 reads none of the
	/// samples set here.
	/// </summary>
	void OnPressedCreamShapeBtnC2 (int num) 
	{
		if(num==1)
		{
			iTween.MoveTo(GameObject.Find("CubeStrawberryDo"),iTween.Hash("x",-1.06f,"y",1.43f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChoclateAriveReturnStrawberryC2","oncompletetarget",this.gameObject));
			GameObject.Find("CubeStrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("CubeStrawberryDoShapeSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
		if(num==2)
		{
			
			iTween.MoveTo(GameObject.Find("CubeChoclateDo"),iTween.Hash("x",-1.06f,"y",1.43f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawberryAriveReturnChocolateC2","oncompletetarget",this.gameObject));
			GameObject.Find("CubeChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("CubeChocolateDoShapeSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
	}
	/// <summary>
	/// Callback of the C2 strawberry cream pick. CubeChoclateDo returns down and
	/// CubeChocolateDoShapeSample regrows.
	/// </summary>
	void CircleChoclateAriveReturnStrawberryC2 () 
	{
		
		iTween.MoveTo(GameObject.Find("CubeChoclateDo"),iTween.Hash("x",-1.03f,"y",0.01f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChocoDoBtnDetectDisactiveC2","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("CubeChocolateDoShapeSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}
	
	/// <summary>
	/// Callback of the C2 chocolate cream pick. CubeStrawberryDo returns down and its sample
	/// regrows.
	/// </summary>
	void CircleStrawberryAriveReturnChocolateC2 () 
	{
		iTween.MoveTo(GameObject.Find("CubeStrawberryDo"),iTween.Hash("x",-1.03f,"y",0.01f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawDoBtnDetectDisactiveC2","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("CubeStrawberryDoShapeSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
		
	}
	/// <summary>
	/// Hides CubeChoclateDo after its return move.
	/// </summary>
	void CircleChocoDoBtnDetectDisactiveC2 () 
	{
		GameObject.Find("CubeChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Hides CubeStrawberryDo after its return move.
	/// </summary>
	void CircleStrawDoBtnDetectDisactiveC2 () 
	{
		GameObject.Find("CubeStrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	
	/// <summary>
	/// Leaving the shape machine on the cube path. The same detector pair (ButtonDetector1/2) is
	/// shut as on the circle path, and CubeShape and CircleShape are hidden.
	/// </summary>
	void ShapeMachineAndBtnDisactiveC2()
	{
		GameObject.Find("ButtonDetector1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetector2").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("CubeShape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		iTween.ScaleTo(GameObject.Find("ShapeMachineLite"),iTween.Hash("x",0f,"y",0f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
		GameObject.Find("CircleShape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Splash gate for the C2 path. It reads the two Cube cream samples and opens ButtonDetectorC5
	/// and ButtonDetectorC6 if either is at full scale.
	/// </summary>
	void SplashMachineBtnActiveC2()
	{
		if(GameObject.Find("CubeChocolateDoShapeSample").transform.localScale.x>=1 || GameObject.Find("CubeStrawberryDoShapeSample").transform.localScale.x >=1 )
		{
			GameObject.Find("ButtonDetectorC5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("ButtonDetectorC6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("ButtonDetectorC5").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetectorC6").GetComponent<tk2dButton>().enabled = true;
		}
	}
	/// <summary>
	/// Splash choice on the C2 path, with the same ribbon heights as OnPressedSplashMachinBtn but
	/// on the Cube ribbons and samples. These samples feed only TopingMachineBtnActiveC2.
	/// </summary>
	void OnPressedSplashMachinBtnC2 (int num) 
	{
		if(num==1)
		{
			iTween.MoveTo(GameObject.Find("CubeStrawberrySplashRibbon"),iTween.Hash("x",0.67f,"y",1.31f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChoclateSplashAriveReturnStrawberryC2","oncompletetarget",this.gameObject));
			GameObject.Find("CubeStrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("CubeStrawberrySplashSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
		if(num==2)
		{
			
			iTween.MoveTo(GameObject.Find("CubeChoclateSplashRibbon"),iTween.Hash("x",0.64f,"y",1.32f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawberrySplashAriveReturnChocolateC2","oncompletetarget",this.gameObject));
			GameObject.Find("CubeChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("CubeChocolateSplashSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
	}
	/// <summary>
	/// Callback of the C2 strawberry splash pick. It restores the Cube chocolate ribbon and sample.
	/// </summary>
	void CircleChoclateSplashAriveReturnStrawberryC2 () 
	{
		
		iTween.MoveTo(GameObject.Find("CubeChoclateSplashRibbon"),iTween.Hash("x",0.67f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChocoSplashBtnDetectDisactiveC2","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("CubeChocolateSplashSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}
	
	/// <summary>
	/// Callback of the C2 chocolate splash pick. It restores the Cube strawberry ribbon and sample.
	/// </summary>
	void CircleStrawberrySplashAriveReturnChocolateC2 () 
	{
		iTween.MoveTo(GameObject.Find("CubeStrawberrySplashRibbon"),iTween.Hash("x",0.67f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawSplashBtnDetectDisactiveC2","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("CubeStrawberrySplashSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
	}
	/// <summary>
	/// Hides CubeChoclateSplashRibbon once it is down.
	/// </summary>
	void CircleChocoSplashBtnDetectDisactiveC2 () 
	{
		GameObject.Find("CubeChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	/// <summary>
	/// Hides CubeStrawberrySplashRibbon once it is down.
	/// </summary>
	void CircleStrawSplashBtnDetectDisactiveC2 () 
	{
		GameObject.Find("CubeStrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Shuts ButtonDetectorC3 and ButtonDetectorC4 and snaps the shared CreamMachineLite1 to zero.
	/// It is called on leaving the cream machine forward and on arriving back at stop 1.
	/// </summary>
	void DoMachineAndBtnDisactiveC2()
	{
		GameObject.Find("ButtonDetectorC3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorC4").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("ButtonDetectorC3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		iTween.ScaleTo(GameObject.Find("CreamMachineLite1"),iTween.Hash("x",0f,"y",0f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
		GameObject.Find("ButtonDetectorC4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Topping gate for the C2 path. It reads the Cube splash samples and opens ButtonDetectorC7
	/// and ButtonDetectorC8.
	/// </summary>
	void TopingMachineBtnActiveC2()
	{
		if(GameObject.Find("CubeChocolateSplashSample").transform.localScale.x>=1 || GameObject.Find("CubeStrawberrySplashSample").transform.localScale.x >=1 )
		{
			GameObject.Find("ButtonDetectorC7").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("ButtonDetectorC8").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("ButtonDetectorC7").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetectorC8").GetComponent<tk2dButton>().enabled = true;
		}
	}
	/// <summary>
	/// Topping choice on the C2 path, using the Cube topping pieces and samples and the same
	/// positions as cake 1's main topping choice.
	/// </summary>
	void OnPressedTopingMachinBtnC2 (int num) 
	{
		if(num==1)
		{
			iTween.MoveTo(GameObject.Find("CubeStrawberryToping"),iTween.Hash("x",2.27f,"y",1.89f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChoclateTopingAriveReturnStrawberryC2","oncompletetarget",this.gameObject));
			GameObject.Find("CubeStrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("CubeStrawberryTopingSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
		if(num==2)
		{
			iTween.MoveTo(GameObject.Find("CubeChocolateToping"),iTween.Hash("x",2.27f,"y",1.89f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawberryTopingAriveReturnChocolateC2","oncompletetarget",this.gameObject));
			GameObject.Find("CubeChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("CubeChocolateTopingSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}	
	}
	
	/// <summary>
	/// Callback of the C2 strawberry topping pick. It restores CubeChocolateToping and its sample.
	/// </summary>
	void CircleChoclateTopingAriveReturnStrawberryC2 () 
	{
		
		iTween.MoveTo(GameObject.Find("CubeChocolateToping"),iTween.Hash("x",2.22f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChocoTopingBtnDetectDisactiveC2","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("CubeChocolateTopingSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}
	
	/// <summary>
	/// Callback of the C2 chocolate topping pick. It restores CubeStrawberryToping and its sample.
	/// </summary>
	void CircleStrawberryTopingAriveReturnChocolateC2 () 
	{
		
		iTween.MoveTo(GameObject.Find("CubeStrawberryToping"),iTween.Hash("x",2.22f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawTopingBtnDetectDisactiveC2","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("CubeStrawberryTopingSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
	}
	/// <summary>
	/// Hides CubeChocolateToping after its return move.
	/// </summary>
	void CircleChocoTopingBtnDetectDisactiveC2 () 
	{
		GameObject.Find("CubeChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Hides CubeStrawberryToping after its return move.
	/// </summary>
	void CircleStrawTopingBtnDetectDisactiveC2 () 
	{
		GameObject.Find("CubeStrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Shuts ButtonDetectorC5 and ButtonDetectorC6.
	/// </summary>
	void SplashMachineAndBtnDisactiveC2()
	{
		GameObject.Find("ButtonDetectorC5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorC6").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("ButtonDetectorC5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		
		GameObject.Find("ButtonDetectorC6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Shuts ButtonDetectorC7 and ButtonDetectorC8.
	/// </summary>
	void TopingMachineAndBtnDisactiveC2()
	{
		GameObject.Find("ButtonDetectorC7").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorC8").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("ButtonDetectorC7").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("ButtonDetectorC8").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Start of cake 2. It is reached from RobotBack after an accepted cake 1, and, through Invoke,
	/// 3 s after Cake2Restart following a rejected cake 2. CakeTray2 takes the same two 2 s legs as
	/// cake 1's tray, a random sound plays, and PakingCake2 replaces PakingCake1.
	/// </summary>
	void Cake2TrayArived1 () 
	{
		print("2nd cake tray ");
		iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",-4.45f,"y",-0.49f,"time",2.0f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2TrayArived","oncompletetarget",this.gameObject));
		GameObject.Find ("random" + Random.Range (1,15)).GetComponent<AudioSource> ().Play();
		GameObject.Find("PakingCake1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("PakingCake2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
	}

	/// <summary>
	/// Second leg of cake 2's approach. Its arrival enables BtnRight2 and BtnLeft2, cake 2's first
	/// arrows.
	/// </summary>
	void Cake2TrayArived () 
	{
		iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",-3.92f,"y",-0.48f,"time",2.0f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2RightBtnActive","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Enables cake 2's main pair. It runs on arrival and when cake 2's num 1 shape pick keeps the
	/// tray on this path.
	/// </summary>
	void Cake2RightBtnActive () 
	{
		GameObject.Find ("BtnRight2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("BtnLeft2").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Disables cake 2's main pair at stop 1, at the judge and when the num 2 shape pick switches
	/// to the S2 pair.
	/// </summary>
	void Cake2RightBtnDisactive () 
	{
		GameObject.Find ("BtnRight2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("BtnLeft2").GetComponent<tk2dButton>().enabled = false;
	}

	/// <summary>
	/// Arrow handler for cake 2's main pair. It has the same structure as OnRightBtnPressed but
	/// works on CakeTray2 and _CakeSteps, uses the Cake2 gates, and judges with Cake2RobotHandle.
	/// </summary>
	void Cake2OnRightBtnPressed (int num) 
	{
		GameObject.Find ("random" + Random.Range (1,15)).GetComponent<AudioSource> ().Play();
		
		if(num==1)
		{
			_CakeSteps++;
			
			// Step 1 reopens cake 2's shape detectors on arrival and disables this pair.
			// Cake2OnPressedShapeBtn then enables this pair or the S2 pair.
			if(_CakeSteps == 1)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",-2.57f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2ShapeBtnActive","oncompletetarget",this.gameObject));
				Cake2RightBtnDisactive();
			}
			
			// Step 2: the cream gate reads Circle2ShapeSample, which the num 1 shape pick regrows
			// 0.75 s after the press, before the 1 s move ends.
			if(_CakeSteps == 2)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",-1.06f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2CreamShapeBtnActive","oncompletetarget",this.gameObject));
				Cake2ShapeMachineAndBtnDisactive();
			}
			
			
			// Step 3 shuts C2ButtonDetector3 and C2ButtonDetector4. The splash gate reads the
			// Circle2 cream samples.
			if(_CakeSteps == 3)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",0.68f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2SplashMachineBtnActive","oncompletetarget",this.gameObject));
				Cake2DoMachineAndBtnDisactive();
			}
			
			
			// Step 4 shuts the splash detectors. The topping gate reads the Circle2 splash
			// samples.
			if(_CakeSteps == 4)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",2.11f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2TopingMachineBtnActive","oncompletetarget",this.gameObject));
				Cake2SplashMachineAndBtnDisactive();
			}
			
			
			// Step 5 sends CakeTray2 to Cake2RobotHandle with the topping machine and this pair
			// already shut.
			if(_CakeSteps == 5)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",4.28f,"y",-0.53f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2RobotHandle","oncompletetarget",this.gameObject));
				Cake2TopingMachineAndBtnDisactive();
				Cake2RightBtnDisactive();
			}
		}
		
		if(num==2)
		{
			// Back presses follow cake 1's pattern: arrivals at 1 to 3 reopen nothing, and a count
			// of 0 or below moves nothing.
			_CakeSteps--;
			
			if(_CakeSteps == 1)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",-2.57f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
				Cake2DoMachineAndBtnDisactive();
				
			}
			if(_CakeSteps == 2)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",-1.06f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
				Cake2SplashMachineAndBtnDisactive();
			}
			
			
			if(_CakeSteps == 3)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",0.68f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
				Cake2TopingMachineAndBtnDisactive();
			}
			
			
			// At 4 going back, the topping buttons of cake 2 are offered again on arrival.
			if(_CakeSteps == 4)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",2.11f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2TopingMachineBtnActive","oncompletetarget",this.gameObject));
				Cake2SplashMachineAndBtnDisactive();
			}
			
			
			// Reached only from a count of 6. Unlike the forward step, this names no judge
			// callback, so CakeTray2 is not judged on this arrival.
			if(_CakeSteps == 5)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",4.28f,"y",-0.53f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
				Cake2TopingMachineAndBtnDisactive();
			}
		}
	}

	/// <summary>
	/// Opens the shape machine for cake 2. It uses cake 2's own detectors, C2ButtonDetector1 and
	/// C2ButtonDetector2, but the same ShapeMachineLite as cake 1.
	/// </summary>
	void Cake2ShapeBtnActive () 
	{
		GameObject.Find("C2ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("C2ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("C2ButtonDetector1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("C2ButtonDetector2").GetComponent<tk2dButton>().enabled = true;
		
		iTween.ScaleTo(GameObject.Find("ShapeMachineLite"),iTween.Hash("x",1.0f,"y",1.0f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Cake 2's shape choice, built like OnPressedShapeBtn. num 1 raises Cube2Shape, leaves
	/// Cube2ShapeSample at 0 and Circle2ShapeSample at 1, and keeps BtnRight2 and BtnLeft2. num 2
	/// does the reverse and moves control to the S2 pair.
	/// </summary>
	void Cake2OnPressedShapeBtn (int num) 
	{
		if(num==1)
		{
			iTween.MoveTo(GameObject.Find("Cube2Shape"),iTween.Hash("x",-2.57f,"y",1.43f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2AriveReturnCube","oncompletetarget",this.gameObject));
			GameObject.Find("Cube2Shape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Cube2ShapeSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
			Cake2RightBtnActive();
			S2RightBtnDisactive();
		}
		
		if(num==2)
		{
			iTween.MoveTo(GameObject.Find("Circle2Shape"),iTween.Hash("x",-2.57f,"y",1.43f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2CubeAriveReturnCircle","oncompletetarget",this.gameObject));
			GameObject.Find("Circle2Shape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Circle2ShapeSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
			S2RightBtnActive();
			Cake2RightBtnDisactive();
			// The S2 path counts separately, so it starts from the tray's current stop. At the
			// shape machine _CakeSteps is 1, so the first S2 forward press makes 2 and heads for
			// the cream machine.
			_Square2Steps = _CakeSteps;
		}
	}

	/// <summary>
	/// Callback of the num 2 shape pick. It lowers Cube2Shape to (-2.59, 0.01) and regrows
	/// Cube2ShapeSample over 0.5 s.
	/// </summary>
	void Cake2CubeAriveReturnCircle () 
	{
		iTween.MoveTo(GameObject.Find("Cube2Shape"),iTween.Hash("x",-2.59f,"y",0.01f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2CubeBtnDetectDisactive","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Cube2ShapeSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Callback of the num 1 shape pick. It lowers Circle2Shape and regrows Circle2ShapeSample, the
	/// sample the cream gate and the judge of this path read.
	/// </summary>
	void Cake2AriveReturnCube () 
	{
		iTween.MoveTo(GameObject.Find("Circle2Shape"),iTween.Hash("x",-2.59f,"y",0.01f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2BtnDetectDisactive","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Circle2ShapeSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Hides Circle2Shape after its return move.
	/// </summary>
	void Cake2BtnDetectDisactive () 
	{
		GameObject.Find("Circle2Shape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Hides Cube2Shape after its return move.
	/// </summary>
	void Cake2CubeBtnDetectDisactive () 
	{
		GameObject.Find("Cube2Shape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Cream gate for cake 2's main path. C2ButtonDetector3 and C2ButtonDetector4 open and
	/// CreamMachineLite1 lights only when Circle2ShapeSample is at full scale. After Cake2Restart
	/// that sample is 0 until a new num 1 shape pick regrows it.
	/// </summary>
	void Cake2CreamShapeBtnActive () 
	{
		if(GameObject.Find("Circle2ShapeSample").transform.localScale.x >=1)
		{
			GameObject.Find("C2ButtonDetector3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("C2ButtonDetector4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("C2ButtonDetector3").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("C2ButtonDetector4").GetComponent<tk2dButton>().enabled = true;
			
			iTween.ScaleTo(GameObject.Find("CreamMachineLite1"),iTween.Hash("x",1f,"y",1f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
	}

	/// <summary>
	/// Cream choice for cake 2, using the Circle2 pieces and samples. Example: num 2 shrinks
	/// Circle2ChocolateDoShapeSample, and its callback regrows Circle2StrawberryDoShapeSample, the
	/// state Cake2RobotHandle looks for at this machine.
	/// </summary>
	void Cake2OnPressedCreamShapeBtn (int num) 
	{
		if(num==1)
		{
			iTween.MoveTo(GameObject.Find("Circle2StrawberryDo"),iTween.Hash("x",-1.06f,"y",1.43f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2ChoclateAriveReturnStrawberry","oncompletetarget",this.gameObject));
			GameObject.Find("Circle2StrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Circle2StrawberryDoShapeSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
		if(num==2)
		{
			iTween.MoveTo(GameObject.Find("Circle2ChoclateDo"),iTween.Hash("x",-1.06f,"y",1.43f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2StrawberryAriveReturnChocolate","oncompletetarget",this.gameObject));
			GameObject.Find("Circle2ChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Circle2ChocolateDoShapeSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
	}

	/// <summary>
	/// Callback of cake 2's strawberry cream pick. It restores Circle2ChoclateDo and the chocolate
	/// sample.
	/// </summary>
	void Cake2ChoclateAriveReturnStrawberry () 
	{
		iTween.MoveTo(GameObject.Find("Circle2ChoclateDo"),iTween.Hash("x",-1.03f,"y",0.01f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2ChocoDoBtnDetectDisactive","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Circle2ChocolateDoShapeSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Callback of cake 2's chocolate cream pick. It restores Circle2StrawberryDo and the
	/// strawberry sample.
	/// </summary>
	void Cake2StrawberryAriveReturnChocolate () 
	{
		iTween.MoveTo(GameObject.Find("Circle2StrawberryDo"),iTween.Hash("x",-1.03f,"y",0.01f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2StrawDoBtnDetectDisactive","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Circle2StrawberryDoShapeSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Hides Circle2ChoclateDo once it is back down.
	/// </summary>
	void Cake2ChocoDoBtnDetectDisactive () 
	{
		GameObject.Find("Circle2ChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Hides Circle2StrawberryDo once it is back down.
	/// </summary>
	void Cake2StrawDoBtnDetectDisactive () 
	{
		GameObject.Find("Circle2StrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Leaving cake 2's shape machine. It hides the Circle2Shape and Cube2Shape sprites.
	/// </summary>
	void Cake2ShapeMachineAndBtnDisactive()
	{
		GameObject.Find("C2ButtonDetector1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("C2ButtonDetector2").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("Circle2Shape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("C2ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		iTween.ScaleTo(GameObject.Find("ShapeMachineLite"),iTween.Hash("x",0f,"y",0f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
		GameObject.Find("Cube2Shape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("C2ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Splash gate for cake 2. C2ButtonDetector5 and C2ButtonDetector6 open if either Circle2 cream
	/// sample is at full scale. Example: right after Cake2Restart both are 0, so the gate stays
	/// shut until a cream pick's callback regrows one.
	/// </summary>
	void Cake2SplashMachineBtnActive()
	{
		if(GameObject.Find("Circle2ChocolateDoShapeSample").transform.localScale.x>=1 || GameObject.Find("Circle2StrawberryDoShapeSample").transform.localScale.x >=1 )
		{
			GameObject.Find("C2ButtonDetector5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("C2ButtonDetector6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("C2ButtonDetector5").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("C2ButtonDetector6").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Splash choice for cake 2, with the same heights and timings as cake 1's splash choice but on
	/// the Circle2 ribbons and samples.
	/// </summary>
	void Cake2OnPressedSplashMachinBtn (int num) 
	{
		if(num==1)
		{
			iTween.MoveTo(GameObject.Find("Circle2StrawberrySplashRibbon"),iTween.Hash("x",0.67f,"y",1.31f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2ChoclateSplashAriveReturnStrawberry","oncompletetarget",this.gameObject));
			GameObject.Find("Circle2StrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Circle2StrawberrySplashSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
		if(num==2)
		{
			iTween.MoveTo(GameObject.Find("Circle2ChoclateSplashRibbon"),iTween.Hash("x",0.64f,"y",1.32f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2StrawberrySplashAriveReturnChocolate","oncompletetarget",this.gameObject));
			GameObject.Find("Circle2ChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Circle2ChocolateSplashSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
	}

	/// <summary>
	/// Callback of cake 2's strawberry splash pick. It restores the chocolate ribbon and sample.
	/// </summary>
	void Cake2ChoclateSplashAriveReturnStrawberry () 
	{
		iTween.MoveTo(GameObject.Find("Circle2ChoclateSplashRibbon"),iTween.Hash("x",0.67f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2ChocoSplashBtnDetectDisactive","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Circle2ChocolateSplashSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Callback of cake 2's chocolate splash pick. It restores the strawberry ribbon and sample.
	/// </summary>
	void Cake2StrawberrySplashAriveReturnChocolate () 
	{
		iTween.MoveTo(GameObject.Find("Circle2StrawberrySplashRibbon"),iTween.Hash("x",0.67f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2StrawSplashBtnDetectDisactive","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Circle2StrawberrySplashSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Hides Circle2ChoclateSplashRibbon once it is down.
	/// </summary>
	void Cake2ChocoSplashBtnDetectDisactive () 
	{
		GameObject.Find("Circle2ChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Hides Circle2StrawberrySplashRibbon once it is down.
	/// </summary>
	void Cake2StrawSplashBtnDetectDisactive () 
	{
		GameObject.Find("Circle2StrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Shuts C2ButtonDetector3 and C2ButtonDetector4 and snaps the shared cream light to zero.
	/// </summary>
	void Cake2DoMachineAndBtnDisactive()
	{
		GameObject.Find("C2ButtonDetector3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("C2ButtonDetector4").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("C2ButtonDetector3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		iTween.ScaleTo(GameObject.Find("CreamMachineLite1"),iTween.Hash("x",0f,"y",0f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
		GameObject.Find("C2ButtonDetector4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Topping gate for cake 2. It is also rerun when _CakeSteps falls back to 4.
	/// </summary>
	void Cake2TopingMachineBtnActive()
	{
		if(GameObject.Find("Circle2ChocolateSplashSample").transform.localScale.x>=1 || GameObject.Find("Circle2StrawberrySplashSample").transform.localScale.x >=1 )
		{
			GameObject.Find("C2ButtonDetector7").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("C2ButtonDetector8").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("C2ButtonDetector7").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("C2ButtonDetector8").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Topping choice for cake 2, on the Circle2 topping pieces and samples. It is the last choice
	/// before Cake2RobotHandle.
	/// </summary>
	void Cake2OnPressedTopingMachinBtn (int num) 
	{
		if(num==1)
		{
			iTween.MoveTo(GameObject.Find("Circle2StrawberryToping"),iTween.Hash("x",2.27f,"y",1.89f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2ChoclateTopingAriveReturnStrawberry","oncompletetarget",this.gameObject));
			GameObject.Find("Circle2StrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Circle2StrawberryTopingSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
		if(num==2)
		{
			iTween.MoveTo(GameObject.Find("Circle2ChocolateToping"),iTween.Hash("x",2.27f,"y",1.89f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2StrawberryTopingAriveReturnChocolate","oncompletetarget",this.gameObject));
			GameObject.Find("Circle2ChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Circle2ChocolateTopingSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
	}

	/// <summary>
	/// Callback of cake 2's strawberry topping pick. It restores the chocolate topping piece and
	/// sample.
	/// </summary>
	void Cake2ChoclateTopingAriveReturnStrawberry () 
	{
		iTween.MoveTo(GameObject.Find("Circle2ChocolateToping"),iTween.Hash("x",2.22f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2ChocoTopingBtnDetectDisactive","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Circle2ChocolateTopingSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Callback of cake 2's chocolate topping pick. It restores Circle2StrawberryTopingSample, the
	/// third sample Cake2RobotHandle reads.
	/// </summary>
	void Cake2StrawberryTopingAriveReturnChocolate () 
	{
		iTween.MoveTo(GameObject.Find("Circle2StrawberryToping"),iTween.Hash("x",2.22f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2StrawTopingBtnDetectDisactive","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Circle2StrawberryTopingSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Hides Circle2ChocolateToping after its return move.
	/// </summary>
	void Cake2ChocoTopingBtnDetectDisactive () 
	{
		GameObject.Find("Circle2ChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Hides Circle2StrawberryToping after its return move.
	/// </summary>
	void Cake2StrawTopingBtnDetectDisactive () 
	{
		GameObject.Find("Circle2StrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Shuts C2ButtonDetector5 and C2ButtonDetector6.
	/// </summary>
	void Cake2SplashMachineAndBtnDisactive()
	{
		GameObject.Find("C2ButtonDetector5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("C2ButtonDetector6").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("C2ButtonDetector5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("C2ButtonDetector6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Shuts C2ButtonDetector7 and C2ButtonDetector8.
	/// </summary>
	void Cake2TopingMachineAndBtnDisactive()
	{
		GameObject.Find("C2ButtonDetector7").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("C2ButtonDetector8").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("C2ButtonDetector7").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("C2ButtonDetector8").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}


	/// <summary>
	/// Judges cake 2. It accepts only when the three Circle2 strawberry samples are at full scale,
	/// so strawberry must not be the last pick at any machine, and the Circle2 shape sample too, so
	/// a cake of the S2 path's shape is rejected. GiftCount2 is lit before the robot moves.
	/// </summary>
	void Cake2RobotHandle () 
	{
		if(GameObject.Find("Circle2StrawberryDoShapeSample").transform.localScale.x >= 1
			&& GameObject.Find("Circle2StrawberrySplashSample").transform.localScale.x >= 1
			&& GameObject.Find("Circle2StrawberryTopingSample").transform.localScale.x >= 1
			&& GameObject.Find("Circle2ShapeSample").transform.localScale.x >= 1)
		{
					print("cake2 if");
				GameObject.Find("GiftCount2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
					// Accepted: the robot makes the same 3 s trip as for cake 1, and
					// Cake2RobotBack follows.
					iTween.MoveTo(GameObject.Find("Robot"),iTween.Hash("x",4.15f,"y",0.87f,"time",3.0f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2RobotBack","oncompletetarget",this.gameObject));
		}
		else
		{
			print("Cake2 else ");
			// Rejected: CakeTray2 drops and shrinks as cake 1's tray does. Cake2InBsiktComplete
			// then resets only cake 2 and does not reload the scene, so cake 1's GiftCount1 stays
			// lit.
			iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash ("x",3.99f,"y",-2.22f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2InBsiktComplete","oncompletetarget",this.gameObject));
			iTween.ScaleTo(GameObject.Find("CakeTray2"),iTween.Hash ("x",0.0f,"y",0f,"time",1.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
			GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		}
	}

	/// <summary>
	/// End of an accepted cake 2. The robot leaves over 3 s, and its completion calls next, which
	/// loads LevelSelection. CakeTray2 is hidden at once by a zero-length scale tween.
	/// </summary>
	void Cake2RobotBack () 
	{
		iTween.MoveTo(GameObject.Find("Robot"),iTween.Hash("x",2.71f,"y",5.48f,"time",3.0f,"easetype",iTween.EaseType.linear,"oncomplete","next","oncompletetarget",this.gameObject));
		iTween.ScaleTo(GameObject.Find("CakeTray2"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
	}
	
	/// <summary>
	/// Completion of cake 2's rejection: Cake2Restart rebuilds the cake, then the approval covers
	/// swap back.
	/// </summary>
	void Cake2InBsiktComplete ()
	{

		Cake2Restart();
		GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
	}

	/// <summary>
	/// Rebuilds cake 2 for another try. All fourteen Circle2 and Cube2 samples are zeroed, so every
	/// gate and the judge need fresh picks. Example: Cake2RobotHandle needs the three Circle2
	/// strawberry samples back at 1, which in this class happens only in the callbacks of chocolate
	/// picks, and it also needs a num 1 shape pick.
	/// </summary>
	void Cake2Restart () 
	{
		iTween.ScaleTo(GameObject.Find("Circle2StrawberryDoShapeSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("Circle2StrawberrySplashSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("Circle2StrawberryTopingSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("Circle2ShapeSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("Circle2ChocolateDoShapeSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("Circle2ChocolateSplashSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("Circle2ChocolateTopingSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		
		iTween.ScaleTo(GameObject.Find("Cube2StrawberryDoShapeSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("Cube2StrawberrySplashSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("Cube2StrawberryTopingSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("Cube2ShapeSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("Cube2ChocolateDoShapeSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		iTween.ScaleTo(GameObject.Find("Cube2ChocolateSplashSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		iTween.ScaleTo(GameObject.Find("Cube2ChocolateTopingSample"),iTween.Hash ("x",0.0f,"y",0f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		
		// Puts CakeTray2 back at its local start position; the Vector2 sets z to 0. The tray's
		// scale is restored, and the counters are zeroed at once, so the next forward press goes
		// to stop 1 after the approach that Invoke starts 3 s later.
		GameObject.Find("CakeTray2").transform.localPosition = new Vector2(-4.55f,1.18f);
		iTween.ScaleTo(GameObject.Find("CakeTray2"),iTween.Hash ("x",1.0f,"y",1f,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));	
		Invoke("Cake2TrayArived1",3.0f);
		_CakeSteps = 0;
		_Square2Steps = 0;
	}

	/// <summary>
	/// Cube path of cake 2, counted in _Square2Steps. Unlike the other handlers, the sound plays
	/// only on forward presses. Its leaving and arrival methods are the "S2" ones.
	/// </summary>
	void OnRightBtnPressedS2 (int num) 
	{
		if(num==1)
		{
			GameObject.Find ("random" + Random.Range (1,15)).GetComponent<AudioSource> ().Play();
			
			_Square2Steps++;
			
			// Reaching 1 going forward needs back presses to 0 first. This arrival names no
			// callback, so cake 2's shape buttons are not reopened.
			if(_Square2Steps == 1)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",-2.57f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
			}
			
			if(_Square2Steps == 2)
			{
				// Step 2 shuts cake 2's shape machine. On arrival, the cream gate reads
				// Cube2ShapeSample, which the num 2 shape pick left at full scale.
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",-1.06f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","CreamShapeBtnActiveS2","oncompletetarget",this.gameObject));
				ShapeMachineAndBtnDisactiveS2();
			}
			
			
			if(_Square2Steps == 3)
			{
					// Step 3 shuts ButtonDetectorS3 and ButtonDetectorS4. The splash gate reads
					// the Cube2 cream samples.
					iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",0.68f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","SplashMachineBtnActiveS2","oncompletetarget",this.gameObject));
				DoMachineAndBtnDisactiveS2();
			}
			
			
			if(_Square2Steps == 4)
			{
				// Step 4 shuts ButtonDetectorS5 and ButtonDetectorS6. The topping gate reads the
				// Cube2 splash samples.
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",2.11f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","TopingMachineBtnActiveS2","oncompletetarget",this.gameObject));
				SplashMachineAndBtnDisactiveS2();
			}
			
			
			if(_Square2Steps == 5)
			{
				// Step 5 hands CakeTray2 to Cake2RobotHandle. None of the Cube2 choices made on
				// this path is among the samples it reads.
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",4.28f,"y",-0.53f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2RobotHandle","oncompletetarget",this.gameObject));
				TopingMachineAndBtnDisactiveS2();
				S2RightBtnDisactive();
			}
		}
		
		if(num==2)
		{
			
			// Back steps follow the other handlers: arrivals at 1 to 3 reopen nothing, at 4 the S2
			// topping gate runs, and a count of 0 or below leaves the tray in place.
			_Square2Steps--;
			
			if(_Square2Steps == 1)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",-2.57f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
				DoMachineAndBtnDisactiveS2();
				
			}
			if(_Square2Steps == 2)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",-1.06f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
				SplashMachineAndBtnDisactiveS2();
			}
			
			
			if(_Square2Steps == 3)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",0.68f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete"," ","oncompletetarget",this.gameObject));
				TopingMachineAndBtnDisactiveS2();
			}
			
			
			if(_Square2Steps == 4)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",2.11f,"y",-0.48f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","TopingMachineBtnActiveS2","oncompletetarget",this.gameObject));
				SplashMachineAndBtnDisactiveS2();
			}
			
			
			// At 5 going back, the tray is judged by Cake2RobotHandle, as on the forward step.
			if(_Square2Steps == 5)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"),iTween.Hash("x",4.28f,"y",-0.53f,"time",1.0f,"easetype",iTween.EaseType.linear,"oncomplete","Cake2RobotHandle","oncompletetarget",this.gameObject));
				TopingMachineAndBtnDisactiveS2();
			}
		}
	}
	
	/// <summary>
	/// Cream gate for the S2 path. ButtonDetectorS3 and ButtonDetectorS4 open and CreamMachineLite1
	/// lights when Cube2ShapeSample is at full scale.
	/// </summary>
	void CreamShapeBtnActiveS2 () 
	{
		
		if(GameObject.Find("Cube2ShapeSample").transform.localScale.x >=1 || GameObject.Find("Cube2ShapeSample").transform.localScale.x >=1 )
		{
			GameObject.Find("ButtonDetectorS3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("ButtonDetectorS4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("ButtonDetectorS3").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetectorS4").GetComponent<tk2dButton>().enabled = true;
			
			iTween.ScaleTo(GameObject.Find("CreamMachineLite1"),iTween.Hash("x",1f,"y",1f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
	}
	/// <summary>
	/// Cream choice for the cube cake of cake 2. Both presses and both return callbacks use the
	/// Cube2 samples.
	/// </summary>
	void OnPressedCreamShapeBtnS2 (int num) 
	{
		if(num==1)
		{
			iTween.MoveTo(GameObject.Find("Cube2StrawberryDo"),iTween.Hash("x",-1.06f,"y",1.43f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChoclateAriveReturnStrawberryS2","oncompletetarget",this.gameObject));
			GameObject.Find("Cube2StrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Cube2StrawberryDoShapeSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
		if(num==2)
		{
			
			iTween.MoveTo(GameObject.Find("Cube2ChoclateDo"),iTween.Hash("x",-1.06f,"y",1.43f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawberryAriveReturnChocolateS2","oncompletetarget",this.gameObject));
			GameObject.Find("Cube2ChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Cube2ChocolateDoShapeSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
	}
	/// <summary>
	/// Callback of the S2 strawberry cream pick. Cube2ChoclateDo returns down and
	/// Cube2ChocolateDoShapeSample regrows.
	/// </summary>
	void CircleChoclateAriveReturnStrawberryS2 () 
	{
		
		iTween.MoveTo(GameObject.Find("Cube2ChoclateDo"),iTween.Hash("x",-1.03f,"y",0.01f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChocoDoBtnDetectDisactiveS2","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Cube2ChocolateDoShapeSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}
	
	/// <summary>
	/// Callback of the S2 chocolate cream pick. Cube2StrawberryDo returns down and its sample
	/// regrows.
	/// </summary>
	void CircleStrawberryAriveReturnChocolateS2 () 
	{
		
		
		
		
		iTween.MoveTo(GameObject.Find("Cube2StrawberryDo"),iTween.Hash("x",-1.03f,"y",0.01f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawDoBtnDetectDisactiveS2","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Cube2StrawberryDoShapeSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
		
	}
	/// <summary>
	/// Hides Cube2ChoclateDo after its return move.
	/// </summary>
	void CircleChocoDoBtnDetectDisactiveS2 () 
	{
		GameObject.Find("Cube2ChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Hides Cube2StrawberryDo after its return move.
	/// </summary>
	void CircleStrawDoBtnDetectDisactiveS2 () 
	{
		GameObject.Find("Cube2StrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	
	/// <summary>
	/// Turns off cake 2's shape detectors and hides Cube2Shape and Circle2Shape.
	/// OnRightBtnPressedS2 calls it when the tray leaves the shape machine.
	/// </summary>
	void ShapeMachineAndBtnDisactiveS2()
	{
		GameObject.Find("C2ButtonDetector1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("C2ButtonDetector2").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("Cube2Shape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("C2ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		 iTween.ScaleTo(GameObject.Find("ShapeMachineLite"),iTween.Hash("x",0f,"y",0f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
		GameObject.Find("Circle2Shape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("C2ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Splash gate for the S2 path. It reads the Cube2 cream samples, which are both 0 after
	/// Cake2Restart until a cream pick regrows one.
	/// </summary>
	void SplashMachineBtnActiveS2()
	{
		if(GameObject.Find("Cube2ChocolateDoShapeSample").transform.localScale.x>=1 || GameObject.Find("Cube2StrawberryDoShapeSample").transform.localScale.x >=1 )
		{
			GameObject.Find("ButtonDetectorS5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("ButtonDetectorS6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("ButtonDetectorS5").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetectorS6").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Splash choice for the cube cake of cake 2. Both presses and the return callbacks use the Cube2
	/// samples.
	/// </summary>
	void OnPressedSplashMachinBtnS2 (int num) 
	{
		if(num==1)
		{
			iTween.MoveTo(GameObject.Find("Cube2StrawberrySplashRibbon"),iTween.Hash("x",0.67f,"y",1.31f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChoclateSplashAriveReturnStrawberryS2","oncompletetarget",this.gameObject));
			GameObject.Find("Cube2StrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Cube2StrawberrySplashSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
		if(num==2)
		{
			
			iTween.MoveTo(GameObject.Find("Cube2ChoclateSplashRibbon"),iTween.Hash("x",0.64f,"y",1.32f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawberrySplashAriveReturnChocolateS2","oncompletetarget",this.gameObject));
			GameObject.Find("Cube2ChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Cube2ChocolateSplashSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
	}
	
	/// <summary>
	/// Callback of the S2 strawberry splash pick. It restores the Cube2 chocolate ribbon and
	/// sample.
	/// </summary>
	void CircleChoclateSplashAriveReturnStrawberryS2 () 
	{
		
		iTween.MoveTo(GameObject.Find("Cube2ChoclateSplashRibbon"),iTween.Hash("x",0.67f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChocoSplashBtnDetectDisactiveS2","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Cube2ChocolateSplashSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}
	
	/// <summary>
	/// Callback of the S2 chocolate splash pick. It restores the Cube2 strawberry ribbon and
	/// sample.
	/// </summary>
	void CircleStrawberrySplashAriveReturnChocolateS2 () 
	{
		iTween.MoveTo(GameObject.Find("Cube2StrawberrySplashRibbon"),iTween.Hash("x",0.67f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawSplashBtnDetectDisactiveS2","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Cube2StrawberrySplashSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
	}
	/// <summary>
	/// Hides Cube2ChoclateSplashRibbon once it is down.
	/// </summary>
	void CircleChocoSplashBtnDetectDisactiveS2 () 
	{
		GameObject.Find("Cube2ChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	/// <summary>
	/// Hides Cube2StrawberrySplashRibbon once it is down.
	/// </summary>
	void CircleStrawSplashBtnDetectDisactiveS2 () 
	{
		GameObject.Find("Cube2StrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Shuts ButtonDetectorS3 and ButtonDetectorS4 and snaps the shared cream light to zero.
	/// </summary>
	void DoMachineAndBtnDisactiveS2()
	{
		GameObject.Find("ButtonDetectorS3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorS4").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("ButtonDetectorS3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		 iTween.ScaleTo(GameObject.Find("CreamMachineLite1"),iTween.Hash("x",0f,"y",0f,"time",0.0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
		GameObject.Find("ButtonDetectorS4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Topping gate for the S2 path. It reads the Cube2 splash samples and opens ButtonDetectorS7
	/// and ButtonDetectorS8.
	/// </summary>
	void TopingMachineBtnActiveS2()
	{
		if(GameObject.Find("Cube2ChocolateSplashSample").transform.localScale.x>=1 || GameObject.Find("Cube2StrawberrySplashSample").transform.localScale.x >=1 )
		{
			GameObject.Find("ButtonDetectorS7").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("ButtonDetectorS8").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find("ButtonDetectorS7").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetectorS8").GetComponent<tk2dButton>().enabled = true;
		}
	}
	/// <summary>
	/// Topping choice for the S2 path, on the Cube2 topping pieces and samples and with the same
	/// positions as the other topping choices.
	/// </summary>
	void OnPressedTopingMachinBtnS2 (int num) 
	{
		if(num==1)
		{
			iTween.MoveTo(GameObject.Find("Cube2StrawberryToping"),iTween.Hash("x",2.27f,"y",1.89f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChoclateTopingAriveReturnStrawberryS2","oncompletetarget",this.gameObject));
			GameObject.Find("Cube2StrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Cube2StrawberryTopingSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}
		
		if(num==2)
		{
			iTween.MoveTo(GameObject.Find("Cube2ChocolateToping"),iTween.Hash("x",2.27f,"y",1.89f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawberryTopingAriveReturnChocolateS2","oncompletetarget",this.gameObject));
			GameObject.Find("Cube2ChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			
			iTween.ScaleTo(GameObject.Find("Cube2ChocolateTopingSample"),iTween.Hash("x",0f,"y",0f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		}	
	}
	
	/// <summary>
	/// Callback of the S2 strawberry topping pick. It restores Cube2ChocolateToping and its sample.
	/// </summary>
	void CircleChoclateTopingAriveReturnStrawberryS2 () 
	{
		
		iTween.MoveTo(GameObject.Find("Cube2ChocolateToping"),iTween.Hash("x",2.22f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleChocoTopingBtnDetectDisactiveS2","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Cube2ChocolateTopingSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
	}
	
	/// <summary>
	/// Callback of the S2 chocolate topping pick. It restores Cube2StrawberryToping and its sample.
	/// </summary>
	void CircleStrawberryTopingAriveReturnChocolateS2 () 
	{
		
		iTween.MoveTo(GameObject.Find("Cube2StrawberryToping"),iTween.Hash("x",2.22f,"y",-0.18f,"time",0.25f,"easetype",iTween.EaseType.linear,"oncomplete","CircleStrawTopingBtnDetectDisactiveS2","oncompletetarget",this.gameObject));
		
		iTween.ScaleTo(GameObject.Find("Cube2StrawberryTopingSample"),iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none,"oncomplete"," ","oncompletetarget",this.gameObject));
		
	}
	/// <summary>
	/// Hides Cube2ChocolateToping after its return move.
	/// </summary>
	void CircleChocoTopingBtnDetectDisactiveS2 () 
	{
		GameObject.Find("Cube2ChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Hides Cube2StrawberryToping after its return move.
	/// </summary>
	void CircleStrawTopingBtnDetectDisactiveS2 () 
	{
		GameObject.Find("Cube2StrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Shuts ButtonDetectorS5 and ButtonDetectorS6.
	/// </summary>
	void SplashMachineAndBtnDisactiveS2()
	{
		GameObject.Find("ButtonDetectorS5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorS6").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("ButtonDetectorS5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		
		GameObject.Find("ButtonDetectorS6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}
	
	/// <summary>
	/// Shuts ButtonDetectorS7 and ButtonDetectorS8, both when leaving the topping machine and when
	/// arriving back at stop 3.
	/// </summary>
	void TopingMachineAndBtnDisactiveS2()
	{
		GameObject.Find("ButtonDetectorS7").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorS8").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("ButtonDetectorS7").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("ButtonDetectorS8").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Public end-of-level effect. The next object bounces to (8.91, -1.14) over 1 s and then gets
	/// a LeftArrowEffect, two particle systems play, and two sounds start together.
	/// </summary>
	public void endscene()
	{
		iTween.MoveTo(GameObject.Find("next"),iTween.Hash("x",8.91f,"y",-1.14f,"time",1.0f,"easetype",iTween.EaseType.easeOutBounce,"oncomplete","nexteffect","oncompletetarget",this.gameObject));
		// The loop bound is inclusive, so subpar1 and subpar2 are the two systems played.
		for (int i = 1; i <=2 ; i++) {
			GameObject.Find ("subpar" + i).GetComponent<ParticleSystem> ().Play ();
		}
		GameObject.Find ("task5").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("task4").GetComponent<AudioSource> ().Play ();
	}
	
	/// <summary>
	/// Completion callback of the bounce in endscene. The arrow effect is added only after the move
	/// ends.
	/// </summary>
	void nexteffect()
	{
		GameObject.Find ("next").AddComponent<LeftArrowEffect> ();
	}
	
	/// <summary>
	/// Completion callback of Cake2RobotBack. It leaves this level for the LevelSelection scene.
	/// </summary>
	void next()
	{
		Application.LoadLevel ("LevelSelection");
	}
	
	// Update is called once per frame
	void Update () {
 
	}
}
