using UnityEngine;
 using UnityEngine.UI;
 using UnityEngine.Advertisements;
using admob;
public class removeads : MonoBehaviour {

	void Start () 
	{
		// Takes down the two named native banners as soon as this starts.
		Admob.Instance().removeNativeBanner("Native2");
		Admob.Instance().removeNativeBanner("Native3");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
