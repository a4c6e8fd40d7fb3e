/*
 * Launches a projectile from its parent's orientation, then detaches it. On its first collision it
 * deals its power to an enemy or boss and destroys itself.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class Bullet : MonoBehaviour
{
    Rigidbody rb;
    [SerializeField] private float bulletForceUp;
    [SerializeField] private float bulletForceFwd;
    [SerializeField] private int power;
    [SerializeField] private Vector3 scale;

    private void Awake()
    {
        
    }
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();

        // This is read before unparenting, while the parent's axes still apply. Forward is
        // negated, so fwd 10 and up 2 push the bullet back 10 and up 2.
        Vector3 force = -transform.parent.forward * bulletForceFwd + transform.parent.up * bulletForceUp + transform.parent.right * rb.linearVelocity.x;

        // Once detached, localScale equals world scale, so the serialized scale applies directly.
        transform.parent = null;
        transform.localScale = scale;

        rb.AddForce(force, ForceMode.Impulse);    
    }

    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Enemy")
        {
            collision.gameObject.GetComponent<EnemyAiTutorial>().TakeDamage(power);
            Debug.Log("Colis");
        }
        if (collision.gameObject.tag == "Boss")
        {
            collision.gameObject.GetComponent<MotherNuture>().TakeDmg(power);
        }
        // Runs on every collision, untagged objects included.
        Destroy(gameObject);
    }
}
