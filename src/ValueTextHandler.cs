/*
 * Shows a slider's position as a whole number on this object's Text. The position is rescaled from
 * the slider's range to 0..intitalValue.
 */
using UnityEngine;
using UnityEngine.UI;

public class ValueTextHandler : MonoBehaviour
{
    Text myText;
    public Slider mySlider;//changed to regular slider

    public float offset;
    public float intitalValue = 100f; //max volume if adding to audio handling functions.

    private void Awake()
    {
        myText = GetComponent<Text>();
        myText.text = intitalValue.ToString();

        // Taking the offset from the slider's minimum makes the minimum map to 0.
        offset = mySlider.minValue;
    }

    public void UpdateText(float value)
    {
        // Example: min 0.2, max 1, value 0.6 gives (0.4 / 0.8) = 0.5, so 50 with the default 100.
        // The int cast then drops any fraction.
        float newValue = (value - offset) / (mySlider.maxValue - offset); //convert slider range to 0-1
        int displayValue = (int)(newValue * intitalValue);
        myText.text = displayValue.ToString();
    }
}
