/*
 * Subtracts damage from health and destroys the object once health reaches 0 or below.
 */
using UnityEngine;

public class EnemyAiTutorial : MonoBehaviour
{
    [SerializeField] private int health;

    public void TakeDamage(int damage)
    {
        health -= damage;
        if (health <= 0)
        {
            Destroy(gameObject);
        }
    }
}
