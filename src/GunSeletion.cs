/*
 * Drives a weapon shop screen. Arrow buttons move an index through five weapons, and every frame
 * Update shows that weapon, reloads the coin, cash and gold labels from PlayerPrefs and sets the
 * shared buy, price, lock and unlock widgets from the weapon's saved ownership flag. Buyguns
 * spends saved coins on whichever weapon panel is active. The select handler reads the lock widget
 * that Update left showing, and then either opens a please-buy panel or loads the next scene.
 * PlayerPrefs is the shared state: every balance and ownership change is written there and read
 * back on the next frame.
 */
using GooglePlayGames;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class GunSeletion : MonoBehaviour {
    public GameObject M4, Ms200, ShootGun, DubbleBarel,Sniper, Pistol, Knife,Katana;
    public GameObject Buybtn, Gunprize, Unlock, Lock;
    public GameObject M4panel, M200panel, ShootGunpanel, DubbleBarelpanel, Sniperpanel, Pistolpanel, Knifepanel, Katanapanel;
    /// <summary>
    /// These mirror the saved balances. Update overwrites them from PlayerPrefs every frame, so
    /// values assigned to them do not last past the next frame.
    /// </summary>
    public static int Totalcoins, Totalcash, TotalGold;
    public GameObject UnabletoBuyPanel, BuyCoinPanel, BuyCashPanel, BuyGoldPanel, converterpanel,sucessfullbuy;
    int coin;
    int Totalcoin;
    bool m4bool;
    bool m5bool;
    bool sniperbool;
    bool ak47bool;
    bool shootgunbool;
    public Text gunsprizetext, Totalcointext, Totalcashtext, Totalgoldtext;
    public GameObject RightArrow;
    public GameObject LeftArrow, Camera, Pleasebuy;
    /// <summary>
    /// Index of the weapon on show, 1 to 5. As mapped in Update, the indexes are 1 Dubblebarel, 2
    /// M4s, 3 shootguns, 4 snipers and 5 M200. Values outside that range match no branch, so the
    /// weapon shown last stays.
    /// </summary>
    int counter;

    public AudioClip click;
    /// <summary>
    /// Found by name in Start. Every button handler plays the click clip through its AudioSource,
    /// so these handlers depend on a "Click" object existing in the scene.
    /// </summary>
    GameObject audioSource;
    GameObject letshunting;
    void Start()
    {
        // Starting at 1 opens the shop on the double barrel, whose panel Update always shows as
        // unlocked.
        counter = 1;
        audioSource = GameObject.Find("Click");
        // Ads are hidden here and again every frame in Update.
        ADManager.HideNativeBanner("Large");
        ADManager.HideNativeBanner("Large2");
        ADManager.HideNativeBanner("Small2");
        ADManager.HideNativeBanner("Small");
        ADManager.HideBanner();
        m4bool = false;
        m5bool = false;
        ak47bool = false;
        sniperbool = false;
        shootgunbool = false;
    }
    /// <summary>
    /// Raises counter by one whenever it is at least 1, so 2 becomes 3. The method itself sets no
    /// upper limit.
    /// </summary>
    public void arrowleft()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        if (counter >= 1 )
        {
            counter++;
        }
       
    }

    /// <summary>
    /// Lowers counter by one whenever it is at most 5, so 3 becomes 2. The method itself sets no
    /// lower limit.
    /// </summary>
    public void arrowright()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        if (counter <= 5 )
        {
            counter--;
        }
    }
    // Update is called once per frame
    void Update()
    {
        ADManager.HideNativeBanner("Large");
        ADManager.HideNativeBanner("Large2");
        ADManager.HideNativeBanner("Small2");
        ADManager.HideNativeBanner("Small");
        ADManager.HideBanner();

        // Balances are reloaded every frame, so purchases and conversions made by the handlers
        // below reach the labels by the next frame with no extra refresh call.
        Totalcoins = PlayerPrefs.GetInt("Totalcoin");
        Totalcash = PlayerPrefs.GetInt("Totalcash");
        TotalGold = PlayerPrefs.GetInt("Totalgold");
        Totalcointext.text = "" + Totalcoins;
        Totalcashtext.text = "" + Totalcash;
        Totalgoldtext.text = "" + TotalGold; 
        print(counter);
        // Each branch runs a show method every frame, so while counter is 1 to 5 its weapon
        // replaces any panel opened by Pistols, Knifes or Katanas. The "car" key gets 1 for index
        // 1, 2 for index 2, and 3 for indexes 3 to 5.
        if (counter == 1)
        {
            PlayerPrefs.SetInt("car", 1);
            Dubblebarel();
            LeftArrow.SetActive(true);
            RightArrow.SetActive(false);
        }
        else if (counter == 2)
        {
            PlayerPrefs.SetInt("car", 2);
            M4s();
            LeftArrow.SetActive(true);
            RightArrow.SetActive(true);
        }
        else if (counter == 3)
        {
            PlayerPrefs.SetInt("car", 3);
            shootguns();
            LeftArrow.SetActive(true);
            RightArrow.SetActive(true);
        }
        else if (counter == 4)
        {
            PlayerPrefs.SetInt("car", 3);
            snipers();
            LeftArrow.SetActive(true);
            RightArrow.SetActive(true);
        }
        else if( counter == 5)
        {
            PlayerPrefs.SetInt("car", 3);
            M200();
            LeftArrow.SetActive(false);
            RightArrow.SetActive(true);
        }
        // These checks run after the counter branch, so they see the panel it just activated. Each
        // show method leaves one panel active, so only one block sets the shared Buybtn, Lock,
        // Unlock and Gunprize widgets in a frame.
        if (M4panel.activeInHierarchy)
        {
            // A flag of 1 means bought. Any other value, including the 0 that PlayerPrefs returns
            // for a key never saved, shows the lock and the price.
            if (PlayerPrefs.GetInt("M4") == 1)
            {
                Buybtn.SetActive(false);
                Lock.SetActive(false);
                Unlock.SetActive(true);
                Gunprize.SetActive(false);
            }
            else
            {
                Buybtn.SetActive(true);
                Gunprize.SetActive(true);
                Lock.SetActive(true);
                Unlock.SetActive(false);
                // This text matches the 1000 coins Buyguns charges for the M4. The shotgun, M200
                // and sniper price texts below likewise match their Buyguns amounts.
                gunsprizetext.text = "1000";
            }
        }
        if (ShootGunpanel.activeInHierarchy)
        {
            if (PlayerPrefs.GetInt("Sgun") == 1)
            {
                Buybtn.SetActive(false);
                Lock.SetActive(false);
                Unlock.SetActive(true);
                Gunprize.SetActive(false);
                shootgunbool = true;
            }
            else
            {
                Buybtn.SetActive(true);
                Gunprize.SetActive(true);
                Lock.SetActive(true);
                Unlock.SetActive(false);
                gunsprizetext.text = "1500";
            }
        }
        if (M200panel.activeInHierarchy)
        {
            if (PlayerPrefs.GetInt("M200") == 1)
            {
                Buybtn.SetActive(false);
                Gunprize.SetActive(false);
                Lock.SetActive(false);
                Unlock.SetActive(true);
            }
            else
            {
                Buybtn.SetActive(true);
                Lock.SetActive(true);
                Unlock.SetActive(false);
                Gunprize.SetActive(true);
                gunsprizetext.text = "50000";
            }
        }


        // The double barrel, pistol, knife and katana panels show as unlocked without reading any
        // ownership flag.
        if (DubbleBarelpanel.activeInHierarchy)
        {
            Unlock.SetActive(true);
            Buybtn.SetActive(false);
            Lock.SetActive(false);
            Gunprize.SetActive(false);

      
        }
        if (Sniperpanel.activeInHierarchy)
        {
            if (PlayerPrefs.GetInt("Sniper") == 1)
            {
                Buybtn.SetActive(false);
                Lock.SetActive(false);
                Unlock.SetActive(true);
                Gunprize.SetActive(false);
                sniperbool = true;
            }
            else
            {
                Buybtn.SetActive(true);
                Lock.SetActive(true);
                Unlock.SetActive(false);
                Gunprize.SetActive(true);
                gunsprizetext.text = "10000";
            }
        }
      
        if (Pistolpanel.activeInHierarchy)
        {
            Unlock.SetActive(true);
            Buybtn.SetActive(false);
            Lock.SetActive(false);
            Gunprize.SetActive(false);
        }
        if (Knifepanel.activeInHierarchy)
        {
            Unlock.SetActive(true);
            Buybtn.SetActive(false);
            Lock.SetActive(false);
            Gunprize.SetActive(false);
        }
        if (Katanapanel.activeInHierarchy)
        {
            Unlock.SetActive(true);
            Buybtn.SetActive(false);
            Lock.SetActive(false);
            Gunprize.SetActive(false);
        }

    }
    /// <summary>
    /// Each show method activates one weapon model and its panel and deactivates the other seven of
    /// each. This leaves a single panel active for Update and Buyguns to test.
    /// </summary>
    public void Pistols()
    {
        Katana.SetActive(false);
        Pistol.SetActive(true);
        M4.SetActive(false);
        Ms200.SetActive(false);
        ShootGun.SetActive(false);
        DubbleBarel.SetActive(false);
        Sniper.SetActive(false);
        Knife.SetActive(false);
        

        Katanapanel.SetActive(false);
        Pistolpanel.SetActive(true);
        M4panel.SetActive(false);
        M200panel.SetActive(false);
        ShootGunpanel.SetActive(false);
        DubbleBarelpanel.SetActive(false);
        Sniperpanel.SetActive(false);
        Knifepanel.SetActive(false);
    }
    public void Knifes()
    {
        Pistol.SetActive(false);
        M4.SetActive(false);
        Ms200.SetActive(false);
        ShootGun.SetActive(false);
        DubbleBarel.SetActive(false);
        Sniper.SetActive(false);
        Knife.SetActive(true);
        Katana.SetActive(false);
       

        Katanapanel.SetActive(false);
        Pistolpanel.SetActive(false);
        M4panel.SetActive(false);
        M200panel.SetActive(false);
        ShootGunpanel.SetActive(false);
        DubbleBarelpanel.SetActive(false);
        Sniperpanel.SetActive(false);
        Knifepanel.SetActive(true);
    }
    public void Katanas()
    {
        Katana.SetActive(true);
        Pistol.SetActive(false);
        M4.SetActive(false);
        Ms200.SetActive(false);
        ShootGun.SetActive(false);
        DubbleBarel.SetActive(false);
        Sniper.SetActive(false);
        Knife.SetActive(false);

        Katanapanel.SetActive(true);
        Pistolpanel.SetActive(false);
        M4panel.SetActive(false);
        M200panel.SetActive(false);
        ShootGunpanel.SetActive(false);
        DubbleBarelpanel.SetActive(false);
        Sniperpanel.SetActive(false);
        Knifepanel.SetActive(false);
    }
    public void M4s()
    {
        Katana.SetActive(false);
        Pistol.SetActive(false);
        M4.SetActive(true);
        Ms200.SetActive(false);
        ShootGun.SetActive(false);
        DubbleBarel.SetActive(false);
        Sniper.SetActive(false);
        Knife.SetActive(false);


        Katanapanel.SetActive(false);
        Pistolpanel.SetActive(false);
        M4panel.SetActive(true);
        M200panel.SetActive(false);
        ShootGunpanel.SetActive(false);
        DubbleBarelpanel.SetActive(false);
        Sniperpanel.SetActive(false);
        Knifepanel.SetActive(false);
    }
    public void M200()
    {
        Katana.SetActive(false);
        Pistol.SetActive(false);
        M4.SetActive(false);
        Ms200.SetActive(true);
        ShootGun.SetActive(false);
        DubbleBarel.SetActive(false);
        Sniper.SetActive(false);
        Knife.SetActive(false);


        Katanapanel.SetActive(false);
        Pistolpanel.SetActive(false);
        M4panel.SetActive(false);
        M200panel.SetActive(true);
        ShootGunpanel.SetActive(false);
        DubbleBarelpanel.SetActive(false);
        Sniperpanel.SetActive(false);
        Knifepanel.SetActive(false);
      
      
    }
    public void shootguns()
    {
        Katana.SetActive(false);
        Pistol.SetActive(false);
        M4.SetActive(false);
        Ms200.SetActive(false);
        ShootGun.SetActive(true);
        DubbleBarel.SetActive(false);
        Sniper.SetActive(false);
        Knife.SetActive(false);


        Katanapanel.SetActive(false);
        Pistolpanel.SetActive(false);
        M4panel.SetActive(false);
        M200panel.SetActive(false);
        ShootGunpanel.SetActive(true);
        DubbleBarelpanel.SetActive(false);
        Sniperpanel.SetActive(false);
        Knifepanel.SetActive(false);
    }

    public void snipers()
    {
        Katana.SetActive(false);
        Pistol.SetActive(false);
        M4.SetActive(false);
        Ms200.SetActive(false);
        ShootGun.SetActive(false);
        DubbleBarel.SetActive(false);
        Sniper.SetActive(true);
        Knife.SetActive(false);


        Katanapanel.SetActive(false);
        Pistolpanel.SetActive(false);
        M4panel.SetActive(false);
        M200panel.SetActive(false);
        ShootGunpanel.SetActive(false);
        DubbleBarelpanel.SetActive(false);
        Sniperpanel.SetActive(true);
        Knifepanel.SetActive(false);
    }
    public void Dubblebarel()
    {
        Katana.SetActive(false);
        Pistol.SetActive(false);
        M4.SetActive(false);
        Ms200.SetActive(false);
        ShootGun.SetActive(false);
        DubbleBarel.SetActive(true);
        Sniper.SetActive(false);
        Knife.SetActive(false);


        Katanapanel.SetActive(false);
        Pistolpanel.SetActive(false);
        M4panel.SetActive(false);
        M200panel.SetActive(false);
        ShootGunpanel.SetActive(false);
        DubbleBarelpanel.SetActive(true);
        Sniperpanel.SetActive(false);
        Knifepanel.SetActive(false);
    }
   
    /// <summary>
    /// Only the branch for the active panel can run, and only while that weapon's flag is not 1, so
    /// tapping buy on an owned weapon only plays the click. For example, with 1200 coins on the M4
    /// panel, the balance becomes 200, M4 is set to 1 and the success message shows. With 900
    /// coins, nothing is deducted and UnabletoBuyPanel opens.
    /// </summary>
    public void Buyguns()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        if (M4panel.activeInHierarchy && PlayerPrefs.GetInt("M4") != 1)
        {
            int totalcoins = PlayerPrefs.GetInt("Totalcoin");
            if (PlayerPrefs.GetInt("Totalcoin") >= 1000)
            {
                totalcoins -= 1000;
                PlayerPrefs.SetInt("Totalcoin", totalcoins);
                PlayerPrefs.SetInt("M4", 1);
                // The coroutine is started by name, so this string has to stay equal to the wait
                // method's name.
                StartCoroutine("wait");
            }
            else
            {
                UnabletoBuyPanel.SetActive(true);
            }
        }
        else if (M200panel.activeInHierarchy && PlayerPrefs.GetInt("M200") != 1)
        {
            int totalcoins = PlayerPrefs.GetInt("Totalcoin");
            if (PlayerPrefs.GetInt("Totalcoin") >= 50000)
            {
                totalcoins -= 50000;
                PlayerPrefs.SetInt("Totalcoin", totalcoins);
                PlayerPrefs.SetInt("M200", 1);
                StartCoroutine("wait");
            }
            else
            {
                UnabletoBuyPanel.SetActive(true);
            }
        }
        else if (DubbleBarelpanel.activeInHierarchy && PlayerPrefs.GetInt("DubbleBarel") != 1)
        {
            // Charges 3500 coins and sets the DubbleBarel key. Update shows this panel as unlocked
            // whatever that key holds.
            int totalcoins = PlayerPrefs.GetInt("Totalcoin");
            if (PlayerPrefs.GetInt("Totalcoin") >= 3500)
            {
                totalcoins -= 3500;
                PlayerPrefs.SetInt("Totalcoin", totalcoins);
                PlayerPrefs.SetInt("DubbleBarel", 1);
                StartCoroutine("wait");
            }
            else
            {
                UnabletoBuyPanel.SetActive(true);
            }
        }
        else if (Sniperpanel.activeInHierarchy && PlayerPrefs.GetInt("Sniper") != 1)
        {
            int totalcoins = PlayerPrefs.GetInt("Totalcoin");
            if (PlayerPrefs.GetInt("Totalcoin") >= 10000)
            {
                totalcoins -= 10000;
                PlayerPrefs.SetInt("Totalcoin", totalcoins);
                PlayerPrefs.SetInt("Sniper", 1);
                StartCoroutine("wait");
            }
            else
            {
                UnabletoBuyPanel.SetActive(true);
            }
        }
        else if (ShootGunpanel.activeInHierarchy && PlayerPrefs.GetInt("Sgun") != 1)
        {
            int totalcoins = PlayerPrefs.GetInt("Totalcoin");
            if (PlayerPrefs.GetInt("Totalcoin") >= 1500)
            {
                totalcoins -= 1500;
                PlayerPrefs.SetInt("Totalcoin", totalcoins);
                PlayerPrefs.SetInt("Sgun",1);
                StartCoroutine("wait");
            }
            else
            {
                UnabletoBuyPanel.SetActive(true);
            }
        }
       
      
       
    }
    /// <summary>
    /// Lock's state comes from Update's panel checks, so a locked weapon opens Pleasebuy instead of
    /// loading the "Scenes" level.
    /// </summary>
    public void select()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        if (Lock.activeInHierarchy)
        {
            Pleasebuy.SetActive(true);
        }
        else
        {
            Application.LoadLevel("Scenes");
        }
        // The weapon index is assigned after either outcome above, from whichever weapon model is
        // active. The pistol, knife and katana models assign nothing, which leaves firstWeapon at
        // its previous value.
        if (M4.activeInHierarchy)
        {
            PlayerWeapons.firstWeapon = 6;
        }
        if (Ms200.activeInHierarchy)
        {
            PlayerWeapons.firstWeapon = 2;
        }
        if (ShootGun.activeInHierarchy)
        {
            PlayerWeapons.firstWeapon = 3;
        }
        if (DubbleBarel.activeInHierarchy)
        {
            PlayerWeapons.firstWeapon = 5;
        }
        if (Sniper.activeInHierarchy)
        {
            PlayerWeapons.firstWeapon = 7;
        }

    }
    /// <summary>
    /// Tells ADManager about the back press before playing the click and loading the start menu.
    /// </summary>
    public void Back()
    {
        ADManager.BackPress();
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        Application.LoadLevel("Startmenu");
    }
    /// <summary>
    /// Also calls ADManager.BackPress, which buyCash and buyGold do not.
    /// </summary>
    public void buyCoin()
    {
        ADManager.BackPress();
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        BuyCoinPanel.SetActive(true);
        UnabletoBuyPanel.SetActive(false);
    }
    public void buyCash()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        BuyCashPanel.SetActive(true);
        UnabletoBuyPanel.SetActive(false);
    }
    public void buyGold()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        BuyGoldPanel.SetActive(true);
        UnabletoBuyPanel.SetActive(false);
    }
    /// <summary>
    /// Closes all three purchase panels at once, whichever of them was open.
    /// </summary>
    public void BackbuyCoin()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        BuyCoinPanel.SetActive(false);
        BuyGoldPanel.SetActive(false);
        BuyCashPanel.SetActive(false);
    }
    /// <summary>
    /// Converts the whole cash balance at four coins per unit and sets cash to zero, so 5 cash and
    /// 100 coins become 0 cash and 120 coins. With no cash, it opens the cash purchase panel and
    /// closes converterpanel instead.
    /// </summary>
    public void CashToCoin()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        int totalcash = PlayerPrefs.GetInt("Totalcash");
        int totalcoins = PlayerPrefs.GetInt("Totalcoin");
        if (totalcash>0)
        {
            totalcash *= 4;
            totalcoins += totalcash;
            PlayerPrefs.SetInt("Totalcoin", totalcoins);
            PlayerPrefs.SetInt("Totalcash", 0);
        }
        else
        {
            BuyCashPanel.SetActive(true);
            converterpanel.SetActive(false);
        }
    }
    /// <summary>
    /// Follows the same pattern at twenty coins per gold, so 3 gold adds 60 coins and gold becomes
    /// 0. With no gold, it opens the gold purchase panel and closes converterpanel.
    /// </summary>
    public void GoldToCoin()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        int totalgold = PlayerPrefs.GetInt("Totalgold");
        int totalcoins = PlayerPrefs.GetInt("Totalcoin");
        if (totalgold>0)
        {
            totalgold *= 20;
            totalcoins += totalgold;
            PlayerPrefs.SetInt("Totalcoin", totalcoins);
            PlayerPrefs.SetInt("Totalgold", 0);
        }
        else
        {
            BuyGoldPanel.SetActive(true);
            converterpanel.SetActive(false);
        }
        
    }
    /// <summary>
    /// Shows the purchase message for two seconds of scaled game time, then hides it.
    /// </summary>
    IEnumerator wait()
    {
        sucessfullbuy.SetActive(true);
        yield return new WaitForSeconds(2);
        sucessfullbuy.SetActive(false);
    }
}
