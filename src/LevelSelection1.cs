/*
 * Runs a ten-level select screen where a level button only records the choice and previews its
 * rewards, while a separate hunt button starts the load. Each lv handler writes fixed Cash, Coin
 * and Gold texts, stores the level in the static StagLevel and enables the Animator on the object
 * tagged "hunt". Letshunt shows the loading panel and starts gameplay. After ads and a five-second
 * wait, gameplay loads "lv-2" for levels 1–5 or "lv-3" for 6–10, while Update hides locks from the
 * saved "lv1" to "lv9" flags.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class LevelSelection1 : MonoBehaviour 
{

	public GameObject loading;
	/// <summary>
	/// Chosen level, 1 to 10. After Start it is 0, meaning none picked, which Letshunt treats as
	/// level 1.
	/// </summary>
	public static int StagLevel;

	/// <summary>
	/// Lock overlays for levels 2–10. Unlike in LevelSelection, they are not looked up in code, so
	/// they must be assigned before Update first reads them.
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
	/// Set true only when the hunt starts, and reset to false in Start.
	/// </summary>
	public static bool scene1;

	public AudioClip click;
	GameObject audioSource;

	private int Totalcoins;
	private GameObject letshunting;

	public Text Cash;
	public Text Coin;
	public Text Gold;


	// Use this for initialization
	void Start () {

		ADManager.ShowBanner(1);
		// Only the first object tagged "hunt" is used. A level choice switches its Animator on;
		// stop, back, Letshunt and gameplay switch it off.
		letshunting = GameObject.FindGameObjectWithTag("hunt");

		ADManager.HideNativeBanner("Large");
		ADManager.HideNativeBanner("Large2");
		ADManager.HideNativeBanner("Small2");
		ADManager.ShowNativeBanner_Small(280,80,3,"Small");

		Time.timeScale = 1f;
		StagLevel = 0;
		scene1 = false;
		audioSource = GameObject.Find ("Click");
		// Starts with the level-1 reward texts, matching lv1, because Letshunt with no choice
		// plays level 1.
		Cash.text = "20";
		Coin.text = "50";
		Gold.text = "5";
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

		// Reads the same "lv1" to "lv9" keys as the first group in LevelSelection, so progress
		// saved under those keys unlocks levels here too. For example, "lv4" == 1 hides l5.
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

	/// <summary>
	/// Reward texts rise with the level; for example, lv7 shows 90, 200 and 50. Picking a level
	/// loads nothing, because only Letshunt starts the load.
	/// </summary>
	public void lv1()
	{
		Cash.text = "20";
		Coin.text = "50";
		Gold.text = "5";
		StagLevel = 1;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;
	}
	public void lv2()
	{
		Cash.text = "30";
		Coin.text = "70";
		Gold.text = "10";
		StagLevel = 2;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;

	}
	public void lv3()
	{
		Cash.text = "40";
		Coin.text = "90";
		Gold.text = "15";
		StagLevel = 3;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;

	}
	public void lv4()
	{
		Cash.text = "50";
		Coin.text = "110";
		Gold.text = "20";
		StagLevel = 4;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;

	}
	public void lv5()
	{
		Cash.text = "60";
		Coin.text = "130";
		Gold.text = "25";
		StagLevel = 5;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;

	}
	public void lv6()
	{
		Cash.text = "70";
		Coin.text = "150";
		Gold.text = "30";
		StagLevel = 6;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;

	}
	public void lv7()
	{
		Cash.text = "90";
		Coin.text = "200";
		Gold.text = "50";
		StagLevel = 7;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;

	}
	public void lv8()
	{
		Cash.text = "100";
		Coin.text = "220";
		Gold.text = "70";
		StagLevel = 8;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;

	}
	public void lv9()
	{
		Cash.text = "120";
		Coin.text = "240";
		Gold.text = "90";
		StagLevel = 9;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;
		
	}
	public void lv10()
	{
		Cash.text = "150";
		Coin.text = "270";
		Gold.text = "100";
		StagLevel = 10;
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = true;

	}
	public void back()
	{
		Application.LoadLevel ("AnimalSelection2");
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = false;
		ADManager.BackPress();
	}	
	IEnumerator gameplay()
	{
		ADManager.ShowNativeBanner_Large(280,250,7,"Large");
		ADManager.ShowNativeBanner_Large2(280,250,9,"Large2");
		ADManager.HideNativeBanner("Small2");
		ADManager.ShowInterstitial();
		yield return new WaitForSeconds(5f);
		// These are two separate checks. A StagLevel outside 1–10 loads no scene, but the Animator
		// is still switched off below.
		if(StagLevel >= 1 && StagLevel <= 5)
		{
			Application.LoadLevel ("lv-2");
		}
		if(StagLevel >= 6 && StagLevel <= 10)
		{
			Application.LoadLevel ("lv-3");
		}
		// LoadLevel does not end the coroutine, so this line runs right after the load call.
		letshunting.GetComponent<Animator> ().enabled = false;


	}
	public void Letshunt()
	{
		scene1 = true;
		// Level 0 means no level button was pressed, so it falls back to level 1, which leads
		// gameplay to "lv-2".
		if(StagLevel == 0)
		{
			StagLevel = 1;
		}
		loading.SetActive (true);

		StartCoroutine ("gameplay");
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		letshunting.GetComponent<Animator> ().enabled = false;
	}
	public void stop()
	{
		letshunting.GetComponent<Animator> ().enabled = false;
	}

}
