/*
 * A level-select screen whose chosen level is kept in a static field for use after the scene
 * changes. Start shows and hides ads, resets the static selection and flag, and fills the reward
 * labels with level 1's values. Update runs every frame: Escape returns to Startmenu, and objects
 * l2 to l10 are hidden when their PlayerPrefs keys lv21 to lv29 hold 1. Each lvN button shows its
 * rewards, stores N and starts the hunt animation; Letshunt then starts gameplay, which waits five
 * seconds and loads lv-2 or lv-3 by level.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LevelSelection3 : MonoBehaviour {
	public GameObject loading;
	/// <summary>
	/// Static so the value outlives this scene; Start resets it to 0, the lv methods set 1 to 10,
	/// and Letshunt turns 0 into 1.
	/// </summary>
	public static int ElephantLevel;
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
	/// False on entering this screen; only Letshunt sets it true.
	/// </summary>
	public static bool scene3;
	public AudioClip click;
	/// <summary>
	/// Found by the name "Click" in Start; every handler plays the click clip through its
	/// AudioSource.
	/// </summary>
	GameObject audioSource;
	public Text Cash;
	public Text Coin;
	public Text Gold;
	/// <summary>
	/// Found by the tag "hunt" in Start; the lv methods enable its Animator and stop disables it.
	/// </summary>
	GameObject letshunting;
	// Use this for initialization
	void Start () {
		ADManager.ShowBanner (1);
		letshunting = GameObject.FindGameObjectWithTag ("hunt");
		ADManager.HideNativeBanner ("Large");
		ADManager.HideNativeBanner ("Large2");
		ADManager.HideNativeBanner ("Small2");
		ADManager.ShowNativeBanner_Small (280, 80, 3, "Small");
		// gameplay waits with WaitForSeconds, which uses scaled time, so a timeScale of 0 would
		// leave the wait unfinished.
		Time.timeScale = 1;
		ElephantLevel = 0;
		scene3 = false;
		audioSource = GameObject.Find ("Click");
		
		// These match lv1's rewards, so the labels are right before any level is picked.
		Cash.text = "20";
		Coin.text = "50";
		Gold.text = "5";
		
	}
	
	void Update ()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("Startmenu");
			audioSource.GetComponent<AudioSource>().PlayOneShot(click);
			ADManager.BackPress ();
		}
		// Each key lv2N with value 1 hides the object for level N+1, from lv21 with l2 through
		// lv29 with l10. Nothing here shows them again.
		if (PlayerPrefs.GetInt ("lv21") == 1) {
			l2.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv22") == 1) {
			l3.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv23") == 1) {
			l4.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv24") == 1) {
			l5.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv25") == 1) {
			l6.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv26") == 1) {
			l7.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv27") == 1) {
			l8.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv28") == 1) {
			l9.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv29") == 1) {
			l10.SetActive(false);
		}
		
	}
	
	
	/// <summary>
	/// All ten handlers follow one pattern: set the three labels, store the level number, play the
	/// click and enable the hunt Animator. Here that gives 20, 50 and 5.
	/// </summary>
	public void lv1()
	{
		Cash.text = "20";
		Coin.text = "50";
		Gold.text = "5";
		ElephantLevel = 1;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv2()
	{
		Cash.text = "30";
		Coin.text = "70";
		Gold.text = "10";
		ElephantLevel = 2;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv3()
	{
		Cash.text = "40";
		Coin.text = "90";
		Gold.text = "15";
		ElephantLevel = 3;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv4()
	{
		Cash.text = "50";
		Coin.text = "110";
		Gold.text = "20";
		ElephantLevel = 4;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv5()
	{
		Cash.text = "60";
		Coin.text = "130";
		Gold.text = "25";
		ElephantLevel = 5;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv6()
	{
		Cash.text = "70";
		Coin.text = "150";
		Gold.text = "30";
		ElephantLevel = 6;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	/// <summary>
	/// The steps grow from here: Gold goes from 30 to 50 and Cash from 70 to 90.
	/// </summary>
	public void lv7()
	{
		Cash.text = "90";
		Coin.text = "200";
		Gold.text = "50";
		ElephantLevel = 7;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv8()
	{
		Cash.text = "100";
		Coin.text = "220";
		Gold.text = "70";
		ElephantLevel = 8;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv9()
	{
		Cash.text = "120";
		Coin.text = "240";
		Gold.text = "90";
		ElephantLevel = 9;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	
	public void lv10()
	{
		Cash.text = "150";
		Coin.text = "270";
		Gold.text = "100";
		ElephantLevel = 10;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void back()
	{
		Application.LoadLevel ("AnimalSelection2");
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		ADManager.BackPress ();
	}
	
	/// <summary>
	/// Shows both large native banners, hides Small2 and shows an interstitial before the
	/// five-second wait. Levels 1 to 5 load lv-2 and 6 to 10 load lv-3; any other value loads no
	/// scene.
	/// </summary>
	IEnumerator gameplay()
	{
		ADManager.ShowNativeBanner_Large (280, 250, 7, "Large");
		ADManager.ShowNativeBanner_Large2 (280, 250, 9, "Large2");
		ADManager.HideNativeBanner ("Small2");
		ADManager.ShowInterstitial ();
		yield return new WaitForSeconds (5);
		if (ElephantLevel >= 1 && ElephantLevel <= 5) {
			Application.LoadLevel ("lv-2");
		}
		if (ElephantLevel >= 6 && ElephantLevel <= 10) {
			Application.LoadLevel ("lv-3");
		}
	}
	
	public  void Letshunt()
	{
		scene3 = true;
		// With no level picked, the hunt runs as level 1, which gameplay routes to lv-2.
		if (ElephantLevel == 0) {
			ElephantLevel = 1;
		}
		loading.SetActive (true);
		// Started by its name as a string, so renaming gameplay means changing this string too.
		StartCoroutine ("gameplay");
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
	}

	/// <summary>
	/// Turns off the Animator that the lv methods switch on.
	/// </summary>
	public void stop ()
	{
		letshunting.GetComponent<Animator>().enabled = false;
	}

}
