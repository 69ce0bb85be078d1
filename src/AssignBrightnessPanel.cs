/*
 * Gives this object's Image to the shared SettingData as its brightness panel during Awake.
 */
using UnityEngine;
using UnityEngine.UI;

public class AssignBrightnessPanel : MonoBehaviour {

    public SettingData masterSettings;

    private void Awake() {
        masterSettings.brightnessPanel = GetComponent<Image>();
    }
}
