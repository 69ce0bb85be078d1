/*
 * Shared settings asset whose two methods take slider values. Brightness sets the alpha of an
 * overlay image. Volume is turned into a negative decibel level on the master mixer.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Audio;
using System.Xml.Schema;

[CreateAssetMenu]
public class SettingData : ScriptableObject
{
    public float minAudio = 80f;
    public float maxAudio;

    [Range(0, 1)] public float brightness = 1f;

    public AudioMixer masterMixer;

    [Range(0, 1)] public float masterVolume = 1f;

    public Image brightnessPanel;

    public void UpdateBrightness(float value)
    {
        // The slider value is inverted, so 0.3 gives an overlay alpha of 0.7, and a higher value
        // makes the overlay more transparent.
        brightness = 1f - value;
        brightnessPanel.color = new Color(brightnessPanel.color.r, brightnessPanel.color.g, brightnessPanel.color.b, brightness);
    }

    public void UpdateMasterVolume(float value)
    {
        masterVolume = 1f - value;

        // Example: value 0.25 gives masterVolume 0.75, then 80 × 0.75 = 60, which is negated to
        // -60 and sent to the mixer's exposed "MasterVolume" parameter.
        float multipliedVolume = minAudio * masterVolume;
        multipliedVolume = -multipliedVolume;

        masterMixer.SetFloat("MasterVolume", multipliedVolume);
        //Only affecting volume of master mixer vs individiual. Adjusting for output setter requirements.
    }
}
