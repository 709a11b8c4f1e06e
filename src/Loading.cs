/*
 * Resets time scale, then a coroutine waits two seconds, shows banner, native and interstitial
 * ads, and after five more seconds loads Startmenu.
 */
using UnityEngine;
using System.Collections;

public class Loading : MonoBehaviour {

	void Start () {
		Time.timeScale = 1;
		StartCoroutine (LoadMainMenu ());
	}
	
	IEnumerator LoadMainMenu()
	{
		yield return new WaitForSeconds (2);
		ADManager.ShowNativeBanner_Large (280, 250, 7, "Large");
		ADManager.ShowNativeBanner_Large2 (280, 250, 9, "Large");
		ADManager.ShowNativeBanner_Small (280, 80, 3, "Small");
		ADManager.ShowBanner (1);
		ADManager.ShowInterstitial ();
		yield return new WaitForSeconds (5);
		Application.LoadLevel ("Startmenu");
	}
}
