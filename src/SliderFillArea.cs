/*
 * Moves the fill rectangle's anchored position back to zero each time the component is enabled.
 */
using UnityEngine;

public class SliderFillArea : MonoBehaviour
{
    public RectTransform rect;
    
    private void OnEnable()
    {
        rect.anchoredPosition = Vector2.zero;
    }
}
