/*
 * Runs the hippo level picker. Start resets the chosen level and hunt flag, finds the click sound
 * and the hunt animator, and shows level 1's reward; each frame Update answers Escape and hides
 * lock objects by saved flags. Each lvN button shows that level's reward, stores N and starts the
 * hunt animation; Letshunt then shows the loading object and starts gameplay, which after five
 * scaled seconds asks for the stage scene by level. Start must run before any button or Escape,
 * since audioSource and letshunting are set only there.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Hippo counterpart of LevelSelection4. The chosen level is kept in the static HIPPOPOTAMUS so the
/// stage scene can read it after loading.
/// </summary>
public class LevelSelection5 : MonoBehaviour {
	public GameObject loading;
	/// <summary>
	/// 0 means no level picked; Start sets it to 0 and each lvN button to N, from 1 to 10.
	/// </summary>
	public static int HIPPOPOTAMUS;
	public GameObject l2;
	public GameObject l3;
	public GameObject l4;
	public GameObject l5;
	public GameObject l6;
	public GameObject l7;
	public GameObject l8;
	public GameObject l9;
	public GameObject l10;
	public static bool scene5;
	public AudioClip click;
	/// <summary>
	/// The "Click" object, found by name at Start; its AudioSource plays each click.
	/// </summary>
	GameObject audioSource;
	public Text Cash;
	public Text Coin;
	public Text Gold;
	/// <summary>
	/// First active object tagged "hunt" when Start ran; every lvN enables its Animator and stop
	/// disables it.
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
		// A scene left with timeScale 0 would otherwise freeze the five-second wait in gameplay,
		// which counts scaled time.
		Time.timeScale = 1;
		// Starts with no level picked, so Letshunt before any button plays level 1.
		HIPPOPOTAMUS = 0;
		scene5 = false;
		audioSource = GameObject.Find ("Click");

		Cash.text = "20";
		Coin.text = "50";
		Gold.text = "5";

	}

	void Update ()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			// Escape is read from the key held this frame; the scene is asked for first, and the
			// click and back-press follow in the same call.
			Application.LoadLevel("Startmenu");
			audioSource.GetComponent<AudioSource>().PlayOneShot(click);
			ADManager.BackPress ();
		}
		// The hippo flags use the "lv4N" prefix. "lv4N" == 1 unlocks level N+1, for example "lv49"
		// hides l10. Missing keys read 0, so the lock stays.
		if (PlayerPrefs.GetInt ("lv41") == 1) {
			l2.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv42") == 1) {
			l3.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv43") == 1) {
			l4.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv44") == 1) {
			l5.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv45") == 1) {
			l6.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv46") == 1) {
			l7.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv47") == 1) {
			l8.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv48") == 1) {
			l9.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("lv49") == 1) {
			l10.SetActive(false);
		}

	}


	/// <summary>
	/// Every lvN button has this shape with rising rewards; lv7, for example, shows 90 cash, 200
	/// coin and 50 gold and stores 7.
	/// </summary>
	public void lv1()
	{
		Cash.text = "20";
		Coin.text = "50";
		Gold.text = "5";
		HIPPOPOTAMUS = 1;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv2()
	{
		Cash.text = "30";
		Coin.text = "70";
		Gold.text = "10";
		HIPPOPOTAMUS = 2;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv3()
	{
		Cash.text = "40";
		Coin.text = "90";
		Gold.text = "15";
		HIPPOPOTAMUS = 3;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv4()
	{
		Cash.text = "50";
		Coin.text = "110";
		Gold.text = "20";
		HIPPOPOTAMUS = 4;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv5()
	{
		Cash.text = "60";
		Coin.text = "130";
		Gold.text = "25";
		HIPPOPOTAMUS = 5;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv6()
	{
		Cash.text = "70";
		Coin.text = "150";
		Gold.text = "30";
		HIPPOPOTAMUS = 6;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv7()
	{
		Cash.text = "90";
		Coin.text = "200";
		Gold.text = "50";
		HIPPOPOTAMUS = 7;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv8()
	{
		Cash.text = "100";
		Coin.text = "220";
		Gold.text = "70";
		HIPPOPOTAMUS = 8;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	public void lv9()
	{
		Cash.text = "120";
		Coin.text = "240";
		Gold.text = "90";
		HIPPOPOTAMUS = 9;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	
	public void lv10()
	{
		Cash.text = "150";
		Coin.text = "270";
		Gold.text = "100";
		HIPPOPOTAMUS = 10;
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		letshunting.GetComponent<Animator>().enabled = true;
	}
	
	/// <summary>
	/// Back to the animal picker, whereas Escape asks for the start menu.
	/// </summary>
	public void back()
	{
		Application.LoadLevel ("AnimalSelection2");
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		ADManager.BackPress ();
	}
	
	/// <summary>
	/// Runs up to the yield as soon as it starts, so the ads show at once; the scene choice waits
	/// five scaled seconds.
	/// </summary>
	IEnumerator gameplay()
	{
		ADManager.ShowNativeBanner_Large (280, 250, 7, "Large");
		ADManager.ShowNativeBanner_Large2 (280, 250, 9, "Large2");
		ADManager.HideNativeBanner ("Small2");
		ADManager.ShowInterstitial ();
		yield return new WaitForSeconds (5);
		// Levels 1 to 5 play "lv-2" and 6 to 10 "lv-3": level 5 asks for "lv-2", level 7 for
		// "lv-3"; a value outside 1 to 10 asks for nothing.
		if (HIPPOPOTAMUS >= 1 && HIPPOPOTAMUS <= 5) {
			Application.LoadLevel ("lv-2");
		}
		if (HIPPOPOTAMUS >= 6 && HIPPOPOTAMUS <= 10) {
			Application.LoadLevel ("lv-3");
		}
	}
	
	public  void Letshunt()
	{
		// Tells the shared stage scenes that the hippo screen started the hunt.
		scene5 = true;
		// No button pressed since Start, so level 1 is played.
		if (HIPPOPOTAMUS == 0) {
			HIPPOPOTAMUS = 1;
		}
		loading.SetActive (true);
		// Started by name, so the string must match the method gameplay exactly.
		StartCoroutine ("gameplay");
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
	}

	public void stop ()
	{
		// Pauses the hunt animation; any lvN button turns it back on.
		letshunting.GetComponent<Animator>().enabled = false;
	}
	
}
