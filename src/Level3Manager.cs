/*
 * Runs the cake rounds of a Unity level. A tray slides past four stations, the player picks one of
 * two options at each, and the finished cake is compared with a sample cake, then either packed or
 * thrown away. Control moves almost entirely through iTween oncomplete callbacks and Invoke timers
 * that name methods by string, so renaming one of those methods breaks the chain without a compile
 * error. Scene objects are looked up with GameObject.Find, and most names are built from the
 * shared counters _Steps, _SelectedShape, _SelectedChildShape and _LevelNumber. Four cakes are
 * made in turn, counted by _LevelSaver, and after the fourth the next level is unlocked in
 * PlayerPrefs.
 */
using UnityEngine;

public class Level3Manager : MonoBehaviour
{

    // GameObject Declare 
    public GameObject _NewTray;


    // intiger Declare
    int _Shape1_Index=1;
    /// <summary>
    /// Stop the tray stands at. 1 to 4 are the pick stations and 5 ends the round. 0 is the start
    /// position, and for 0 or below no tray tween is started.
    /// </summary>
    int _Steps=0;
    int _CakeIndex=0;
    /// <summary>
    /// Pick made at station 1, either 1 or 2. 0 means no pick yet, which CheckDropingState uses to
    /// decide whether to enable the station 1 buttons.
    /// </summary>
    int _SelectedShape=0;
    /// <summary>
    /// Pick made at station 2. It is also part of the object names used at station 3.
    /// </summary>
    int _SelectedChildShape=0;
    /// <summary>
    /// Cleared for one second by each arrow press that moves the tray, and by DisMissCake until
    /// ResetTray runs. While it is false, presses do not change _Steps.
    /// </summary>
    bool _IsMoveState=true;
    /// <summary>
    /// When true as the tray arrives, DropShapeBtnActive enables the two pick buttons of the
    /// current station. CheckDropingState recomputes it after every arrow press.
    /// </summary>
    bool _CheckIsForword=false;

    int _CheckShape1 = 0;
    int _CheckShape2 = 0;
    /// <summary>
    /// _CheckShape3 and _CheckShape4 hold the picks made at stations 3 and 4. 0 means none.
    /// </summary>
    int _CheckShape3 = 0;
    int _CheckShape4= 0;
    /// <summary>
    /// Number spliced into the tray object names. It normally equals _LevelSaver, but DropDoBtn and
    /// SetTopingOnjValue can change it for one cake, and StartTray and ActiveRobot set it back.
    /// </summary>
    private int _LevelNumber = 1;
    /// <summary>
    /// Number of the current cake, from 1 to 4. CountCake raises it and treats 5 as level done.
    /// ResetAllVariable leaves it alone, so it carries over from one tray to the next.
    /// </summary>
    private int _LevelSaver = 1;

    /// <summary>
    /// Selects which SampleCake, PakingCake and PakedCake objects belong to the current cake.
    /// CountCake keeps it equal to _LevelSaver.
    /// </summary>
    int _ActiveSampleCake=1;

    bool _CheckTrayHaveSomthing=true;
    bool _ShapeSelected=false;
    bool _IsDropShape1=true;
    /// <summary>
    /// Each flag is set by the pick at the previous station. CheckDropingState enables stations 2,
    /// 3 and 4 only once their flag is on, so stations must be filled in order.
    /// </summary>
    bool _IsDropShape2=false;
    bool _IsDropShape3=false;
    bool _IsDropShape4=false;

    /// <summary>
    /// Which result popup is showing, 1 for approved and 2 for rejected. MoveBackPerformancePopUp
    /// reads it back to choose the next callback.
    /// </summary>
    int _PopUpIndex=0;
    // Use this for initialization
    void Start ()
    {
        // Shows the four CakeLine sprites and hides every sample cake except the one for the first
        // cake.
        for (int i = 1; i < 5; i++)
        {
            GameObject.Find("CakeLine" + i).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);   
        }
       
