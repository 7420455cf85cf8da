/*
 * Rocks its object about x by a quarter turn and back, looping in a ping-pong after a 0.4 s delay.
 */
using System.Net.NetworkInformation;

using UnityEngine;

public class RotateSample : MonoBehaviour
{
	private void Start()
	{
		iTween.RotateBy(gameObject,iTween.Hash("x",.25,"easeType",	"easeInOutBack", "loopType", "pingPong","delay",.4));
	}
	
}
