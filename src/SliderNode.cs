/*
 * Drives a UISlider on the same object from real time.
 */
using UnityEngine;

public class SliderNode : MonoBehaviour
{
    private UISlider slider;

    void Awake()
    {
        slider = GetComponent<UISlider>();
    }

    void Update()
    {
        if (null != slider)
        {
            float time = Time.realtimeSinceStartup;
            // Takes the fractional second, e.g. 12.75 → 0.75, so the value sweeps 0 to 1 each
            // second.
            slider.sliderValue = ( time - (int)time );
        }
    }
}
