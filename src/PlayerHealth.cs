/*
 * Keeps player health in one static field, shared by every instance.
 */
using UnityEngine;

public class PlayerHealth : MonoBehaviour
{
    public static int currentHealth;
}
