/*
 * Runs a level-select screen for thirty levels in three groups of ten, with the group picked by
 * SceneSelection.sceneNo. Start hides native ad banners, resets the time scale and LevelNo, and
 * looks up the lock objects of the current group only. Update then hides each lock whose preceding
 * level has a saved flag of 1. A button handler per level stores the choice in the static LevelNo,
 * shows the loading panel and starts one of three coroutines. Each coroutine shows ads, waits five
 * seconds and loads the gameplay scene for that group.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SocialPlatforms;
using System.Collections.Generic;

public class LevelSelection : MonoBehaviour 
{
	/// <summary>
	/// Panel switched on as soon as a level button is pressed; it stays up through the five-second
	/// wait before the scene loads.
	/// </summary>
	public GameObject loading;
	/// <summary>
	/// Chosen level, 1 to 30, kept static so it outlives this scene's unload; Start resets it to 0,
	/// meaning none chosen yet.
	/// </summary>
	public static int LevelNo;

	/// <summary>
	/// Lock overlays for levels 2–10, 12–20 and 22–30, found by object name in Start. Levels 1, 11
	/// and 21 have no field because the first level of a group is never locked here. Fields of
	/// groups other than the current one stay null.
	/// </summary>
	GameObject l2;
	GameObject l3;
	GameObject l4;
	GameObject l5;
	GameObject l6;
	GameObject l7;
	GameObject l8;
	GameObject l9;
	GameObject l10;
	GameObject l12;
	GameObject l13;
	GameObject l14;
	GameObject l15;
	GameObject l16;
	GameObject l17;
	GameObject l18;
	GameObject l19;
	GameObject l20;
	GameObject l21;
	GameObject l22;
	GameObject l23;
	GameObject l24;
	GameObject l25;
	GameObject l26;
	GameObject l27;
	GameObject l28;
	GameObject l29;
	GameObject l30;


	public AudioClip click;
	/// <summary>
	/// Object named "Click" whose AudioSource plays the click clip; it is found by name, so
	/// renaming that object in the scene affects every handler that plays the click.
	/// </summary>
	GameObject audioSource;


	void Start () 
	{

		ADManager.HideNativeBanner("Large");
		ADManager.HideNativeBanner("Large2");
		ADManager.HideNativeBanner("Small2");
		ADManager.HideNativeBanner("Small");

		// WaitForSeconds in the coroutines counts scaled time, so a scale of 0 left by an earlier
		// scene would keep the level load from ever happening.
		Time.timeScale = 1f;
		LevelNo = 0;
		audioSource = GameObject.Find ("Click");


		// Lock objects are found by names equal to their level numbers, "2" to "10" for this
		// group.
		if(SceneSelection.sceneNo == 1)
		{
			l2 = GameObject.Find ("2");
			l3 = GameObject.Find ("3");
			l4 = GameObject.Find ("4");
			l5 = GameObject.Find ("5");
			l6 = GameObject.Find ("6");
			l7 = GameObject.Find ("7");
			l8 = GameObject.Find ("8");
			l9 = GameObject.Find ("9");
			l10 = GameObject.Find ("10");
		}


		// Second group: locks named "12" to "20".
		if(SceneSelection.sceneNo == 2)
		{
			l12 = GameObject.Find ("12");
			l13 = GameObject.Find ("13");
			l14 = GameObject.Find ("14");
			l15 = GameObject.Find ("15");
			l16 = GameObject.Find ("16");
			l17 = GameObject.Find ("17");
			l18 = GameObject.Find ("18");
			l19 = GameObject.Find ("19");
			l20 = GameObject.Find ("20");
		}


		// Third group: locks named "22" to "30".
		if(SceneSelection.sceneNo == 3)
		{
			l22 = GameObject.Find ("22");
			l23 = GameObject.Find ("23");
			l24 = GameObject.Find ("24");
			l25 = GameObject.Find ("25");
			l26 = GameObject.Find ("26");
			l27 = GameObject.Find ("27");
			l28 = GameObject.Find ("28");
			l29 = GameObject.Find ("29");
			l30 = GameObject.Find ("30");
		}
	}
		
	void Update () 
	{
		// GetKey is true on every frame the key is held, so this block can run on more than one
		// frame. LoadLevel does not end the method, so the click and BackPress still run after it.
		if(Input.GetKey (KeyCode.Escape))
		{
			Application.LoadLevel("Startmenu");
			audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
			ADManager.BackPress();
		}
		// Only the shown group's flags are checked, as only its locks were looked up in Start;
		// "lv10" and "lv20" have no lock to hide here.
		if(SceneSelection.sceneNo == 1)
		{
			// PlayerPrefs.GetInt returns 0 for a key never saved, so a level stays locked until
			// the flag of the level before it is 1. For example, "lv3" == 1 hides l4 and unlocks
			// level 4.
			if (PlayerPrefs.GetInt ("lv1") == 1) 
			{ 
				l2.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv2") == 1) 
			{ 
				l3.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv3") == 1) 
			{ 
				l4.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv4") == 1) 
			{ 
				l5.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv5") == 1) 
			{ 
				l6.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv6") == 1) 
			{ 
				l7.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv7") == 1) 
			{ 
				l8.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv8") == 1) 
			{ 
				l9.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv9") == 1) 
			{ 
				l10.SetActive (false);
			}
		}

		if(SceneSelection.sceneNo == 2)
		{
			// Same pattern shifted by ten: "lv11" hides l12, up to "lv19" hiding l20.
			if (PlayerPrefs.GetInt ("lv11") == 1) 
			{ 
				l12.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv12") == 1) 
			{ 
				l13.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv13") == 1) 
			{ 
				l14.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv14") == 1) 
			{ 
				l15.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv15") == 1) 
			{ 
				l16.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv16") == 1) 
			{ 
				l17.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv17") == 1) 
			{ 
				l18.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv18") == 1) 
			{ 
				l19.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv19") == 1) 
			{ 
				l20.SetActive (false);
			}
		}

		if(SceneSelection.sceneNo == 3)
		{
			// Shifted by twenty: "lv21" hides l22, up to "lv29" hiding l30.
			if (PlayerPrefs.GetInt ("lv21") == 1) 
			{ 
				l22.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv22") == 1) 
			{ 
				l23.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv23") == 1) 
			{ 
				l24.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv24") == 1) 
			{ 
				l25.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv25") == 1) 
			{ 
				l26.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv26") == 1) 
			{ 
				l27.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv27") == 1) 
			{ 
				l28.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv28") == 1) 
			{ 
				l29.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lv29") == 1) 
			{ 
				l30.SetActive (false);
			}		
		}
	}

	/// <summary>
	/// Every level handler follows one pattern: levels 1–10 start gameplay, 11–20 start gameplay1
	/// and 21–30 start gameplay2. StartCoroutine runs the coroutine up to its first yield before
	/// returning, so the ads are requested before LevelNo is set. The scene loads five seconds
	/// later, by which time LevelNo holds this value.
	/// </summary>
	public void lv1()
	{
		// The coroutine is started by a name string, so renaming the gameplay method is not caught
		// by the compiler and the coroutine would no longer be found.
		StartCoroutine ("gameplay");
		loading.SetActive (true);
		LevelNo = 1;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv2()
	{
		StartCoroutine ("gameplay");
		loading.SetActive (true);
		LevelNo = 2;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv3()
	{
		StartCoroutine ("gameplay");
		loading.SetActive (true);
		LevelNo = 3;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv4()
	{
		StartCoroutine ("gameplay");
		loading.SetActive (true);
		LevelNo = 4;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv5()
	{
		StartCoroutine ("gameplay");
		loading.SetActive (true);
		LevelNo = 5;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv6()
	{
		StartCoroutine ("gameplay");
		loading.SetActive (true);
		LevelNo = 6;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv7()
	{
		StartCoroutine ("gameplay");
		loading.SetActive (true);
		LevelNo = 7;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv8()
	{
		StartCoroutine ("gameplay");
		loading.SetActive (true);
		LevelNo = 8;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv9()
	{
		StartCoroutine ("gameplay");
		loading.SetActive (true);
		LevelNo = 9;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv10()
	{
		StartCoroutine ("gameplay");
		loading.SetActive (true);
		LevelNo = 10;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}

	/// <summary>
	/// Group 2 handlers, for example: lv12 sets LevelNo to 12, and gameplay1 loads "lv-2" five
	/// seconds later.
	/// </summary>
	public void lv11()
	{
		StartCoroutine ("gameplay1");
		loading.SetActive (true);
		LevelNo = 11;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv12()
	{
		StartCoroutine ("gameplay1");
		loading.SetActive (true);
		LevelNo = 12;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv13()
	{
		StartCoroutine ("gameplay1");
		loading.SetActive (true);
		LevelNo = 13;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv14()
	{
		StartCoroutine ("gameplay1");
		loading.SetActive (true);
		LevelNo = 14;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv15()
	{
		StartCoroutine ("gameplay1");
		loading.SetActive (true);
		LevelNo = 15;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv16()
	{
		StartCoroutine ("gameplay1");
		loading.SetActive (true);
		LevelNo = 16;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv17()
	{
		StartCoroutine ("gameplay1");
		loading.SetActive (true);
		LevelNo = 17;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv18()
	{
		StartCoroutine ("gameplay1");
		loading.SetActive (true);
		LevelNo = 18;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv19()
	{
		StartCoroutine ("gameplay1");
		loading.SetActive (true);
		LevelNo = 19;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv20()
	{
		StartCoroutine ("gameplay1");
		loading.SetActive (true);
		LevelNo = 20;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}

	/// <summary>
	/// Group 3 handlers set LevelNo 21 to 30, and each loads "lv-3" through gameplay2.
	/// </summary>
	public void lv21()
	{
		StartCoroutine ("gameplay2");
		loading.SetActive (true);
		LevelNo = 21;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv22()
	{
		StartCoroutine ("gameplay2");
		loading.SetActive (true);
		LevelNo = 22;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv23()
	{
		StartCoroutine ("gameplay2");
		loading.SetActive (true);
		LevelNo = 23;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv24()
	{
		StartCoroutine ("gameplay2");
		loading.SetActive (true);
		LevelNo = 24;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv25()
	{
		StartCoroutine ("gameplay2");
		loading.SetActive (true);
		LevelNo = 25;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv26()
	{
		StartCoroutine ("gameplay2");
		loading.SetActive (true);
		LevelNo = 26;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv27()
	{
		StartCoroutine ("gameplay2");
		loading.SetActive (true);
		LevelNo = 27;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv28()
	{
		StartCoroutine ("gameplay2");
		loading.SetActive (true);
		LevelNo = 28;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv29()
	{
		StartCoroutine ("gameplay2");
		loading.SetActive (true);
		LevelNo = 29;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	public void lv30()
	{
		StartCoroutine ("gameplay2");
		loading.SetActive (true);
		LevelNo = 30;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	/// <summary>
	/// Goes back to the "Scenes" scene with the same click sound and ADManager.BackPress that the
	/// Escape key uses.
	/// </summary>
	public void back()
	{
		Application.LoadLevel ("Scenes");
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		ADManager.BackPress();
	}	
	/// <summary>
	/// Shows the two large native banners and an interstitial and hides the small banner. It then
	/// waits five seconds of scaled time before loading "lv-1", the scene shared by levels 1–10.
	/// The three coroutines differ only in the scene they load.
	/// </summary>
	IEnumerator gameplay()
	{
		ADManager.ShowNativeBanner_Large(280,250,7,"Large");
		ADManager.ShowNativeBanner_Large2(280,250,9,"Large2");
		ADManager.HideNativeBanner("Small2");
		ADManager.ShowInterstitial();
		yield return new WaitForSeconds(5f);
		Application.LoadLevel ("lv-1");


	}
	IEnumerator gameplay1()
	{
		ADManager.ShowNativeBanner_Large(280,250,7,"Large");
		ADManager.ShowNativeBanner_Large2(280,250,9,"Large2");
		ADManager.HideNativeBanner("Small2");
		ADManager.ShowInterstitial();
		yield return new WaitForSeconds(5f);
		Application.LoadLevel ("lv-2");

	}
	IEnumerator gameplay2()
	{
		ADManager.ShowNativeBanner_Large(280,250,7,"Large");
		ADManager.ShowNativeBanner_Large2(280,250,9,"Large2");
		ADManager.HideNativeBanner("Small2");
		ADManager.ShowInterstitial();
		yield return new WaitForSeconds(5f);
		Application.LoadLevel ("lv-3");

	}


}
