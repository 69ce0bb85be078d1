/*
 * Each call raises the alpha of an assigned image by 0.01, keeping its colour.
 */
using UnityEngine.UI;
using UnityEngine;

public class EggControl : MonoBehaviour
{
    public Image MistahDevito;
    private float currentOpacity;

    public void ChangeOpacity()
    {
        // The opacity starts at 0, so it reaches the 0.75 cap after 75 calls.
        currentOpacity += 0.01f;
        currentOpacity = Mathf.Clamp(currentOpacity, 0f, 0.75f);

        MistahDevito.color = new Color(MistahDevito.color.r, MistahDevito.color.g, MistahDevito.color.b, currentOpacity);
    }
}
