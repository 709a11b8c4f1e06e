/*
 * Runs one level of a gameplay scene with five animal level sets. Awake reads whichever of the
 * five static level numbers is set, moves the player object to that level's spawn pose, activates
 * the matching level and animal objects, and records how many friendly and enemy objects the level
 * expects. Start loads saved currency totals and weapon ownership from PlayerPrefs, hides ad views
 * and resets the end-of-level flags. Update counts Enemy- and Friend-tagged objects every frame,
 * decides failure or clearance, pays the reward once per scene load, writes unlock keys and shows
 * the matching panel with ads while freezing time. The public button handlers pause, resume,
 * restart or leave the scene, clearing the static level numbers before returning to a menu.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


/// <summary>
/// Attach this to one controller object per gameplay scene. Every public GameObject, Text, Image
/// and RadarSystem field must be assigned in the Inspector, because Awake, Start and Update use
/// them directly.
/// </summary>
public class Gamecontroller2 : MonoBehaviour {

	/// <summary>
	/// Level root objects, one per animal and level number. Awake only ever activates one of these
	/// and never deactivates any, so the scene decides which of them start active.
	/// </summary>
	public GameObject lv1_stag, lv2_stag, lv3_stag, lv4_stag, lv5_stag, lv6_stag, lv7_stag, lv8_stag, lv9_stag, lv10_stag;
	public GameObject lv1_loin, lv2_loin, lv3_loin, lv4_loin, lv5_loin, lv6_loin, lv7_loin, lv8_loin, lv9_loin, lv10_loin;
	public GameObject lv1_Elephant, lv2_Elephant, lv3_Elephant, lv4_Elephant, lv5_Elephant, lv6_Elephant, lv7_Elephant, lv8_Elephant, lv9_Elephant, lv10_Elephant;
	public GameObject lv1_Zebra, lv2_Zebra, lv3_Zebra, lv4_Zebra, lv5_Zebra, lv6_Zebra, lv7_Zebra, lv8_Zebra, lv9_Zebra, lv10_Zebra;
	public GameObject lv1_HIPPOPOTAMUS, lv2_HIPPOPOTAMUS, lv3_HIPPOPOTAMUS, lv4_HIPPOPOTAMUS, lv5_HIPPOPOTAMUS, lv6_HIPPOPOTAMUS, lv7_HIPPOPOTAMUS, lv8_HIPPOPOTAMUS, lv9_HIPPOPOTAMUS, lv10_HIPPOPOTAMUS;

	/// <summary>
	/// Awake activates the animal object that matches the animal whose level number is non-zero.
	/// </summary>
	public GameObject Satg, Elephant, Loin, Hippo, Zebra;// main player
	/// <summary>
	/// Awake sets this to the first object found with the Player tag.
	/// </summary>
	public GameObject player2;
	/// <summary>
	/// Awake moves and rotates this object to the selected level's spawn pose.
	/// </summary>
	public GameObject playerTag;

	/// <summary>
	/// Level failure, level clear and the pause button hide these HUD objects, and resume shows
	/// them again.
	/// </summary>
	public GameObject Heath;
	public GameObject Pusebtn;


	/// <summary>
	/// Its fillAmount is treated as health. A value above 0 allows a clear, while 0 or below with
	/// enemies still alive fails the level.
	/// </summary>
	public Image healthbar;
	public Text remaining_enemy; // counter remaining enemy

	/// <summary>
	/// The end-of-level logic and the pause handlers switch these panels on and off.
	/// </summary>
	public GameObject cleared;
	public GameObject paused;
	public GameObject failed;
	public GameObject Control;
	/// <summary>
	/// Because this is static it survives a scene load, so Start sets it back to false. Being
	/// public, other scripts can also set it to fail the level.
	/// </summary>
	public static bool lvlfailled;// level failed

	public RadarSystem radarSyatem;
	/// <summary>
	/// Both arrays are rebuilt every frame from the Enemy and Friend tags, and their lengths drive
	/// the clear and fail checks.
	/// </summary>
	GameObject[] enemies;
	GameObject[] Friends;
	bool pause;
	bool clear;
	bool fail;
	/// <summary>
	/// Awake sets this per level. It is used only for the counter text; clearing depends on the
	/// live Enemy count reaching zero.
	/// </summary>
	int totalenemy;
	/// <summary>
	/// Minimum number of Friend-tagged objects that must stay alive, set per level in Awake. For
	/// example, with Friend = 2, losing one of two friends gives 1 &lt; 2 and the level fails.
	/// </summary>
	int Friend;
	int counter, pausecounter;

	public AudioClip click;
	/// <summary>
	/// Start finds this object by name, and every button handler uses it to play the click sound.
	/// </summary>
	GameObject audioSource;

	bool onebool;



	/// <summary>
	/// Awake runs before any Start, so the spawn pose, the active level and the Friend and
	/// totalenemy counts are set before the first Update. Each animal's block tests its own static
	/// level number. If more than one is non-zero, later blocks (lion, then elephant, hippo, zebra)
	/// overwrite the pose and counts, and both levels' objects stay active. If all are zero,
	/// nothing is placed or activated and both counts stay 0.
	/// </summary>
	void Awake()
	{
		player2 = GameObject.FindGameObjectWithTag("Player");

		//stag
		if (LevelSelection1.StagLevel == 1) 
		{
			playerTag.transform.position = new Vector3(-56.68f, 9.14f, 11.31f);
			// Keeps this controller's own x and z rotation and replaces only the yaw. The spawn
			// heading therefore comes from rot.y, and every block below repeats this pattern.
			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -56.106f;
			playerTag.transform.rotation = Quaternion.Euler(rot);

			// Only the root for the selected level number is switched on, together with Satg,
			// which is activated for every stag level.
			lv1_stag.SetActive (true);
			Satg.SetActive(true);

			// Every stag level requires Friend = 2, and only the enemy count changes from level to
			// level.
			Friend = 2;
			totalenemy =2;
		}
		if (LevelSelection1.StagLevel == 2) {
		
			playerTag.transform.position = new Vector3(3.3f, 9.16f, 10.2f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -61.669f;
			playerTag.transform.rotation = Quaternion.Euler(rot);

		
			lv2_stag.SetActive (true);
			Satg.SetActive(true);

			Friend = 2;
			totalenemy =3;

		}
		if(LevelSelection1.StagLevel == 3)
		{
			playerTag.transform.position = new Vector3(62.2f, 11.19f, 14.7f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -61.669f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv3_stag.SetActive (true);
			Satg.SetActive(true);

			Friend = 2;
			totalenemy =4;
		}
		if(LevelSelection1.StagLevel == 4)
		{
			playerTag.transform.position = new Vector3(133.0573f, 10.4f, 51.02147f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -3.366f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv4_stag.SetActive (true);
			Satg.SetActive(true);

			Friend = 2;
			totalenemy =5;
		}
		if(LevelSelection1.StagLevel == 5)
		{
			playerTag.transform.position = new Vector3(311.23f, 13.89f, -0.45f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 82.687f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv5_stag.SetActive (true);
			Satg.SetActive(true);

			Friend = 2;
			totalenemy =6;
		}
		if(LevelSelection1.StagLevel == 6)
		{
			playerTag.transform.position = new Vector3(142.9916f, -0.05f, -30.55135f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -153.02f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv6_stag.SetActive (true);
			Satg.SetActive(true);

			Friend = 2;
			totalenemy =2;
		}
		if(LevelSelection1.StagLevel == 7)
		{
			playerTag.transform.position = new Vector3(157.8879f, 12.149f, 63.14426f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 226.56f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv7_stag.SetActive (true);
			Satg.SetActive(true);

			Friend = 2;
			totalenemy =3;
		}
		if(LevelSelection1.StagLevel == 8)
		{
			playerTag.transform.position = new Vector3(176.9954f, 0.12f, 184.7616f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 296.12f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv8_stag.SetActive (true);
			Satg.SetActive(true);

			Friend = 2;
			totalenemy =4;
		}
		if(LevelSelection1.StagLevel == 9)
		{
				// Stag levels 8 and 9 use the same spawn position and differ only in heading.
				playerTag.transform.position = new Vector3(176.9954f, 0.12f, 184.7616f);
	
				Vector3 rot = transform.rotation.eulerAngles;
				rot.y = 112.002f;
				playerTag.transform.rotation = Quaternion.Euler(rot);

			lv9_stag.SetActive (true);
			Satg.SetActive(true);

			Friend = 2;
			totalenemy =5;
		}
		if(LevelSelection1.StagLevel == 10)
		{
			playerTag.transform.position = new Vector3(-1.509858f, 0.7f, 202.3384f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -9.781f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv10_stag.SetActive (true);
			Satg.SetActive(true);

			Friend = 2;
			totalenemy =5;
		}
	

		//lion
		if (LevelSelection2.LionLevel == 1) 
		{
			// Lion levels vary the friend requirement from 1 to 5. Levels 4, 5 and 10 need five
			// Friend-tagged objects alive at all times.
			playerTag.transform.position = new Vector3(325.21f, -0.03999996f, 253.8f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 119.753f;
			playerTag.transform.rotation = Quaternion.Euler(rot);


			lv1_loin.SetActive (true);
			Loin.SetActive(true);

			Friend = 1;
			totalenemy =1;
		}
		if (LevelSelection2.LionLevel == 2) {

			playerTag.transform.position = new Vector3(223.41f, 0.38f, 144.28f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 83.41801f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv2_loin.SetActive (true);
			Loin.SetActive(true);

			Friend = 2;
			totalenemy =2;

		}
		if(LevelSelection2.LionLevel == 3)
		{
			playerTag.transform.position = new Vector3(138.86f, 3.68f, 199.37f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -78.61201f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv3_loin.SetActive (true);
			Loin.SetActive(true);

			Friend = 2;
			totalenemy =3;
		}
		if(LevelSelection2.LionLevel == 4)
		{
			playerTag.transform.position = new Vector3(119.52f, 8.435f, 273.35f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 0;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv4_loin.SetActive (true);
			Loin.SetActive(true);

			Friend = 5;
			totalenemy =4;
		}
		if(LevelSelection2.LionLevel == 5)
		{
			playerTag.transform.position = new Vector3(75.82155f, 10.321f, 164.5403f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -103.123f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv5_loin.SetActive (true);
			Loin.SetActive(true);

			Friend = 5;
			totalenemy =4;
		}
		if(LevelSelection2.LionLevel == 6)
		{
			playerTag.transform.position = new Vector3(156.9248f, -0.03f, -32.75204f);

			Vector3 rot = transform.rotation.eulerAngles;
			// Euler angles outside 0 to 360 are accepted, so -304.897 gives the same yaw as
			// 55.103.
			rot.y = -304.897f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv6_loin.SetActive (true);
			Loin.SetActive(true);

			Friend = 1;
			totalenemy =2;
		}
		if(LevelSelection2.LionLevel == 7)
		{
			playerTag.transform.position = new Vector3(114.9061f, 0.69f, -108.8647f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -111.908f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv7_loin.SetActive (true);
			Loin.SetActive(true);

			Friend = 2;
			totalenemy =3;
		}
		if(LevelSelection2.LionLevel == 8)
		{
			playerTag.transform.position = new Vector3(-50.92326f, 0.7f, -90.48759f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -166.911f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv8_loin.SetActive (true);
			Loin.SetActive(true);

			Friend = 2;
			totalenemy =4;
		}
		if(LevelSelection2.LionLevel == 9)
		{
			playerTag.transform.position = new Vector3(-56.56088f, 0.7f, 44.81114f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -101.358f;
			playerTag.transform.rotation = Quaternion.Euler(rot);

			lv9_loin.SetActive (true);
			Loin.SetActive(true);

			Friend = 4;
			totalenemy =4;
		}
		if(LevelSelection2.LionLevel == 10)
		{
			playerTag.transform.position = new Vector3(-31.92154f, -0.075f, 162.39f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -76.79401f;
			playerTag.transform.rotation = Quaternion.Euler(rot);

			lv10_loin.SetActive (true);
			Loin.SetActive(true);

			Friend = 5;
			totalenemy =4;
		}


		//elephant
		if (LevelSelection3.ElephantLevel == 1) 
		{
			// Elephant enemy counts rise from 1 at level 1 to 5 at level 5, then start again at 1
			// for level 6.
			playerTag.transform.position = new Vector3(73.86056f, 11.76f, -83.53866f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -71.219f;
			playerTag.transform.rotation = Quaternion.Euler(rot);

			lv1_Elephant.SetActive (true);
			Elephant.SetActive(true);

			Friend = 2;
			totalenemy =1;
		}
		if (LevelSelection3.ElephantLevel == 2) {

			playerTag.transform.position = new Vector3(10.13636f, 11.76f, -73.58688f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -54.089f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv2_Elephant.SetActive (true);
			Elephant.SetActive(true);

			Friend = 2;
			totalenemy =2;

		}
		if(LevelSelection3.ElephantLevel == 3)
		{
			playerTag.transform.position = new Vector3(119.37f, 11.76f, -72.88f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -101.426f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv3_Elephant.SetActive (true);
			Elephant.SetActive(true);

			Friend = 3;
			totalenemy =3;
		}
		if(LevelSelection3.ElephantLevel == 4)
		{
			playerTag.transform.position = new Vector3(-76.63591f, 8.89f, 169.1666f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 41.86f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv4_Elephant.SetActive (true);
			Elephant.SetActive(true);

			Friend = 4;
			totalenemy =4;
		}
		if(LevelSelection3.ElephantLevel == 5)
		{
			playerTag.transform.position = new Vector3(-3.516558f, 9.18f, 75.98524f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -38.103f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv5_Elephant.SetActive (true);
			Elephant.SetActive(true);

			Friend = 4;
			totalenemy =5;
		}
		if(LevelSelection3.ElephantLevel == 6)
		{
			playerTag.transform.position = new Vector3(-1.047874f, -0.09f, 78.75229f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -31.766f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv6_Elephant.SetActive (true);
			Elephant.SetActive(true);

			Friend = 2;
			totalenemy =1;
		}
		if(LevelSelection3.ElephantLevel == 7)
		{
			playerTag.transform.position = new Vector3(51.11913f, -0.08f, 51.59488f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -29.757f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv7_Elephant.SetActive (true);
			Elephant.SetActive(true);

			Friend = 2;
			totalenemy =2;
		}
		if(LevelSelection3.ElephantLevel == 8)
		{
			playerTag.transform.position = new Vector3(179.38f, -0.02f, -8.48f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -76.30701f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv8_Elephant.SetActive (true);
			Elephant.SetActive(true);

			Friend = 3;
			totalenemy =3;
		}
		if(LevelSelection3.ElephantLevel == 9)
		{
			playerTag.transform.position = new Vector3(240.4582f, -0.068f, -10.12587f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -49.376f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv9_Elephant.SetActive (true);
			Elephant.SetActive(true);

			Friend = 4;
			totalenemy =4;
		}
		if(LevelSelection3.ElephantLevel == 10)
		{
			playerTag.transform.position = new Vector3(267.7667f, -0.071f, -12.15079f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -158.771f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv10_Elephant.SetActive (true);
			Elephant.SetActive(true);

			Friend = 4;
			totalenemy =5;
		}


		//Hippo
		if (LevelSelection5.HIPPOPOTAMUS == 1) 
		{
			// Hippo levels 1 and 6 need one friend and have one enemy, so losing that single
			// friend (0 < 1) fails the level.
			playerTag.transform.position = new Vector3(190.4742f, 0.77f, 154.7249f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 0;
			playerTag.transform.rotation = Quaternion.Euler(rot);

			lv1_HIPPOPOTAMUS.SetActive (true);
			Hippo.SetActive(true);

			Friend = 1;
			totalenemy =1;
		}
		if (LevelSelection5.HIPPOPOTAMUS == 2) {

			playerTag.transform.position = new Vector3(162.8638f, 4.01f, 195.0336f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -91.581f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv2_HIPPOPOTAMUS.SetActive (true);
			Hippo.SetActive(true);

			Friend = 2;
			totalenemy =2;

		}
		if(LevelSelection5.HIPPOPOTAMUS == 3)
		{
			playerTag.transform.position = new Vector3(159.8442f, 4.413f, 253.0413f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -27.95f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv3_HIPPOPOTAMUS.SetActive (true);
			Hippo.SetActive(true);

			Friend = 3;
			totalenemy =3;
		}
		if(LevelSelection5.HIPPOPOTAMUS == 4)
		{
			playerTag.transform.position = new Vector3(247.9047f, 7.7f, 227.4076f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -92.427f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv4_HIPPOPOTAMUS.SetActive (true);
			Hippo.SetActive(true);

			Friend = 3;
			totalenemy =4;
		}
		if(LevelSelection5.HIPPOPOTAMUS == 5)
		{
			playerTag.transform.position = new Vector3(330.47f, -0.029f, 125.19f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -222.055f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv5_HIPPOPOTAMUS.SetActive (true);
			Hippo.SetActive(true);

			Friend = 4;
			totalenemy =5;
		}
		if(LevelSelection5.HIPPOPOTAMUS == 6)
		{
			playerTag.transform.position = new Vector3(273.1327f, 0.1f, 121.5362f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -156.824f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv6_HIPPOPOTAMUS.SetActive (true);
			Hippo.SetActive(true);

			Friend = 1;
			totalenemy =1;
		}
		if(LevelSelection5.HIPPOPOTAMUS == 7)
		{
			playerTag.transform.position = new Vector3(273.7727f, 0.69f, 205.423f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 116.83f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv7_HIPPOPOTAMUS.SetActive (true);
			Hippo.SetActive(true);

			Friend = 2;
			totalenemy =2;
		}
		if(LevelSelection5.HIPPOPOTAMUS == 8)
		{
			playerTag.transform.position = new Vector3(167.4844f, 0.278f, 183.5498f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 130.441f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv8_HIPPOPOTAMUS.SetActive (true);
			Hippo.SetActive(true);

			Friend = 3;
			totalenemy =3;
		}
		if(LevelSelection5.HIPPOPOTAMUS == 9)
		{
			playerTag.transform.position = new Vector3(119.2053f, -0.09f, 196.1034f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 123.218f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv9_HIPPOPOTAMUS.SetActive (true);
			Hippo.SetActive(true);

			Friend = 3;
			totalenemy =4;
		}
		if(LevelSelection5.HIPPOPOTAMUS == 10)
		{
			playerTag.transform.position = new Vector3(30.06484f, -0.05f, 191.635f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 113.584f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv10_HIPPOPOTAMUS.SetActive (true);
			Hippo.SetActive(true);

			Friend = 4;
			totalenemy =5;
		}
	
		//Zebra
		if (LevelSelection4.Zebra == 1) 
		{
			// The zebra block runs last in Awake, so its pose and counts win if another animal's
			// level number is also non-zero.
			playerTag.transform.position = new Vector3(346.24f, 14.39f, 5.660225f);

			Vector3 rot = transform.rotation.eulerAngles;
			// -267.694 degrees gives the same yaw as 92.306.
			rot.y = -267.694f;
			playerTag.transform.rotation = Quaternion.Euler(rot);

			lv1_Zebra.SetActive (true);
			Zebra.SetActive(true);

			Friend = 2;
			totalenemy =1;
		}
		if (LevelSelection4.Zebra == 2) {

			playerTag.transform.position = new Vector3(310.5728f, 13.74f, 2.407183f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -249.78f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv2_Zebra.SetActive (true);
			Zebra.SetActive(true);

			Friend = 2;
			totalenemy =2;

		}
		if(LevelSelection4.Zebra == 3)
		{
			playerTag.transform.position = new Vector3(189.71f, 9.16f, -24.55f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 104.181f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv3_Zebra.SetActive (true);
			Zebra.SetActive(true);

			Friend = 2;
			totalenemy =3;
		}
		if(LevelSelection4.Zebra == 4)
		{
			playerTag.transform.position = new Vector3(73.94884f, 11.739f, -77.17073f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 125.579f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv4_Zebra.SetActive (true);
			Zebra.SetActive(true);

			Friend = 3;
			totalenemy =4;
		}
		if(LevelSelection4.Zebra == 5)
		{
			playerTag.transform.position = new Vector3(10.09382f, 9.16f, 106.4549f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 83.41801f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv5_Zebra.SetActive (true);
			Zebra.SetActive(true);

			Friend = 3;
			totalenemy =5;
		}
		if(LevelSelection4.Zebra == 6)
		{
			playerTag.transform.position = new Vector3(-10.4273f, -0.07f, 74.49527f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 79.701f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv6_Zebra.SetActive (true);
			Zebra.SetActive(true);

			Friend = 2;
			totalenemy =1;
		}
		if(LevelSelection4.Zebra == 7)
		{
			playerTag.transform.position = new Vector3(-40.83322f, 0.69f, 45.73962f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 208.019f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv7_Zebra.SetActive (true);
			Zebra.SetActive(true);

			Friend = 2;
			totalenemy =2;
		}
		if(LevelSelection4.Zebra == 8)
		{
			playerTag.transform.position = new Vector3(-69.31989f, 0.72f, -49.29865f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 2.886f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv8_Zebra.SetActive (true);
			Zebra.SetActive(true);

			Friend = 2;
			totalenemy =3;
		}
		if(LevelSelection4.Zebra == 9)
		{
			playerTag.transform.position = new Vector3(-55.51639f, 0.69f, -105.3501f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = -65.111f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv9_Zebra.SetActive (true);
			Zebra.SetActive(true);

			Friend = 3;
			totalenemy =4;
		}
		if(LevelSelection4.Zebra == 10)
		{
			playerTag.transform.position = new Vector3(38.34135f, 0.698f, -120.7871f);

			Vector3 rot = transform.rotation.eulerAngles;
			rot.y = 83.41801f;
			playerTag.transform.rotation = Quaternion.Euler(rot);
		
			lv10_Zebra.SetActive (true);
			Zebra.SetActive(true);

			Friend = 3;
			totalenemy =5;
		}

	
	}



	// Use this for initialization
	void Start ()
	{
		// Start runs after every Awake. It first clears the reward guard so that Update can pay
		// out once for this scene load.
		goldCheck = false;


		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a first run starts every
		// total at 0. These statics receive this level's reward in Update.
		prefabScorercoins = PlayerPrefs.GetInt ("Totalcoin");
		prefabScorercash = PlayerPrefs.GetInt ("Totalcash");
		prefabScorergold = PlayerPrefs.GetInt ("Totalgold");
		
		// Shows the saved totals when play starts. Later code does not update these three texts
		// when the reward is added.
		Gameplaycoins.text = prefabScorercoins.ToString ();
		
		Gameplaycash.text = prefabScorercash.ToString ();
		
		Gameplaygold.text = prefabScorergold.ToString ();


		// Hides any ad views that an earlier scene may have left visible before play begins.
		ADManager.HideNativeBanner("Large");
		ADManager.HideNativeBanner("Large2");
		
		ADManager.HideNativeBanner("Small2");
		ADManager.HideNativeBanner("Small");
		
		ADManager.HideBanner();

		onebool = false;

		// Clears the end-of-level guards. lvlfailled is static and would otherwise carry a failure
		// over from the previous scene.
		levelEnded = false;
		onebool = false ;
		checklvl = false;

		lvlfailled = false; // level failled false

		audioSource = GameObject.Find("Click");

		pause = false;
		clear = false;
		fail = false;
		// Time.timeScale is global and survives scene loads, so it is set back to 1 here in case
		// it arrived frozen.
		Time.timeScale = 1;

		// Caches the WeaponBehavior of each weapon object, so every weapon GameObject must carry
		// that component.
		M4Behavior = M4.GetComponent<WeaponBehavior>();
		ShootGunBehavior = ShootGun.GetComponent<WeaponBehavior>();
		M200Behavior = M200.GetComponent<WeaponBehavior>();
		DubbleBarelBehavior = DubbleBarel.GetComponent<WeaponBehavior>();
		SniperBehavior = Sniper.GetComponent<WeaponBehavior>();
		
		
		// Ownership is cleared here, then set from the saved flags below.
		M4Behavior.haveWeapon = false;
		ShootGunBehavior.haveWeapon = false;
		M200Behavior.haveWeapon = false;
		SniperBehavior.haveWeapon = false;
		
		
		// A weapon counts as owned only when its key holds exactly 1. A missing key reads as 0 and
		// leaves the weapon off.
		if(PlayerPrefs.GetInt("M4") == 1)
		{
			M4Behavior = M4.GetComponent<WeaponBehavior>();
			M4Behavior.haveWeapon = true;
			print("mmm");
		}
		
		if(PlayerPrefs.GetInt("Sgun") == 1)
		{
			ShootGunBehavior = ShootGun.GetComponent<WeaponBehavior>();
			ShootGunBehavior.haveWeapon = true;
		}
		
		if(PlayerPrefs.GetInt("M200") == 1)
		{
			M200Behavior = M200.GetComponent<WeaponBehavior>();
			M200Behavior.haveWeapon = true;
		}
		
		if(PlayerPrefs.GetInt("DubbleBarel") == 1)
		{
			DubbleBarelBehavior = DubbleBarel.GetComponent<WeaponBehavior>();
			DubbleBarelBehavior.haveWeapon = true;
		}
		
		if(PlayerPrefs.GetInt("Sniper") == 1)
		{
			SniperBehavior = Sniper.GetComponent<WeaponBehavior>();
			SniperBehavior.haveWeapon = true;
		}
		
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		print (PlayerWeapons.firstWeapon); //we will know which weapon we are using from the array
		
		// FindGameObjectsWithTag returns only active objects. Destroyed or deactivated enemies and
		// friends therefore drop out of the counts on the next frame.
		enemies = GameObject.FindGameObjectsWithTag ("Enemy");
		Friends = GameObject.FindGameObjectsWithTag ("Friend");

		print (enemies.Length);// No of enemy in level
		
		// Example: with 3 live enemies in a level where totalenemy is 5, the text reads "3  / 5".
		remaining_enemy.text = "" + enemies.Length + "  / " + totalenemy.ToString();// show enemy in level

		
		//level failed
		if (lvlfailled && levelEnded != true) 
		{	
			// The failure branch runs once, because setting levelEnded blocks both this branch and
			// the clear branch afterwards. The checks further down set lvlfailled, so the panel
			// appears on the frame after failure is detected.
			Time.timeScale = 0;
			failed.SetActive (true);
			cleared.SetActive(false);
			paused.SetActive(false);
			Control.SetActive(false);
			
			// The radar component is disabled and the HUD hidden while the failure panel is up.
			radarSyatem.enabled = false;
			Heath.SetActive (false);
			Pusebtn.SetActive (false);

			

			// Notifies the ad manager of the failure, then shows a large native ad, a banner and a
			// small native ad. resume and Start hide these views again.
			ADManager.Failed();


	
			ADManager.ShowNativeBanner_Large(280, 250, 7,"Large");
		
		
			ADManager.ShowBanner(1);
			
		
		
			ADManager.ShowNativeBanner_Small(280, 80, 3,"Small");



			
			levelEnded = true;

		}
		
		
		//level clear
		if (clear && levelEnded != true)
		{
			
			// Reached once the wait coroutine has set clear, three seconds after no enemies were
			// counted. It then shows the cleared panel and freezes time, just as the failure
			// branch does.
			checklvl = true;

			
			
			cleared.SetActive(true);
			failed.SetActive (false);
			paused.SetActive(false);
			
			radarSyatem.enabled = false;

			Control.SetActive(false);
			Heath.SetActive (false);
			Pusebtn.SetActive (false);
			Time.timeScale = 0;


			// The clear path reports to the ad manager through the same call as the pause button.
			ADManager.Paused();
			
			ADManager.ShowNativeBanner_Large(280, 250, 7,"Large");
		
			ADManager.ShowBanner(1);

			ADManager.ShowNativeBanner_Small(280, 80, 3,"Small");

			levelEnded = true;
		}


		//if the friend is killed 
		if(Friends.Length < Friend)
		{
			// Having fewer live Friend-tagged objects than the level requires fails the level, and
			// the failure branch above picks this up next frame. When Friend is 0 this check can
			// never trigger.
			lvlfailled = true;
		}

		//if the enemy is 0 and the health is not 0 than show the  level clear
		if(enemies.Length <= 0 && healthbar.fillAmount > 0)
		{
			// This runs on every frame where no enemies remain and health is above zero, so a new
			// wait coroutine starts each frame. The first one to finish sets clear. WaitForSeconds
			// uses scaled time, so if a failure freezes time first, clear is never set.
			StartCoroutine(wait());
			print ("clear");
			
			
			
			
			
			// goldCheck ensures the reward is paid once per scene load even though this branch
			// runs every frame. The payout happens immediately, before the three-second delay
			// ends.
			if(goldCheck == false)
			{
				
				// Same reward table for each animal: levels 1–7 rise from 50/5/20 to 200/50/90
				// coins/gold/cash, then 8 gives 220/70/100, 9 gives 240/90/120, and 10 gives
				// 270/100/150.
				if(LevelSelection1.StagLevel == 1)
				{
					coins = 50;
					
					gold = 5;
					
					cash = 20;
					
				}
				if(LevelSelection1.StagLevel == 2)
				{
					coins = 70;
					
					gold = 10;
					
					cash = 30;
					
				}
				if(LevelSelection1.StagLevel == 3)
				{
					coins = 90;
					
					gold = 15;
					
					cash = 40;
					
				}
				if(LevelSelection1.StagLevel == 4)
				{
					coins = 110;
					
					gold = 20;
					
					cash = 50;
					
				}
				if(LevelSelection1.StagLevel == 5)
				{
					coins = 130;
					
					gold = 25;
					
					cash = 60;
					
				}
				if(LevelSelection1.StagLevel == 6)
				{
					coins = 150;
					

					gold = 30;
					
					cash = 70;
					
				}
				
				if(LevelSelection1.StagLevel == 7)
				{
					coins = 200;
					
					
					gold = 50;
					
					cash = 90;
					
				}
				if(LevelSelection1.StagLevel == 8)
				{
					coins = 220;
					
					gold = 70;
					
					cash = 100;
				}
				if(LevelSelection1.StagLevel == 9)
				{
					coins = 240;
					
					gold = 90;
					
					cash = 120;
				}
				if(LevelSelection1.StagLevel == 10)
				{
					coins = 270;
					
					gold = 100;
					
					cash = 150;
					
				}
				
				//lion
				
				
				if(LevelSelection2.LionLevel == 1)
				{
					coins = 50;
					
					gold = 5;
					
					cash = 20;
					
				}
				if(LevelSelection2.LionLevel == 2)
				{
					coins = 70;
					
					gold = 10;
					
					cash = 30;
					
				}
				if(LevelSelection2.LionLevel == 3)
				{
					coins = 90;
					
					gold = 15;
					
					cash = 40;
					
				}
				if(LevelSelection2.LionLevel == 4)
				{
					coins = 110;
					
					gold = 20;
					
					cash = 50;
					
				}
				if(LevelSelection2.LionLevel == 5)
				{
					coins = 130;
					
					gold = 25;
					
					cash = 60;
					
				}
				if(LevelSelection2.LionLevel == 6)
				{
					coins = 150;
					
					
					gold = 30;
					
					cash = 70;
					
				}
				
				if(LevelSelection2.LionLevel == 7)
				{
					coins = 200;
					
					
					gold = 50;
					
					cash = 90;
					
				}
				if(LevelSelection2.LionLevel == 8)
				{
					coins = 220;
					
					gold = 70;
					
					cash = 100;
				}
				if(LevelSelection2.LionLevel == 9)
				{
					coins = 240;
					
					gold = 90;
					
					cash = 120;
				}
				if(LevelSelection2.LionLevel == 10)
				{
					coins = 270;
					
					gold = 100;
					
					cash = 150;
					
				}
				
				
				
				//elephant
				if(LevelSelection3.ElephantLevel == 1)
				{
					coins = 50;
					
					gold = 5;
					
					cash = 20;
					
				}
				if(LevelSelection3.ElephantLevel == 2)
				{
					coins = 70;
					

					gold = 10;
					
					cash = 30;
					
				}
				if(LevelSelection3.ElephantLevel == 3)
				{
					coins = 90;
					

					gold = 15;
					
					cash = 40;
					
				}
				if(LevelSelection3.ElephantLevel == 4)
				{
					coins = 110;
					
					
					gold = 20;
					
					cash = 50;
					
				}
				if(LevelSelection3.ElephantLevel == 5)
				{
					coins = 130;
					
					
					gold = 25;
					
					cash = 60;
					
				}
				if(LevelSelection3.ElephantLevel == 6)
				{
					coins = 150;
					
					
					gold = 30;
					
					cash = 70;
					
				}
				
				if(LevelSelection3.ElephantLevel == 7)
				{
					coins = 200;
					
					
					gold = 50;
					
					cash = 90;
					
				}
				if(LevelSelection3.ElephantLevel == 8)
				{
					coins = 220;
					
					gold = 70;
					
					cash = 100;
				}
				if(LevelSelection3.ElephantLevel == 9)
				{
					coins = 240;
					
					gold = 90;
					
					cash = 120;
				}
				if(LevelSelection3.ElephantLevel == 10)
				{
					coins = 270;
					
					gold = 100;
					
					cash = 150;
					
				}
				
				
				//hippo
				if(LevelSelection5.HIPPOPOTAMUS == 1)
				{
					coins = 50;
					
					gold = 5;
					
					cash = 20;
					
				}
				if(LevelSelection5.HIPPOPOTAMUS == 2)
				{
					coins = 70;
					
					gold = 10;
					
					cash = 30;
					
				}
				if(LevelSelection5.HIPPOPOTAMUS == 3)
				{
					coins = 90;
					
					gold = 15;
					
					cash = 40;
					
				}
				if(LevelSelection5.HIPPOPOTAMUS == 4)
				{
					coins = 110;
					
					gold = 20;
					
					cash = 50;
					
				}
				if(LevelSelection5.HIPPOPOTAMUS == 5)
				{
					coins = 130;
					
					gold = 25;
					
					cash = 60;
					
				}
				if(LevelSelection5.HIPPOPOTAMUS == 6)
				{
					coins = 150;
					
					gold = 30;
					
					cash = 70;
					
				}
				
				if(LevelSelection5.HIPPOPOTAMUS == 7)
				{
					coins = 200;
					
					
					gold = 50;
					
					cash = 90;
					
				}
				if(LevelSelection5.HIPPOPOTAMUS == 8)
				{
					coins = 220;
					
					gold = 70;
					
					cash = 100;
				}
				if(LevelSelection5.HIPPOPOTAMUS == 9)
				{
					coins = 240;
					
					gold = 90;
					
					cash = 120;
				}
				if(LevelSelection5.HIPPOPOTAMUS == 10)
				{
					coins = 270;
					
					gold = 100;
					
					cash = 150;
					
				}
				
				//zebra
				if(LevelSelection4.Zebra == 1)
				{
					// Zebra is checked last here, while zebra also came last in Awake. All five
					// tables are identical, so the payout depends only on the level number.
					coins = 50;
					
					gold = 5;
					
					cash = 20;
					
				}
				if(LevelSelection4.Zebra == 2)
				{
					coins = 70;
					
					gold = 10;
					
					cash = 30;
					
				}
				if(LevelSelection4.Zebra == 3)
				{
					coins = 90;
					
					gold = 15;
					
					cash = 40;
					
				}
				if(LevelSelection4.Zebra == 4)
				{
					coins = 110;
					
					gold = 20;
					
					cash = 50;
					
				}
				if(LevelSelection4.Zebra == 5)
				{
					coins = 130;
					
					gold = 25;
					
					cash = 60;
					
				}
				if(LevelSelection4.Zebra == 6)
				{
					coins = 150;
					
					gold = 30;
					
					cash = 70;
					
				}
				
				if(LevelSelection4.Zebra == 7)
				{
					coins = 200;
					
					
					gold = 50;
					
					cash = 90;
					
				}
				if(LevelSelection4.Zebra == 8)
				{
					coins = 220;
					
					gold = 70;
					
					cash = 100;
				}
				if(LevelSelection4.Zebra == 9)
				{
					coins = 240;
					
					gold = 90;
					
					cash = 120;
				}
				if(LevelSelection4.Zebra == 10)
				{
					coins = 270;
					
					gold = 100;
					
					cash = 150;
					
				}
				
				
				
				
				// If no level number matched, coins, gold and cash keep whatever static values
				// they already held, including values from an earlier scene.
				totalGold.text = gold.ToString ();// gold you have get in this level
				prefabScorergold = prefabScorergold + gold;// your total gold
				PlayerPrefs.SetInt ("Totalgold", prefabScorergold); // saving these in player pref and all in other level
				
				// Example: zebra level 8 adds 220 coins to a saved total of 500, giving 720. It
				// also adds 70 gold and 100 cash, and each new total is written straight back
				// under its PlayerPrefs key.
				Totalcoin.text = coins.ToString ();
				prefabScorercoins = prefabScorercoins+coins;
				PlayerPrefs.SetInt ("Totalcoin", prefabScorercoins);
				
				totalCash.text = cash.ToString();
				prefabScorercash = prefabScorercash + cash;
				PlayerPrefs.SetInt ("Totalcash", prefabScorercash);
				
				
				// Set only after all three totals are saved, which closes the guard for the rest
				// of this scene.
				goldCheck = true;
				
			}
			
			
			
			
			
			
			// Unlock keys are written on every frame while the clear condition holds, starting
			// before the three-second delay; writing 1 again changes nothing. Keys are numbered by
			// animal: stag lv1–lv10, lion lv11–lv20, elephant lv21–lv30, zebra lv31–lv40 and hippo
			// lv41–lv50.
			if(LevelSelection1.StagLevel == 1)
			{
				PlayerPrefs.SetInt("lv1",1); // this is done if i clear the 1st level so i can see the 2nd level and so on...
			}
			
			if(LevelSelection1.StagLevel == 2)
			{
				PlayerPrefs.SetInt("lv2",1);
			}
			
			if(LevelSelection1.StagLevel == 3)
			{
				PlayerPrefs.SetInt("lv3",1);
			}
			
			if(LevelSelection1.StagLevel == 4)
			{
				PlayerPrefs.SetInt("lv4",1);
			}
			
			if(LevelSelection1.StagLevel == 5)
			{
				PlayerPrefs.SetInt("lv5",1);
			}
			
			if(LevelSelection1.StagLevel == 6)
			{
				PlayerPrefs.SetInt("lv6",1);
			}
			
			if(LevelSelection1.StagLevel == 7)
			{
				PlayerPrefs.SetInt("lv7",1);
				
				
			}
			
			if(LevelSelection1.StagLevel == 8)
			{
				PlayerPrefs.SetInt("lv8",1);
				
			}
			
			if(LevelSelection1.StagLevel == 9)
			{
				PlayerPrefs.SetInt("lv9",1);
			}
			
			if(LevelSelection1.StagLevel == 10)
			{
				PlayerPrefs.SetInt("lv10",1);
			}
			
			
			
			//lion
			if(LevelSelection2.LionLevel == 1)
			{
				// Lion keys start at lv11, so lion level 3 writes lv13.
				PlayerPrefs.SetInt("lv11",1); 
			}
			
			if(LevelSelection2.LionLevel == 2)
			{
				PlayerPrefs.SetInt("lv12",1);
			}
			
			if(LevelSelection2.LionLevel == 3)
			{
				PlayerPrefs.SetInt("lv13",1);
			}
			
			if(LevelSelection2.LionLevel == 4)
			{
				PlayerPrefs.SetInt("lv14",1);
			}
			
			if(LevelSelection2.LionLevel == 5)
			{
				PlayerPrefs.SetInt("lv15",1);
			}
			
			if(LevelSelection2.LionLevel == 6)
			{
				PlayerPrefs.SetInt("lv16",1);
			}
			
			if(LevelSelection2.LionLevel == 7)
			{
				PlayerPrefs.SetInt("lv17",1);
				
				
			}
			
			if(LevelSelection2.LionLevel == 8)
			{
				PlayerPrefs.SetInt("lv18",1);
				
			}
			
			if(LevelSelection2.LionLevel == 9)
			{
				PlayerPrefs.SetInt("lv19",1);
			}
			
			if(LevelSelection2.LionLevel == 10)
			{
				PlayerPrefs.SetInt("lv20",1);
			}
			
			
			//elephant
			if(LevelSelection3.ElephantLevel == 1)
			{
				// Elephant level n writes the key lv(20 + n), so level 4 writes lv24.
				PlayerPrefs.SetInt("lv21",1); 
			}
			
			if(LevelSelection3.ElephantLevel == 2)
			{
				PlayerPrefs.SetInt("lv22",1);
			}
			
			if(LevelSelection3.ElephantLevel == 3)
			{
				PlayerPrefs.SetInt("lv23",1);
			}
			
			if(LevelSelection3.ElephantLevel == 4)
			{
				PlayerPrefs.SetInt("lv24",1);
			}
			
			if(LevelSelection3.ElephantLevel == 5)
			{
				PlayerPrefs.SetInt("lv25",1);
			}
			
			if(LevelSelection3.ElephantLevel == 6)
			{
				PlayerPrefs.SetInt("lv26",1);
			}
			
			if(LevelSelection3.ElephantLevel == 7)
			{
				PlayerPrefs.SetInt("lv27",1);
				
				
			}
			
			if(LevelSelection3.ElephantLevel == 8)
			{
				PlayerPrefs.SetInt("lv28",1);
				
			}
			
			if(LevelSelection3.ElephantLevel == 9)
			{
				PlayerPrefs.SetInt("lv29",1);
			}
			
			if(LevelSelection3.ElephantLevel == 10)
			{
				PlayerPrefs.SetInt("lv30",1);
			}
			
			
			
			
			//Zebra
			if(LevelSelection4.Zebra == 1)
			{
				// Zebra keys sit before hippo's even though zebra uses LevelSelection4: zebra
				// level n writes lv(30 + n).
				PlayerPrefs.SetInt("lv31",1); 
			}
			
			if(LevelSelection4.Zebra == 2)
			{
				PlayerPrefs.SetInt("lv32",1);
			}
			
			if(LevelSelection4.Zebra == 3)
			{
				PlayerPrefs.SetInt("lv33",1);
			}
			
			if(LevelSelection4.Zebra == 4)
			{
				PlayerPrefs.SetInt("lv34",1);
			}
			
			if(LevelSelection4.Zebra == 5)
			{
				PlayerPrefs.SetInt("lv35",1);
			}
			
			if(LevelSelection4.Zebra == 6)
			{
				PlayerPrefs.SetInt("lv36",1);
			}
			
			if(LevelSelection4.Zebra == 7)
			{
				PlayerPrefs.SetInt("lv37",1);
				
				
			}
			
			if(LevelSelection4.Zebra == 8)
			{
				PlayerPrefs.SetInt("lv38",1);
				
			}
			
			if(LevelSelection4.Zebra == 9)
			{
				PlayerPrefs.SetInt("lv39",1);
			}
			
			if(LevelSelection4.Zebra == 10)
			{
				PlayerPrefs.SetInt("lv40",1);
			}
			
			
			//Hippo
			if(LevelSelection5.HIPPOPOTAMUS == 1)
			{
				// Hippo level n writes lv(40 + n), so level 10 writes lv50.
				PlayerPrefs.SetInt("lv41",1); 
			}
			
			if(LevelSelection5.HIPPOPOTAMUS == 2)
			{
				PlayerPrefs.SetInt("lv42",1);
			}
			
			if(LevelSelection5.HIPPOPOTAMUS == 3)
			{
				PlayerPrefs.SetInt("lv43",1);
			}
			
			if(LevelSelection5.HIPPOPOTAMUS == 4)
			{
				PlayerPrefs.SetInt("lv44",1);
			}
			
			if(LevelSelection5.HIPPOPOTAMUS == 5)
			{
				PlayerPrefs.SetInt("lv45",1);
			}
			
			if(LevelSelection5.HIPPOPOTAMUS == 6)
			{
				PlayerPrefs.SetInt("lv46",1);
			}
			
			if(LevelSelection5.HIPPOPOTAMUS == 7)
			{
				PlayerPrefs.SetInt("lv47",1);
				
				
			}
			
			if(LevelSelection5.HIPPOPOTAMUS == 8)
			{
				PlayerPrefs.SetInt("lv48",1);
				
			}
			
			if(LevelSelection5.HIPPOPOTAMUS == 9)
			{
				PlayerPrefs.SetInt("lv49",1);
			}
			
			if(LevelSelection5.HIPPOPOTAMUS == 10)
			{
				PlayerPrefs.SetInt("lv50",1);
			}
			
		
			
			
			
			
		}
		
		// The level fails when enemies remain and the health fill is 0 or below. If no enemies
		// remain and health is also 0, neither this check nor the clear check fires.
		if(enemies.Length > 0 && healthbar.fillAmount <= 0)
		{
			
			lvlfailled = true;
		}
		
		
		
	}
	
	
	
	
	
	// When next button is pressed
	public void next()
	{
		// All five static level numbers are cleared first, so no old selection is left for the
		// next gameplay scene's Awake.
		LevelSelection1.StagLevel = 0;
		LevelSelection2.LionLevel = 0;
		LevelSelection3.ElephantLevel = 0;
		LevelSelection4.Zebra = 0;
		LevelSelection5.HIPPOPOTAMUS = 0;

		// audioSource comes from GameObject.Find("Click") in Start, so every button handler
		// depends on that object existing in the scene.
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		
		// The static scene flags from the selection classes decide which selection menu to return
		// to. Each flag that is true issues its own load request.
		if(LevelSelection1.scene1)
		{
			Application.LoadLevel("lvlselection 1");
		}
		
		if(LevelSelection2.scene2) 
		{
			Application.LoadLevel("lvlselection 2");
		}
		if(LevelSelection3.scene3)
		{
			Application.LoadLevel("lvlselection 3");
		}
		
		if(LevelSelection4.scene4)
		{
			Application.LoadLevel("lvlselection 4");
		}
		
		if(LevelSelection5.scene5)
		{
			Application.LoadLevel("lvlselection 5");
		}
		
		
		
	}
	
	
	// When resume is pressed
	public void resume()
	{


		// Hides every ad view that the pause or end panels may have shown, then restores the HUD,
		// the radar and normal time. Only the pause panel is hidden here; cleared and failed keep
		// their state.
		ADManager.HideNativeBanner("Large");
		ADManager.HideNativeBanner("Large2");
		
		ADManager.HideNativeBanner("Small2");
		ADManager.HideNativeBanner("Small");
		
		ADManager.HideBanner();
		
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		
		paused.SetActive(false);
		Heath.SetActive (true);
		Pusebtn.SetActive (true);
		
		Control.SetActive(true);
		radarSyatem.enabled = true;
		
		Time.timeScale = 1;
		

	}
	
	
	// When pause button is pressed
	public void Paused()
	{
		// Works like the end panels: it shows the pause panel, hides the HUD, disables the radar
		// and stops time with timeScale 0, then shows ad views that resume hides again.
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		
		pause = false;
		paused.SetActive(true);
		Control.SetActive(false);
		
		radarSyatem.enabled = false;
		Heath.SetActive (false);
		Pusebtn.SetActive (false);
		Time.timeScale = 0;


		ADManager.ShowNativeBanner_Large(300, 250, 7,"Large");
		
		
		ADManager.ShowBanner(1);
		
		ADManager.ShowNativeBanner_Small(280, 80, 3,"Small");

		ADManager.Paused();

		
	}
	
	
	// When restart button is pressed
	public void restart()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);	
		
		
		// Time.timeScale is global and survives a scene load, so it is reset to 1 before
		// reloading. Otherwise a restart from a frozen end panel would begin with time stopped.
		Time.timeScale = 1;
		
		//scene
		Application.LoadLevel(Application.loadedLevel);
	}
	
	
	// When scene button is pressed
	public void scene()
	{
		// Unlike home and next, this clears the static level numbers after requesting the load
		// rather than before it.
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);		
		Application.LoadLevel ("Scenes");
		
		
		LevelSelection1.StagLevel = 0;
		LevelSelection2.LionLevel = 0;
		LevelSelection3.ElephantLevel = 0;
		LevelSelection4.Zebra = 0;
		LevelSelection5.HIPPOPOTAMUS = 0;
		
	}
	
	
	// When home button is pressed
	public void home()
	{
		// Clears the selections, then loads build index 0. Time is set back to 1 after the load
		// request because timeScale carries over into the next scene.
		LevelSelection1.StagLevel = 0;
		LevelSelection2.LionLevel = 0;
		LevelSelection3.ElephantLevel = 0;
		LevelSelection4.Zebra = 0;
		LevelSelection5.HIPPOPOTAMUS = 0;

		
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		
		ADManager.HideNativeBanner("Small2");

		
		Application.LoadLevel (0);
		
		Time.timeScale = 1;
	}


	public void rate() // when review btn is press
	{
		// Opens the game's store page through the platform's URL handler, then plays the click
		// sound.
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.safarigame");
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
	}
	
	
	
	
	
	/// <summary>
	/// Set to true when the cleared panel is shown.
	/// </summary>
	bool checklvl = false;
	
	/// <summary>
	/// Static reward amounts chosen in Update. Because they are static, they keep their last values
	/// between scenes and other scripts can read them.
	/// </summary>
	public static int gold;
	
	/// <summary>
	/// Static running totals. Start loads them from PlayerPrefs and Update increases them by the
	/// reward before saving them back.
	/// </summary>
	public static int prefabScorercoins;
	public static int prefabScorercash;
	public static int prefabScorergold;
	
	public static int coins;
	public static int cash;
	
	public Text totalGold;				//text show how much gold you have in this level
	public Text totalCash;
	public Text Totalcoin;
	
	public Text Gameplaycoins;			//text show your total coins
	public Text Gameplaycash;
	public Text Gameplaygold;
	
	/// <summary>
	/// Guard for the one-time payout: it is false from Start until the reward has been saved.
	/// </summary>
	bool goldCheck = false;
	
	
	/// <summary>
	/// Once true, neither the failure branch nor the clear branch runs again in this scene.
	/// </summary>
	bool levelEnded;// level completed and level failled

	/// <summary>
	/// Weapon objects whose WeaponBehavior.haveWeapon flag Start sets from saved ownership.
	/// </summary>
	public GameObject M4;
	public GameObject ShootGun;
	public GameObject M200;
	public GameObject DubbleBarel;
	public GameObject Sniper;
	
	WeaponBehavior M4Behavior;
	WeaponBehavior ShootGunBehavior;
	WeaponBehavior M200Behavior;
	WeaponBehavior DubbleBarelBehavior;
	WeaponBehavior SniperBehavior;
	

	bool ad =true;
	IEnumerator wait()// after 3 sec show that level clear
	{
		// WaitForSeconds counts scaled time, so the delay does not advance while Time.timeScale is
		// 0.
		yield return new WaitForSeconds(3);
		// Sets the flag the clear branch in Update waits for, so the cleared panel appears on the
		// next Update after this.
		clear=true;
	}
	
	
}
