/*
 * Drives the menus with text commands and reads the "show" screen text. The checks cover moves
 * between scene 0 (the menu), scene 1 (play) and scene 2 (reached after 30 seconds of play), each
 * with its cursor mode. The options sliders are checked as they reach the brightness panel and the
 * audio mixer, and as they are saved to Options.dat in the test's data folder and read back by a
 * fresh Game. The Egg and Mode buttons and the replies to bad commands are covered too.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void MenusMoveBetweenScenesWithTheirCursorModes()
    {
        Assert.Contains("button Options", Show());
        Assert.Contains("button Back", Run("click Options", "show"));
        Assert.DoesNotContain("button Play", Show());
        Assert.Contains("button Play", Run("click Back", "show"));

        Assert.StartsWith("scene 1, cursor Locked", Run("click Play", "show"));
        // Tab during play returns to the menu scene with the cursor confined.
        Assert.StartsWith("scene 0, cursor Confined", Run("key Tab", "show"));
        // Escape pauses play, and Quit from the pause menu goes back to scene 0.
        Run("click Play", "key Escape");
        Assert.StartsWith("scene 0, cursor Confined", Run("click Quit", "show"));

        string screen = Run("click Play", "axis Horizontal 1", "wait 1", "axis Horizontal 0", "show");
        Assert.StartsWith("scene 1, cursor Locked, time scale 1", screen);
        // One second at full Horizontal puts the player at x 8.
        Assert.Contains("player at (8.00", screen);
        // Waiting 30 seconds without fighting ends in scene 2, whose Menu and Retry buttons lead
        // to scene 0 and scene 1.
        Assert.StartsWith("scene 2, cursor Confined", Run("wait 30", "show"));
        Assert.StartsWith("scene 0", Run("click Menu", "show"));
        Run("click Play", "wait 30");
        Assert.StartsWith("scene 1, cursor Locked", Run("click Retry", "show"));
    }

    [Fact]
    public void OptionsSetBrightnessAndVolumeAndAreSavedForTheNextStart()
    {
        Run("click Options", "slide Brightness 0.3", "slide Volume 0.25");
        // The panel's alpha is 1 minus the brightness, so 0.3 gives 0.7.
        Assert.Equal(0.7f, One<Image>("BrightnessPanel").color.a, 4);
        Assert.True(Game.Settings.masterMixer.GetFloat("MasterVolume", out float db));
        // A volume of 0.25 is stored in the mixer as -60 under MasterVolume.
        Assert.Equal(-60, db, 3);
        string screen = Show();
        Assert.Contains("text BrightnessValue: 30", screen);
        Assert.Contains("text VolumeValue: 25", screen);

        Run("click Save", "click Back", "click Play");
        Assert.Contains("image BrightnessPanel: alpha 0.7", Show());
        // The saved file is exactly 8 bytes; the next test shows that a file of another length is
        // ignored.
        Assert.Equal(8, new FileInfo(Path.Combine(DataPath, "Options.dat")).Length);

        // A new Game on the same data folder acts as the next start and must load the saved values
        // into the sliders and the panel.
        Game = new Game(DataPath);
        Run("click Options");
        Assert.Equal(0.3f, One<Slider>("Brightness").value, 4);
        Assert.Equal(0.25f, One<Slider>("Volume").value, 4);
        Assert.Equal(0.7f, One<Image>("BrightnessPanel").color.a, 4);

        // Changing brightness from the in-game pause menu applies at once: 0.2 gives alpha 0.8.
        Run("click Back", "click Play", "key Tab", "click Options", "slide Brightness 0.2");
        Assert.Contains("image BrightnessPanel: alpha 0.8", Show());
    }

    [Fact]
    public void AnOptionsFileOfAnotherLengthLeavesTheDefaults()
    {
        // A 12-byte file is rejected for its length, so both sliders keep their default of 1.
        File.WriteAllBytes(Path.Combine(DataPath, "Options.dat"), new byte[12]);
        Game = new Game(DataPath);
        Run("click Options");
        Assert.Equal(1, One<Slider>("Brightness").value);
        Assert.Equal(1, One<Slider>("Volume").value);
    }

    [Fact]
    public void EggRaisesTheImageAlphaUpTo75Hundredths()
    {
        Run("click Egg", "click Egg");
        // Two clicks give 0.02, so each click adds 0.01. After 82 clicks that would be 0.82, but
        // the alpha stops at 0.75.
        Assert.Equal(0.02f, One<Image>("EggImage").color.a, 4);
        for (int i = 0; i < 80; i++)
            Run("click Egg");
        Assert.Equal(0.75f, One<Image>("EggImage").color.a, 4);
    }

    [Fact]
    public void ModeRunsModeSelectWithTheScenesMode()
    {
        // Mode produces no output and leaves the Gamemode at mode 1.
        Assert.Equal("", Run("click Mode"));
        Assert.Equal(1, Game.Active<Gamemode>()[0].mode);
    }

    [Fact]
    public void BadCommandsSaySoAndTheGameGoesOn()
    {
        Assert.StartsWith("unknown command", Run("jump"));
        Assert.StartsWith("unknown button", Run("hold Fire9"));
        Assert.StartsWith("unknown key", Run("key F13"));
        // Save is not on screen in the main menu, so clicking it replies "no button" rather than
        // acting.
        Assert.StartsWith("no button", Run("click Save"));
        Assert.StartsWith("scene 0", Show());
    }
}
