/*
 * Loses health by the damage dealt and destroys its object at 0 or below.
 */
using UnityEngine;

public class MotherNuture : MonoBehaviour
{
    [SerializeField] private int health;

    public void TakeDmg(int damage)
    {
        health -= damage;
        if (health <= 0)
        {
            Destroy(gameObject);
        }
    }
}
