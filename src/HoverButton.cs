/*
 * Plays hover animations and sounds as the pointer enters or leaves a UI element, driving the
 * Animator fetched from the same object in Awake.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class HoverButton : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    Animator an;
    private void Awake()
    {
        an = GetComponent<Animator>();             
    }

    

    public void OnPointerEnter(PointerEventData eventData)
    {
        an.SetTrigger("isHovered");
        AudioManager.Instance.PlaySFX("Hover", 1);        
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        an.SetTrigger("notHovered");
        AudioManager.Instance.PlaySFX("Unhover", 1);       
    }
}