        for(int i = 1; i<5; i++)
        {
            GameObject.Find("SampleCake" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        }
        GameObject.Find("SampleCake"+_LevelNumber).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
        // The girl walks in over two seconds, and the welcome popup waits the same two seconds, so
        // it lands after she arrives. Its completion continues in MoveBackWelcomePopUp.
        iTween.MoveTo(GameObject.Find("Girl"), iTween.Hash("x", 2.83f, "y", -1.11f, "time", 2.0f, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("WelcomePopup"), iTween.Hash("x", -1.107054f, "y", -2f, "delay",2.0f, "time", 2.0f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "MoveBackWelcomePopUp", "oncompletetarget", gameObject));

    }
    void MoveBackWelcomePopUp()
    {
        // Both leave after a three second pause. Only the popup's tween carries the callback,
        // which builds the first tray through ActiveTray.
        iTween.MoveTo(GameObject.Find("Girl"), iTween.Hash("x", 7f, "y", -1.11f,"time",2f,"delay",3f, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("WelcomePopup"), iTween.Hash("x",-13.107054f, "y", -2f,"delay",3.0f, "time", 2.0f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "ActiveTray", "oncompletetarget", gameObject));
    }
    void ActiveTray()
    {
        // ResetTray must run first, because it creates the CakeTray object and clears the state
        // that StartTray then moves and relies on.
        ResetTray();
        StartTray();
    }
    void StartTray()
    {
        GameObject.Find("sound2").GetComponent<AudioSource>().Play();
        // Undoes any change that DropDoBtn or SetTopingOnjValue made to _LevelNumber for the
        // previous tray.
        _LevelNumber = _LevelSaver;

        // The slide has two legs. The second waits two seconds, the length of the first, so the
        // tray ends at x -3.92 before the arrow buttons are enabled.
        iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -4.45f, "y", -0.49f, "time", 2.0f, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -3.92f, "y", -0.48f,"time",2.0f,"delay",2.0f,"easetype", iTween.EaseType.linear,"oncomplete", "MoveBtnActive", "oncompletetarget", gameObject));
    }
    void MoveBtnActive()
    {
        // The arrows stay disabled until the tray has arrived, so _Steps cannot advance during the
        // entry slide.
        GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Arrow handler, where num 1 steps forward and 2 steps back. The step counter changes only
    /// while the one second lock is open, but the tray is sent to the stop for the current _Steps
    /// on every call. Stops 1 to 4 finish in DropShapeBtnActive, and stop 5 ends the round in
    /// CheckCompleteCake.
    /// </summary>
    private void OnRightBtnPressed(int num)
    {
        if (_IsMoveState)
        {
            if (num == 1)
            {
                _Steps = _Steps + 1;
                _CheckIsForword = true;
            }
            if (num == 2)
            {
                _Steps = _Steps - 1;
                _CheckIsForword = false;
            }
            _IsMoveState = false;
            // Reopens the lock after one second, which matches the length of each tray move below.
            Invoke("ActiveMoveState", 1);
        }
        

        if(_Steps==1)
        {
            iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -2.57f, "y", -0.48f, "time", 1.0f, "easetype", iTween.EaseType.linear,"oncomplete", "DropShapeBtnActive", "oncompletetarget", gameObject));
        }
        if (_Steps == 2)
        {
            iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -1.06f, "y", -0.48f, "time", 1.0f, "easetype", iTween.EaseType.linear, "oncomplete", "DropShapeBtnActive", "oncompletetarget", gameObject));
        }
        if (_Steps == 3)
        {
            iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 0.68f, "y", -0.48f, "time", 1.0f, "easetype", iTween.EaseType.linear, "oncomplete", "DropShapeBtnActive", "oncompletetarget", gameObject));
        }
        if (_Steps == 4)
        {
            iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 2.24f, "y", -0.48f, "time", 1.0f, "easetype", iTween.EaseType.linear, "oncomplete", "DropShapeBtnActive", "oncompletetarget", gameObject));
            // Sets the _LevelNumber used for the topping object names as soon as the tray heads to
            // station 4. This happens before the station 4 buttons are enabled, so DropToppingBtn
            // always sees the new value.
            SetTopingOnjValue();
        }
        if (_Steps == 5)
        {
            // The arrows stay off until a new tray's entry slide finishes and MoveBtnActive
            // enables them again.
            GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = false;
            iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 4.28f, "y", -0.53f, "time", 1.0f, "easetype", iTween.EaseType.linear, "oncomplete", "CheckCompleteCake", "oncompletetarget", gameObject));
        }
        // Recomputes _CheckIsForword from the picks made so far, replacing the value set above.
        // The tray tween ends a second later, and DropShapeBtnActive reads the flag then.
        CheckDropingState();
        
    }
    /// <summary>
    /// Runs when the tray reaches stops 1 to 4. It hides and disables all four pairs of pick
    /// buttons, then shows the pair and the light for the current stop. The pair is enabled only
    /// when _CheckIsForword is set, so a station that is already picked, or reached before the
    /// previous one, shows its buttons but ignores presses.
    /// </summary>
    void DropShapeBtnActive()
    {
        print("Call BTn");


        for (int i = 1; i < 5; i++)
        {
            GameObject.Find("ButtonDetector" + i + "_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            GameObject.Find("ButtonDetector" + i + "_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

            GameObject.Find("ButtonDetector" + i + "_1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ButtonDetector" + i + "_2").GetComponent<tk2dButton>().enabled = false;
            // A zero-time scale to 0 hides each station light at once.
            iTween.ScaleTo(GameObject.Find("ShapeMachineLite" + i), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none));
        }
        GameObject.Find("ButtonDetector" + _Steps +"_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("ButtonDetector" + _Steps + "_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

        iTween.ScaleTo(GameObject.Find("ShapeMachineLite"+_Steps), iTween.Hash("x", 1f, "y", 1f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none,"oncomplete","","oncompletetarget",gameObject));
         if(_CheckIsForword)
        {
            print("StepValue : " + _Steps);
            GameObject.Find("ButtonDetector" + _Steps + "_1").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ButtonDetector" + _Steps + "_2").GetComponent<tk2dButton>().enabled = true;
        }
        
    }

    /// <summary>
    /// Handles a pick at station 1 with index 1 or 2. Only one of the two shapes sits on the tray.
    /// If the other one is at full scale, it is shrunk and moved up to y 2.43, and the chosen one
    /// drops onto the tray at x -2.57. The pick also sets _IsDropShape2, which unlocks station 2.
    /// </summary>
    void DropShapeBtn(int index)
    {
        _SelectedShape = index;
        _IsDropShape2 = true;
        print("Selected Shape : " + index);
        if (index == 1)
        {
            // A full-scale x marks the other shape as the one currently shown on the tray.
            if (GameObject.Find("TrayShape1_2").transform.localScale.x == 1)
            {
                iTween.ScaleTo(GameObject.Find("TrayShape1_2"), iTween.Hash("x", 0f, "y", 0f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
                iTween.MoveTo(GameObject.Find("TrayShape1_2"), iTween.Hash("x", -2.57f, "y", 2.43f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.MoveTo(GameObject.Find("TrayShape1_1"), iTween.Hash("x", -2.57f, "y",-0.22f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape1_1"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
            else
            {
                iTween.MoveTo(GameObject.Find("TrayShape1_1"), iTween.Hash("x", -2.57f, "y", -0.22f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape1_1"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
        }
        if (index == 2)
        {
            if (GameObject.Find("TrayShape1_1").transform.localScale.x == 1)
            {
                iTween.ScaleTo(GameObject.Find("TrayShape1_1"), iTween.Hash("x", 0f, "y", 0f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
                iTween.MoveTo(GameObject.Find("TrayShape1_1"), iTween.Hash("x", -2.57f, "y", 2.43f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.MoveTo(GameObject.Find("TrayShape1_2"), iTween.Hash("x", -2.57f, "y", -0.22f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape1_2"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
            else
            {
              

                iTween.MoveTo(GameObject.Find("TrayShape1_2"), iTween.Hash("x", -2.57f, "y", -0.22f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape1_2"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
        }
    }

    /// <summary>
    /// Handles a pick at station 2, using the same swap with names of the form
    /// TrayShape{shape}_2_{level}_{pick}. For example, with shape 1, level 3 and index 2, it shows
    /// TrayShape1_2_3_2 and hides TrayShape1_2_3_1 if that one is at full scale. Sets
    /// _IsDropShape3, which unlocks station 3.
    /// </summary>
    void DropDoBtn(int index)
    {
        _SelectedChildShape = index;
        _IsDropShape3 = true;
       // For shape 2 the button index is ignored. Both the pick and _LevelNumber become 1, so this
       // station and the later ones use level 1 objects until StartTray or ActiveRobot restore the
       // level.
       if(_SelectedShape==2)
        {
            _LevelNumber = 1;
            _SelectedChildShape = 1;
        }
        if (_SelectedChildShape == 1)
        {
            if (GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2").transform.localScale.x == 1)
            {
                iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape + "_2_" + _LevelNumber + "_2"), iTween.Hash("x", 0f, "y", 0f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_2"), iTween.Hash("x", -1.087567f, "y", 2.43f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_1"), iTween.Hash("x", -1.087567f, "y", -0.2f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_1"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
            else
            {
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_1"), iTween.Hash("x", -1.087567f, "y", -0.2f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_1"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
        }
        if (_SelectedChildShape == 2)
        {
            if (GameObject.Find("TrayShape"+_SelectedShape + "_2_" + _LevelNumber + "_1").transform.localScale.x == 1)
            {
                iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape + "_2_" + _LevelNumber + "_1"), iTween.Hash("x", 0f, "y", 0f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_1"), iTween.Hash("x", -1.087567f, "y", 2.43f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_2"), iTween.Hash("x", -1.087567f, "y", -0.22f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_2"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
            else
            {
               

                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_2"), iTween.Hash("x", -1.087567f, "y", -0.22f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_2_" + _LevelNumber + "_2"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
        }
    }

    /// <summary>
    /// Handles a pick at station 3, using the same swap with names
    /// TrayShape{shape}_3_{level}_{child}_{index}. For shape 1, level 2, child 1 and index 2, it
    /// shows TrayShape1_3_2_1_2. The pick is kept in _CheckShape3 for CheckCompleteCake, and
    /// _IsDropShape4 unlocks station 4.
    /// </summary>
    void DropSplashBtn(int index)
    {
        _IsDropShape4 = true;
        _CheckShape3 = index;
        if (index == 1)
        {
            if (GameObject.Find("TrayShape"+_SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_2").transform.localScale.x==1)
            {
                iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_2"), iTween.Hash("x", 0f, "y", 0f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_2"), iTween.Hash("x", 0.66f, "y", 2.43f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_1"), iTween.Hash("x", 0.66f, "y", -0.179f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_1"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
            else
            {
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_1"), iTween.Hash("x", 0.66f, "y", -0.179f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_1"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
        }
        if (index == 2)
        {
            if (GameObject.Find("TrayShape"+_SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_1").transform.localScale.x == 1)
            {
                iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_1"), iTween.Hash("x", 0f, "y", 0f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_1"), iTween.Hash("x", 0.66f, "y", 2.43f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_2"), iTween.Hash("x", 0.66f, "y", -0.179f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_2"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
            else
            {
                

                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_2"), iTween.Hash("x", 0.66f, "y",-0.179f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_3_" + _LevelNumber + "_" + _SelectedChildShape + "_2"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
        }
    }

    /// <summary>
    /// Handles a pick at station 4 with names TrayShape{shape}_4_{level}_{index}. The station 2
    /// pick is not part of the name, but _LevelNumber here is the value SetTopingOnjValue chose on
    /// the way to this station. The pick is stored in _CheckShape4 for CheckCompleteCake.
    /// </summary>
    void DropToppingBtn(int index)
    {
        print("Child shape no " + _SelectedChildShape);
        print("Level no " + _LevelNumber);
        _CheckShape4 = index;
        if (index == 1)
        {
            print("work On : TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_2");

            if (GameObject.Find("TrayShape"+_SelectedShape + "_4_" + _LevelNumber + "_2").transform.localScale.x == 1)
            {
                iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber+"_2"), iTween.Hash("x", 0f, "y", 0f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_2"), iTween.Hash("x", 2.24f, "y", 2.43f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_1"), iTween.Hash("x", 2.24f, "y",-0.2f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape + "_4_" + _LevelNumber+"_1"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
            else
            {
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber+"_1"), iTween.Hash("x", 2.24f, "y", -0.2f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_1"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
        }
        if (index == 2)
        {
            print("work On : TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_1");
            if (GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_1").transform.localScale.x == 1)
            {
                iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_1"), iTween.Hash("x", 0f, "y", 0f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_1"), iTween.Hash("x", 2.24f, "y", 2.43f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_2"), iTween.Hash("x", 2.24f, "y", -0.22f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber+"_2"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
            else
            {
                iTween.MoveTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber+"_2"), iTween.Hash("x", 2.24f, "y", -0.22f, "time", 0.25f, "easetype", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_2"), iTween.Hash("x", 1f, "y", 1f, "time", 0.25f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none));
            }
        }

    }
    /// <summary>
    /// Reopens the arrow lock that OnRightBtnPressed closed.
    /// </summary>
    void ActiveMoveState()
    {
        _IsMoveState = true;
    }
    /// <summary>
    /// Runs when the tray reaches stop 5. A cake passes only with shape 1 and child pick 1, plus
    /// the splash and topping pair for its level: level 1 needs 1 and 1, level 2 needs 2 and 2,
    /// level 3 needs 2 and 1, and level 4 needs 1 and 2. Anything else, including a station left at
    /// 0, is rejected. Either way, the result popup decides what follows.
    /// </summary>
    private void CheckCompleteCake()
    {
        print("Shape1 " + _SelectedShape);
        print("Do " + _SelectedChildShape);
        print("Splash " + _CheckShape3);
        print("Tping " + _CheckShape4);

        // With shape 1 and child pick 1, SetTopingOnjValue leaves _LevelNumber at _LevelSaver, so
        // each branch tests the recipe of the current cake.
        if (_SelectedShape==1 && _SelectedChildShape == 1 && _CheckShape3 == 2 && _CheckShape4==2 && _LevelNumber ==2)
        {
            print("Cake Aproved :");
            ActivePerformancePopUp(1);
            GameObject.Find("sound1").GetComponent<AudioSource>().Play();
        }
        else if(_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 2 && _CheckShape4 == 1 && _LevelNumber == 3)
        {
            print("Cake Aproved :");
            ActivePerformancePopUp(1);
            GameObject.Find("sound1").GetComponent<AudioSource>().Play();
        }else if (_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 1 && _CheckShape4 == 1 && _LevelNumber == 1)
        {
            print("Cake Aproved :");
            ActivePerformancePopUp(1);
            GameObject.Find("sound1").GetComponent<AudioSource>().Play();
        }
        else if (_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 1 && _CheckShape4 == 2 && _LevelNumber == 4)
        {
            print("Cake Aproved :");
            ActivePerformancePopUp(1);
            GameObject.Find("sound1").GetComponent<AudioSource>().Play();
        }
        else
        {
            print("Cake Rejected : ");
            ActivePerformancePopUp(2);

        }
    }

    /// <summary>
    /// Chooses the level index for the topping objects as the tray heads to station 4. For shape 1
    /// with child pick 2, it becomes 1 on cakes 3 and 4 and 3 on cakes 1 and 2. For shape 1 with
    /// child pick 1, it is unchanged. For any other shape, including no pick, it becomes 1. For
    /// example, on cake 2 with child pick 2, the toppings use TrayShape1_4_3_x.
    /// </summary>
    void SetTopingOnjValue()
    {
        if (_SelectedShape == 1)
        {
            if (_LevelSaver > 2)
            {
                print("Level greater then 2");
                if (_SelectedChildShape == 2)
                {
                    _LevelNumber = 1;
                 
                }
            }
            else
            {
                print("Level Less then 2");
                if (_SelectedChildShape==2)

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
    /// Decides whether the stop just moved to still takes a pick. Stop 1 takes one if there is no
    /// shape yet. Stops 2 to 4 take one if the previous station was filled and this one is still 0.
    /// For example, once a shape is picked, moving to stop 2 with no child pick sets the flag and
    /// the buttons enable. Moving back to stop 1 leaves the flag false, because a shape is already
    /// chosen.
    /// </summary>
    void CheckDropingState()
    {
        _CheckIsForword = false;
        if(_Steps==1 && _SelectedShape==0)
        {
            _CheckIsForword = true;
        }
        if (_IsDropShape2 && _Steps==2 && _SelectedChildShape == 0)
        {
            _CheckIsForword = true;
        }
        if (_IsDropShape3 && _Steps == 3 && _CheckShape3 == 0)
        {
            _CheckIsForword = true;
        }
        if (_IsDropShape4 && _Steps == 4 && _CheckShape4 == 0)
        {
            _CheckIsForword = true;
        }
    }
    /// <summary>
    /// Approved path, called when popup 1 leaves. Restores _LevelNumber so CountCake lights the
    /// gift for the cake just made, then sends the robot over to the tray.
    /// </summary>
    void ActiveRobot()
    {
        _LevelNumber = _LevelSaver;
        iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash("x", 4.22f, "y", 0.88f, "time", 3.0f, "easetype", iTween.EaseType.linear, "oncomplete", "MoveBackRobot", "oncompletetarget", gameObject));

    }
    void MoveBackRobot()
    {
        // Swaps the open box sprite for the packed one for the current cake.
        GameObject.Find("PakingCake"+_ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("PakedCake" + _ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash("x", 2.71f, "y", 5.48f,"delay",1.0f,"time",3.0f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        // The packed cake starts moving half a second later, while the robot is still in its one
        // second pause.
        Invoke("MoveCakeToCotton",0.5f);
        // The tray is removed now. A new one is made only in CountCake, after the packed cake has
        // arrived.
        Destroy(GameObject.Find("CakeTray"));

    }
    void MoveCakeToCotton()
    {
        // A five second slide, with CountCake running at its end.
        iTween.MoveTo(GameObject.Find("PakedCake" + _ActiveSampleCake), iTween.Hash("x",5.940267f, "y",2.601273f,"time",5.0f, "easetype", iTween.EaseType.linear, "oncomplete", "CountCake", "oncompletetarget", gameObject));

    }
     /// <summary>
     /// Marks the finished cake and moves on to the next. _LevelSaver starts at 1, so it reaches 5
     /// after the fourth cake. At that point ActiveLevel4 is stored as 1 in PlayerPrefs and the
     /// LevelComplete panel drops in instead of a new tray.
     /// </summary>
     void CountCake()
    {
        // Uses _LevelNumber, which ActiveRobot set equal to _LevelSaver, so this lights the gift
        // for the cake just packed.
        GameObject.Find("GiftCount"+_LevelNumber).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
        _LevelSaver++;
        if(_LevelSaver==5)
        {
            print("Level Complete : ");
            PlayerPrefs.SetInt("ActiveLevel4", 1);
            iTween.MoveTo(GameObject.Find("LevelComplete"), iTween.Hash("x",0f, "y", 0,"delay",1.0f, "time",2.0f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete","", "oncompletetarget", gameObject));
           
        }
        else
        {
            // Both must change before ResetTray, which reads _ActiveSampleCake to show the next
            // sample cake and box.
            _ActiveSampleCake = _LevelSaver;
            _LevelNumber = _LevelSaver;

            print("Cake Count calllllll...:");
            ResetTray();
            StartTray();
        }
        
    }
    /// <summary>
    /// Loads the LastScene scene by name with Application.LoadLevel, then calls
    /// Show_Unity_Skippable on AdsManager.Instance.
    /// </summary>
    void LoadLevel()
    {
        Application.LoadLevel("LastScene");
        AdsManager.Instance.Show_Unity_Skippable();
    }
    /// <summary>
    /// Public, unlike LoadLevel. It loads the LevelSelection scene and makes the same AdsManager
    /// call.
    /// </summary>
    public void GoToSellection()
    {
        Application.LoadLevel("LevelSelection");
        AdsManager.Instance.Show_Unity_Skippable();
    }
    /// <summary>
    /// Rejected path, called when popup 2 leaves. Blocks arrow moves, swaps the two AprovalCover
    /// sprites, then throws the tray away a moment later.
    /// </summary>
    void DisMissCake()
    {
        _IsMoveState = false;
        GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color= new Color(1, 1, 1, 0);
        GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color= new Color(1, 1, 1, 1); 
        Invoke("MoveCakeToDustBin",0.03f);
    }
    void MoveCakeToDustBin()
    {
        GameObject.Find("sound2").GetComponent<AudioSource>().Play();
        // iTween RotateBy counts in whole turns, so the tray spins three turns while it slides
        // toward the bin over one second.
        iTween.RotateBy(GameObject.Find("CakeTray"), iTween.Hash("z", -3f, "loopType", iTween.LoopType.none, "time", 0.5f, "easeType", iTween.EaseType.linear));

        iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 4.1f, "y", -2.3f, "time", 1.0f, "easetype", iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget",gameObject));
        // Matches the one second slide, so the reset happens once the tray has landed.
        Invoke("ResetDustBin", 1);
    }
    void ResetDustBin()
    {
        GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        // The old tray is removed before ResetTray makes the new CakeTray.
        Destroy(GameObject.Find("CakeTray"));
        ResetTray();
        // Unity removes destroyed objects at the end of the frame. This delay makes the Find calls
        // in StartTray reach the new tray rather than the old one.
        Invoke("StartTray",0.5f);
    }
    // reset Trays
    void ResetTray()
    {
        // Builds a fresh tray from the prefab and returns the stations to their between-cakes
        // look. The clone is named CakeTray because every other method finds the tray by that
        // name. It is placed at x -4.25, y 2.19, the point StartTray slides it from.
        GameObject _Tray = Instantiate(_NewTray);
        _Tray.name = "CakeTray";
        _Tray.SetActive(true);
        _Tray.transform.position = new Vector3(-4.25f, 2.19f, 0);
        // Clears the pick state before the station buttons are reset, and reopens the arrow lock
        // that DisMissCake closed.
        ResetAllVariable();
        for (int i = 1; i < 5; i++)
        {
            GameObject.Find("SampleCake" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        }
        print("Level Number is : "+_LevelNumber);
        // Only the sample for the current cake stays visible, chosen by _ActiveSampleCake rather
        // than _LevelNumber.
        GameObject.Find("SampleCake" + _ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        for (int i = 1; i < 5; i++)
        {
            GameObject.Find("ButtonDetector" + i + "_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            GameObject.Find("ButtonDetector" + i + "_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

            GameObject.Find("ButtonDetector" + i + "_1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ButtonDetector" + i + "_2").GetComponent<tk2dButton>().enabled = false;

            iTween.ScaleTo(GameObject.Find("ShapeMachineLite"+i), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none));
        }
        // Shows the open box for the current cake, which MoveBackRobot later swaps for the packed
        // one.
        GameObject.Find("PakingCake" + _ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
    }
    // reset all other variable
    void ResetAllVariable()
    {
        // Clears every per-cake field. _LevelNumber, _LevelSaver, _ActiveSampleCake and
        // _PopUpIndex are left alone, so progress carries from one tray to the next.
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
        // Only station 1 starts unlocked, and each pick unlocks the next station.
        _IsDropShape1 = true;
        _IsDropShape2 = false;
        _IsDropShape3 = false;
        _IsDropShape4 = false;
      

    }
    /// <summary>
    /// Shows the result popup, 1 after an approved cake and 2 after a rejected one, with the girl
    /// walking back in. The popup's tween calls MoveBackPerformancePopUp when it lands.
    /// </summary>
    void ActivePerformancePopUp(int index)
    {
        iTween.MoveTo(GameObject.Find("Girl"), iTween.Hash("x", 2.83f, "y", -1.11f, "time", 2f, "easetype", iTween.EaseType.linear));

        iTween.MoveTo(GameObject.Find("PopUp"+index), iTween.Hash("x", -1.107054f, "y", -2f, "time", 2.5f, "easetype", iTween.EaseType.easeOutBounce,"oncomplete","MoveBackPerformancePopUp","oncompletetarget",gameObject));
        // Setting the index after starting the tween is still in time, because the callback fires
        // only when the 2.5 second drop ends.
        _PopUpIndex = index;
    }

    void MoveBackPerformancePopUp()
    {
        // After a two second rest, approved cakes go on to the robot and packing, and rejected
        // ones go to the bin.
        if(_PopUpIndex==1)
        {
            iTween.MoveTo(GameObject.Find("PopUp"+_PopUpIndex), iTween.Hash("x", -13.107054f, "y", -2f,"delay",2.0f, "time", 2.0f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "ActiveRobot", "oncompletetarget", gameObject));
        }
        else
        {
            iTween.MoveTo(GameObject.Find("PopUp" + _PopUpIndex), iTween.Hash("x", -13.107054f, "y", -2f, "delay", 2.0f, "time", 2.0f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "DisMissCake", "oncompletetarget", gameObject));

        }
        // The girl leaves one second after the popup starts back.
        iTween.MoveTo(GameObject.Find("Girl"), iTween.Hash("x", 7f, "y", -1.11f, "time", 2f, "delay", 3f, "easetype", iTween.EaseType.linear));

    }
}
