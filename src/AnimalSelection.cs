/*
 * Drives an animal-choice screen. Each animal button plays the click sound, stores a scene index
 * in counter, writes fixed Cash, Coin and Gold amounts into the three labels, shows only that
 * animal's panel and enables the Animator on the object tagged "hunt". Letshunt then loads the
 * level-selection scene numbered by counter, and stop turns that Animator off again. Update polls
 * PlayerPrefs every frame to hide l2 to l5 once their flags are set. Start must run before any
 * button handler, because the handlers use the audio and hunt objects it looks up.
 */
using UnityEngine;
using UnityEngine.UI;


public class AnimalSelection : MonoBehaviour 
{
	public GameObject Stagpanel;
	public GameObject Elephantpanel;
	public GameObject Loinpanel;
	public GameObject Zebrapanel;      
	public GameObject Hippopanel;
	public Text Cash,Coin,Gold;
	public GameObject l2;
    public GameObject l3;
	public GameObject l4;
	public GameObject l5;

	
	 /// <summary>
	 /// Scene index read by Letshunt: stag 1, Loin 2, Elephant 3, Zebra 4, Hippo 5. Any other value
	 /// makes Letshunt load nothing.
	 /// </summary>
	 private int counter;
	public AudioClip click;
	
	GameObject audioSource;
	GameObject letshunting;



	// Use this for initialization
	void Start () 
	{
		letshunting = GameObject.FindGameObjectWithTag ("hunt");
		ADManager.HideNativeBanner("Large");
		ADManager.HideNativeBanner("Large2");
		ADManager.HideNativeBanner("Small2");
		ADManager.ShowNativeBanner_Small(280,80,3,"Small");
		ADManager.ShowBanner(1);
		audioSource = GameObject.Find ("Click");
		// Defaults to the Hippo choice and matches the Hippo amounts below, so Letshunt has a
		// scene to load even if no animal was clicked.
		counter = 5;
		Cash.text = "20000";
		Coin.text="50000";
		Gold.text="5000";
        
    }
	
	// Update is called once per frame
	void Update () 
	{
        // Checked every frame, so a flag saved elsewhere hides its object without a reload. A
        // missing key reads as 0 and leaves the object shown, and nothing here shows it again.
        if(PlayerPrefs.GetInt("lv10") == 1)
		{
			l2.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("lv20") == 1)
		{
			l3.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("lv30") == 1)
		{
			l4.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("lv40") == 1)
		{
			l5.SetActive(false);
		}
	}
	
	public void stag()
	{
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		counter = 1;
		Cash.text = "30000";
		Coin.text  = "60000";
		Gold.text  = "5500";
		Stagpanel.SetActive (true);
		Elephantpanel.SetActive (false);
		Loinpanel.SetActive (false);
		Zebrapanel.SetActive (false);
		Hippopanel.SetActive (false);
		letshunting.GetComponent<Animator> ().enabled = true;
    }
	public void Elephant()
	{
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		counter = 3;
		Cash.text = "40000";
		Coin.text  = "70000";
		Gold.text  = "6000";
		Stagpanel.SetActive (false);
		Elephantpanel.SetActive (true);
		Loinpanel.SetActive (false);
		Zebrapanel.SetActive (false);
		Hippopanel.SetActive (false);
		letshunting.GetComponent<Animator> ().enabled = true;
    }	
	public void Loin()
	{
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		counter = 2;
		Cash.text = "50000";
		Coin.text  = "80000";
		Gold.text  = "7000";
		Stagpanel.SetActive (false);
		Elephantpanel.SetActive (false);
		Loinpanel.SetActive (true);
		Zebrapanel.SetActive (false);
		Hippopanel.SetActive (false);
		letshunting.GetComponent<Animator> ().enabled = true;
    }	
	public void Zebra()
	{
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		counter = 4;
		Cash.text = "60000";
		Coin.text  = "90000";
		Gold.text  = "8000";
		Stagpanel.SetActive (false);
		Elephantpanel.SetActive (false);
		Loinpanel.SetActive (false);
		Zebrapanel.SetActive (true);
		Hippopanel.SetActive (false);
		letshunting.GetComponent<Animator> ().enabled = true;
    }	
	public void Hippo()
	{
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
		counter = 5;
		Cash.text = "20000";
		Coin.text  = "50000";
		Gold.text  = "5000";
		Stagpanel.SetActive (false);
		Elephantpanel.SetActive (false);
		Loinpanel.SetActive (false);
		Zebrapanel.SetActive (false);
		Hippopanel.SetActive (true);
		letshunting.GetComponent<Animator> ().enabled = true;
    }
	
	public void Letshunt()
	{
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        // For example, after Elephant sets counter to 3, only the check for 3 matches and
        // "lvlselection 3" is loaded.
        if (counter == 1)
        {
            Application.LoadLevel("lvlselection 1");
        }
		if (counter == 2) {
			Application.LoadLevel ("lvlselection 2");
        }
		if (counter == 3) {
			Application.LoadLevel ("lvlselection 3");
        }
		if (counter == 4) {
			Application.LoadLevel ("lvlselection 4");
        }
		if (counter == 5) {
			Application.LoadLevel ("lvlselection 5");
        }
		
	}
	
	public void Back()
	{
        ADManager.BackPress();
		Application.LoadLevel ("Scenes");
		audioSource.GetComponent<AudioSource> ().PlayOneShot (click);
	}
	
	public void stop()
	{

		// Reverses the Animator enabling done by every animal method.
		letshunting.GetComponent<Animator> ().enabled = false;
	}
}
