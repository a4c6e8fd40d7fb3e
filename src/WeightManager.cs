using UnityEngine;

public class WeightManager : MonoBehaviour
{
    public static WeightManager Instance;
    public int maxWeight;
    public int currentWeight;
    // Start is called before the first frame update
    void Start()
    {
        // Only the first instance registers; later ones leave the static reference unchanged.
        if (Instance == null)
        {
            Instance = this;
        }
    }
}
