using UnityEngine;
using UnityEngine.UI;


public class PlayerUI : MonoBehaviour
{
    public static PlayerUI Instance;

    [SerializeField] private Slider bulletSlider;
    

    // Start is called before the first frame update
    void Start()
    {
        if (Instance == null)
        {
            Instance = this;
        }
    }

    public void UpdateBullets()
    {
        // The float cast stops integer division; 3 of 10 gives 0.3, not 0. A maxWeight of 0 gives
        // infinity or NaN.
        bulletSlider.value = (float)WeightManager.Instance.currentWeight / WeightManager.Instance.maxWeight;
    }
}
