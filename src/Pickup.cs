/*
 * Lets the player collect an item by pressing E within range. Collecting adds a random amount to
 * the gun's ammo and five to health, then destroys the item.
 */
using System;
using UnityEngine;

public class Pickup : MonoBehaviour
{
    [SerializeField] private int minWeight;
    private int weight;
    [SerializeField] private int maxWeight;
    [SerializeField] private float range;
    [SerializeField] private LayerMask playerLayer;
    public static Transform player;
    public static Gun gun;


    // Start is called before the first frame update
    void Start()
    {
        // Integer Random.Range excludes the max, so a min of 1 and a max of 5 yields 1 to 4.
        weight = UnityEngine.Random.Range(minWeight, maxWeight);
    }

    // Update is called once per frame
    void Update()
    {
        if (IsInRange() && Input.GetKeyDown(KeyCode.E))
        {
            Gun.currentAmmo += weight;
            PlayerHealth.currentHealth += 5;
            Destroy(gameObject);
        }
    }

    private bool IsInRange()
    {
        // True when any collider on playerLayer overlaps a sphere of this radius.
        if (Physics.CheckSphere(transform.position, range, playerLayer))
        {
            return true;            
        }
        return false;
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.yellow;
        Gizmos.DrawSphere(transform.position, range);
    }
}
