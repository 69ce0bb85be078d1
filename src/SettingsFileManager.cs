/*
 * Saves and restores the brightness and master volume sliders in Options.dat in the persistent
 * data path. Start loads the file and puts its values on the sliders, or puts the defaults of 1
 * there when no valid file exists. Save writes the current slider values back as two floats,
 * replacing any older file.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public class SettingsFileManager : MonoBehaviour
{
    public Slider brightness;
    public Slider masterVolume;

    private void Start()
    {
        SerializedOptions optionData = Load();
        this.brightness.value = optionData.Brightness;
        this.masterVolume.value = optionData.MasterVolume;
    }

    public void Save()                                                              // Method for saving data to file
    {
        // File.Create replaces any existing file, and brightness is written before volume, the
        // same order Load reads them back.
        FileStream file = File.Create(Application.persistentDataPath + "/Options.dat");   // creates file for save data
        SerializedOptions settingsData = new SerializedOptions(brightness.value, masterVolume.value);  // object to save
        BinaryWriter writer = new BinaryWriter(file);                               // values are written as plain floats
        writer.Write(settingsData.Brightness);
        writer.Write(settingsData.MasterVolume);
        writer.Close();                                                             // closes the file as well
    }

    private SerializedOptions Load()                                                // Method for reading the saved data from a file
    {
        SerializedOptions optionData = new SerializedOptions();                     // default values if nothing valid is saved

        if (File.Exists(Application.persistentDataPath + "/Options.dat"))
        {
            FileStream file = File.Open(Application.persistentDataPath + "/Options.dat", FileMode.Open);
            // Only a file of exactly two 4-byte floats, 8 bytes in all, is read; any other length
            // keeps the defaults, so a short or damaged file is never read partway.
            if (file.Length == sizeof(float) * 2)
            {
                BinaryReader reader = new BinaryReader(file);
                float savedBrightness = reader.ReadSingle();
                float savedVolume = reader.ReadSingle();
                optionData = new SerializedOptions(savedBrightness, savedVolume);
            }
            file.Close();
        }
        return optionData;
    }
}
