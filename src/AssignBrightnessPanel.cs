/*
 * Gives this object's Image to the shared SettingData as its brightness panel during Awake, unless
 * SettingData still holds a live panel, the one that PersistObject keeps from an earlier visit.
 */
using UnityEngine;
using UnityEngine.UI;

public class AssignBrightnessPanel : MonoBehaviour {

    public SettingData masterSettings;

    private void Awake() {
        if (masterSettings.brightnessPanel == null) {
            masterSettings.brightnessPanel = GetComponent<Image>();
        }
    }
}
