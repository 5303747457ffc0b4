/*
 * Offsets the main texture's V coordinate by -Time.time * scrollSpeed each frame; at 0.5 it
 * reaches -2 after 4 seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class pani : MonoBehaviour
{
	public Renderer rend;
	public float scrollSpeed = 0.5f;
	void Start ()
	{

		rend = GetComponent<Renderer>();

	}
	void Update ()
	{
		float scrolling = Time.time * scrollSpeed;
		rend.material.SetTextureOffset("_MainTex", new Vector2(0, -scrolling));

	}

}
