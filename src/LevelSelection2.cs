/*
 * Runs a second ten-level select screen in the same way as LevelSelection1, storing the choice in
 * the static LionLevel and reading the saved "lv11" to "lv19" flags for its locks. A level button
 * writes reward texts and starts the "hunt" Animator. Letshunt shows the loading panel and starts
 * gameplay, which after ads and a five-second wait loads "lv-2" for levels 1–5 or "lv-3" for 6–10.
 * Unlike in LevelSelection1, Letshunt and gameplay leave the Animator running; only stop turns it
 * off.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class LevelSelection2 : MonoBehaviour {

	public GameObject loading;
	/// <summary>
	/// Chosen level within this set, 1 to 10 rather than 11 to 20. After Start, 0 means none
	/// picked.
	/// </summary>
	public static int LionLevel;
	
	/// <summary>
	/// Lock overlays for levels 2–10 of this set. They are not looked up in code, so they must be
	/// assigned before Update reads them.
	/// </summary>
	public GameObject l2;
	public GameObject l3;
	public GameObject l4;
	public GameObject l5;
	public GameObject l6;
	public GameObject l7;
	public GameObject l8;
	public GameObject l9;
	public GameObject l10;
	/// <summary>
	/// Set true when the hunt starts, and false again in Start.
	/// </summary>
	public static bool scene2;

	public AudioClip click;
	GameObject audioSource;

	public Text Cash;
	public Text Coin;
	public Text Gold;

	private GameObject letshunting;

	// Use this for initialization
	void Start () 
	{
		ADManager.ShowBanner(1);
		letshunting = GameObject.FindGameObjectWithTag("hunt");
		ADManager.HideNativeBanner("Large");
		ADManager.HideNativeBanner("Large2");
		ADManager.HideNativeBanner("Small2");
		ADManager.ShowNativeBanner_Small(280,80,3,"Small");
		

		// Keeps the five-second WaitForSeconds in gameplay, which counts scaled time, from
		// stalling at a scale of 0.
		Time.timeScale = 1f;
		Cash.text = "20";
		Coin.text = "50";
		Gold.text = "5";
		LionLevel = 0;
		scene2 = false;
		audioSource = GameObject.Find ("Click");
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Input.GetKey (KeyCode.Escape))
		{
			Application.LoadLevel("Startmenu");
			audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
			ADManager.BackPress();
		}
		// These keys match group 2 of LevelSelection, shifted by ten. For example, "lv11" == 1
		// hides l2 here and unlocks this set's level 2.
		if (PlayerPrefs.GetInt ("lv11") == 1) 
		{ 
			l2.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("lv12") == 1) 
		{ 
			l3.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("lv13") == 1) 
		{ 
			l4.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("lv14") == 1) 
		{ 
			l5.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("lv15") == 1) 
		{ 
			l6.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("lv16") == 1) 
		{ 
			l7.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("lv17") == 1) 
		{ 
			l8.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("lv18") == 1) 
		{ 
			l9.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("lv19") == 1) 
		{ 
			l10.SetActive (false);
		}
	}


	public void back()
	{
		
		
		Application.LoadLevel ("AnimalSelection2");
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		ADManager.BackPress();
	}
	
	/// <summary>
	/// Uses the same reward table as LevelSelection1; for example, lv4_Lion shows 50, 110 and 20.
	/// </summary>
	public void lv1_Lion ()
	{
		Cash.text = "20";
		Coin.text = "50";
		Gold.text = "5";
		LionLevel = 1;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;


	}

	public void lv2_Lion ()
	{
		Cash.text = "30";
		Coin.text = "70";
		Gold.text = "10";
		LionLevel = 2;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;


	}
	public void lv3_Lion ()
	{
		Cash.text = "40";
		Coin.text = "90";
		Gold.text = "15";
		LionLevel = 3;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;


	}

	public void lv4_Lion ()
	{
		Cash.text = "50";
		Coin.text = "110";
		Gold.text = "20";
		LionLevel = 4;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;


	}

	public void lv5_Lion ()
	{
		Cash.text = "60";
		Coin.text = "130";
		Gold.text = "25";
		LionLevel = 5;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;


	}

	public void lv6_Lion ()
	{
		Cash.text = "70";
		Coin.text = "150";
		Gold.text = "30";
		LionLevel = 6;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;


	}

	public void lv7_Lion ()
	{
		Cash.text = "90";
		Coin.text = "200";
		Gold.text = "50";
		LionLevel = 7;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;


	}

	public void lv8_Lion ()
	{
		Cash.text = "100";
		Coin.text = "220";
		Gold.text = "70";
		LionLevel = 8;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;


	}

	public void lv9_Lion ()
	{
		Cash.text = "120";
		Coin.text = "240";
		Gold.text = "90";
		LionLevel = 9;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;


	}

	public void lv10_Lion ()
	{
		Cash.text = "150";
		Coin.text = "270";
		Gold.text = "100";
		LionLevel = 10;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;


	}
	IEnumerator gameplay()
	{
		ADManager.ShowNativeBanner_Large(280,250,7,"Large");
		ADManager.ShowNativeBanner_Large2(280,250,9,"Large2");
		ADManager.HideNativeBanner("Small2");
		ADManager.ShowInterstitial();
		yield return new WaitForSeconds(5f);
		// LionLevel 1–5 loads "lv-2" and 6–10 loads "lv-3"; for example, level 6 goes to "lv-3".
		// Any other value loads nothing.
		if (LionLevel >= 1 && LionLevel <= 5)
		{
			Application.LoadLevel ("lv-2");
		}
		if(LionLevel >= 6 && LionLevel <= 10)
		{
			Application.LoadLevel ("lv-3");
		}
	}

	public void Letshunt()
	{
		scene2 = true;
		// When no level was chosen, it falls back to level 1, which leads to "lv-2".
		if(LionLevel == 0)
		{
			LionLevel = 1;
		}
		loading.SetActive (true);

		StartCoroutine ("gameplay");
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		
	}
	public void stop()
	{
		letshunting.GetComponent<Animator> ().enabled = false;
		
	}
}
