/*
 * Keeps a single instance across scene loads; a later duplicate destroys its own object before it
 * can register.
 */
using UnityEngine;

public class BgSoundController : MonoBehaviour {

	static BgSoundController instance = null;

	public static BgSoundController Instance
	{
		get { return instance; }
	}

	void Awake()
	{
		if (instance != null && instance != this)
		{
			Destroy(this.gameObject);
			return;
		}
		else
		{
			instance = this;
		}
		DontDestroyOnLoad(this.gameObject);
	}


}
