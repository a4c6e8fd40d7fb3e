/*
 * Keeps the ammo count in one static field shared by every Gun instance.
 */
using UnityEngine;

public class Gun : MonoBehaviour
{
    public static int currentAmmo;
}
