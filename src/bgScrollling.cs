/*
 * Scrolls the material's main texture sideways without end and starts two particle systems,
 * collision and partical1.
 */
using UnityEngine;

public class bgScrollling : MonoBehaviour
{
public float speed;

Vector2 savedOffset;
void Start() {
		savedOffset = GetComponent<Renderer>().sharedMaterial.GetTextureOffset ("_MainTex");

		// Sorting order 50 draws these particles above lower-ordered sprites.
		GameObject.Find ("collision").GetComponent<ParticleSystem>().GetComponent<ParticleSystemRenderer>().sortingOrder = 50;
		GameObject.Find ("collision").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("partical1").GetComponent<ParticleSystem>().GetComponent<ParticleSystemRenderer>().sortingOrder = 50;
		GameObject.Find ("partical1").GetComponent<ParticleSystem>().Play();

	}

	void Update() {

				// Mathf.Repeat wraps the offset into [0, 1); with speed 0.1 the texture completes
				// one loop every 10 s.
				float x = Mathf.Repeat (Time.time * speed, 1);
		Debug.Log("X1 :" + x);
				Vector2 offset = new Vector2 (x, 0);
				// sharedMaterial changes the material asset used by every renderer that shares it,
				// which is why OnDisable puts back the offset saved in Start.
				GetComponent<Renderer>().sharedMaterial.SetTextureOffset ("_MainTex", offset);

	}

	void OnDisable() {
		GetComponent<Renderer>().sharedMaterial.SetTextureOffset ("_MainTex", savedOffset);
		}
	}	
