/*
 * Holds a brightness and master volume pair as read-only values, both defaulting to 1 when built
 * without arguments; SettingsFileManager uses it to carry the values between its sliders and the
 * save file.
 */
using UnityEngine;

[System.Serializable]
public class SerializedOptions
{
    private float brightness;
    private float masterVolume;

    public SerializedOptions()                                  // default constructor with default values
    {
        this.brightness = 1f;
        this.masterVolume = 1f;
    }

    public SerializedOptions(float bOption, float vOption)      // constructor with a set of option values
    {
        this.brightness = bOption;
        this.masterVolume = vOption;
    }

    public float Brightness                                     // getters for saved values
    {
        get { return this.brightness; }
    }

    public float MasterVolume
    {
        get { return this.masterVolume; }
    }
}
