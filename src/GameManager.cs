/*
 * Holds game-wide state in one lazily created plain C# object rather than a component, so it
 * belongs to no scene and keeps its values while scenes change. Its public fields are progress
 * flags for the cleaning steps, selected item indices, saved item positions and a few dialog and
 * button flags. None of them is read or written here. The private constructor leaves the Instance
 * getter as the only way to reach the object.
 */
using UnityEngine;

public class GameManager
{
	static GameManager instance;
	public bool b_FirstTimeGame;
	public bool b_IsFirstTime;
	public bool b_ratingDialogShown;

	public bool b_OneDirtDone;
	public bool b_TwoDirtDone;
	public bool b_ThreeDirtDone;
	public bool b_FourDirtDone;
	public bool b_FiveDirtDone;
	public bool b_SixDirtDone;
	public bool b_DirstCompleted;

	public bool b_SecondTyreDone;
	public bool b_ThirdTyreDone;
	public bool b_FirstTyreDone;
	public bool b_AllTyreDone;

	public bool b_SoapFirstPos;
	public bool b_SoapCompleted;
	public bool b_SoapUpdateStopper;

	public bool b_WaterShowerDone;
	public bool b_WaterShowerFirst;
	public bool b_WaterCompleted;

	public bool b_TowelDone;
	public bool b_TowelCompleted;

	public bool b_ShinerDone;
	public bool b_ShinerCompleted;

	public bool b_CrackFirstDone;
	public bool b_CrackSecondDone;
	public bool b_AllCrackDone;

	public bool b_ExitDialogEnable;
	public bool b_BtnEnabled;

	public int i_SelectedSticker;
	public int i_SelectedAddon;
	public int i_SelectedLight;
	public int i_SelectedSmiley;
	public int i_SelectedBg;

	/// <summary>
	/// Truck, truck colour, car, colour and tyre selections start at the numbers given here, not at
	/// zero.
	/// </summary>
	public int i_TruckNo = 1;
	public int i_TruckColorNo = 3;

	public int i_SelectedCar = 1;
	public int i_SelectedColor = 1;
	public int i_SelectedTyre = 1;

	public float f_StickerX;
	public float f_StickerY;
	public float f_SmileyX;
	public float f_SmileyY;
	public float f_AddonX;
	public float f_AddonY;
	public float f_SoapDummyValue;
	public float f_ShowerDummyValue;


	public bool isCarrotEnabled = false;

	/// <summary>
	/// Starts as an empty string, not null.
	/// </summary>
	public string s_DialogObjectName = string.Empty;

	public GameObject HandObject;
	public bool itemselect;

	public Vector3 v_LastPosition = Vector3.zero;
	public Vector3 v_CurrentPosition = Vector3.zero;

	private GameManager()
	{

	}
	
	public  static GameManager Instance
	{
		get{
			// Created on first access, with no lock around the null check.
			if(instance == null)
			{
				instance = new GameManager();
			}
			return instance;
		}
	}
}
