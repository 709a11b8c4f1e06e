// Stand-in for the weapon kit from the asset store (not here): the weapon a player holds and the
// weapon picked to start with.
using UnityEngine;

public class WeaponBehavior : MonoBehaviour
{
	public bool haveWeapon;
}

public class PlayerWeapons
{
	public static int firstWeapon;
}
