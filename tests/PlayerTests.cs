/*
 * Tests the player in scene 1, which every test starts by clicking Play, then drives the player
 * with axis, key and hold/release commands. The covered behaviour is movement, double jumping,
 * looking, shooting and its tracer, shots at a pickup, the wall and empty space, reloading, coil
 * boosts, pickups with the second gun, pausing, health overlays with regeneration, and the death
 * screen. Turn converts degrees into frames of mouse input. Tests that wait a long time call
 * NoEnemies first so enemies cannot kill the player.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayerTests : GameTest
{
    PlayerControl Player => One<PlayerControl>("Player");
    Transform View => One<Camera>("Camera").transform;

    public PlayerTests()
    {
        Run("click Play");
    }

    // Turns the body by degrees, 15 a frame at full mouse speed.
    void Turn(int degrees)
    {
        // Integer division rounds down to whole 15-degree frames, each 0.02 seconds long. For
        // example, Turn(90) holds Mouse X at 1 for 90 / 15 * 0.02 = 0.12 seconds, and Turn(100)
        // would still turn only 90 degrees.
        Run($"axis Mouse X {System.Math.Sign(degrees)}", $"wait {System.Math.Abs(degrees) / 15 * 0.02}", "axis Mouse X 0");
    }

    /// <summary>
    /// Fire is held for one 0.02-second frame, and the returned screen shows the result.
    /// </summary>
    string ShootOnce() => Run("hold Fire1", "wait 0.02", "release Fire1", "show");

    [Fact]
    public void MovesJumpsTwiceAndLooks()
    {
        Run("axis Horizontal 1", "wait 1", "axis Horizontal 0");
        // One second at full Horizontal moves the player 8 units along x.
        Assert.Equal(8, Player.transform.position.x, 0);

        Run("key Space", "wait 0.1", "key Space", "wait 0.1");
        float second = Player.transform.position.y;
        Run("key Space", "wait 0.02");
        float third = Player.transform.position.y;
        Run("wait 0.02");
        // Two jumps are allowed before landing. A third press gives no new upward push, so the
        // rise over the next frame is smaller than over the frame before.
        Assert.True(Player.transform.position.y - third < third - second, "a third jump before landing does nothing");
        Run("wait 2");
        // After 2 more seconds the player has landed back at y 0.
        Assert.Equal(0, Player.transform.position.y);

        Turn(90);
        Assert.Equal(90, Player.transform.eulerAngles.y, 1);
        Run("axis Mouse Y 1", "wait 0.4", "axis Mouse Y 0");
        // The camera pitches while the body's x angle stays 0; 270 is -90 wrapped into the 0..360
        // range that eulerAngles returns.
        Assert.Equal(270, View.localEulerAngles.x, 1);
        Assert.Equal(0, Player.transform.eulerAngles.x, 1);
    }

    [Fact]
    public void ShootingSpendsAmmoDrawsATracerAndHurtsAndKillsEnemies()
    {
        Run("wait 0.1");
        EnemyHealth enemy = Game.Active<EnemyHealth>().Single();
        // One shot takes the magazine from 30 to 29.
        Assert.Contains("text Ammo: Ammo: 29/30", ShootOnce());
        LineRenderer tracer = One<LineRenderer>("Bullet(Clone)");
        // The tracer ends about one unit short of the enemy's z, and is checked to whole units.
        Assert.Equal(enemy.transform.position.z - 1, tracer.GetPosition(1).z, 0);
        // One hit takes the enemy from 100 to 90.
        Assert.Equal(90, enemy.CurrentH);
        Run("wait 0.4");
        // The tracer is gone within 0.4 seconds.
        Assert.Null(One<LineRenderer>("Bullet(Clone)"));

        float health = Player.healthCurrent;
        Run("hold Fire1", "wait 1", "release Fire1");
        // After a second of fire, the player's health ends exactly 5 above where it began.
        Assert.Equal(health + 5, Player.healthCurrent);
    }

    [Fact]
    public void ShotsAtAPickupTheWallAndNothing()
    {
        Turn(-90);
        ShootOnce();
        // Facing yaw -90 the shot hits a pickup, which explodes and removes Coil0.
        Assert.NotNull(One<Transform>("Explosion(Clone)"));
        Assert.Null(One<CoilScript>("Coil0"));

        Turn(-90);
        Run("wait 0.1");
        ShootOnce();
        // After a second -90 turn, the shot hits the wall and leaves a HitEffect.
        Assert.NotNull(One<Transform>("HitEffect(Clone)"));

        Turn(270);
        Run("wait 0.4");
        ShootOnce();
        // The turns -90, -90 and +270 add up to yaw 90, along +x, where nothing is hit, so the
        // tracer runs its full range to (100, 0.5, 0). The two points are compared as two-decimal
        // text to absorb float error.
        Assert.Equal(new Vector3(100, 0.5f, 0).ToString(), One<LineRenderer>("Bullet(Clone)").GetPosition(1).ToString());
    }

    [Fact]
    public void ReloadsAnEmptyOrPartlyUsedMagazine()
    {
        NoEnemies();
        // Four seconds of fire empties all 30 rounds and starts the reload overlay; the reload
        // completes within 2 seconds.
        Run("hold Fire1", "wait 4", "release Fire1");
        Assert.Contains("image ReloadOverlay", Show());
        Assert.Equal(0, Player.Ammo);
        Run("wait 2");
        Assert.Equal(30, Player.Ammo);
        Assert.DoesNotContain("ReloadOverlay", Show());

        Run("key R");
        // R with a full magazine starts no reload.
        Assert.DoesNotContain("ReloadOverlay", Show());

        Run("wait 2");
        ShootOnce();
        Run("wait 0.1", "key R");
        // After one shot, R reloads the part-used magazine back to 30.
        Assert.Contains("image ReloadOverlay", Show());
        Run("wait 2");
        Assert.Equal(30, Player.Ammo);
        ShootOnce();
        Run("wait 2");
        Assert.Equal(29, Player.Ammo);
    }

    [Fact]
    public void CoilsGiveTheirBoostsForTwentySeconds()
    {
        NoEnemies();
        Run("key Alpha2");
        // Alpha2 uses a medium coil. The text shows its count in braces, and the yellow overlay
        // and damage 50 last while the boost is on.
        Assert.Contains("text MediumCoils: Medium Coils {0}", Show());
        Assert.Contains("image YellowOverlay", Show());
        Assert.Equal(50, Player.Damage);
        Run("axis Horizontal 1", "wait 0.5", "axis Horizontal 0");
        // The boost doubles speed: 0.5 seconds now covers 8 units, against 4 at normal speed.
        Assert.Equal(8, Player.transform.position.x, 0);

        Run("key Alpha1");
        Assert.Contains("text SmallCoils: Small Coils {1}", Show());

        Run("wait 20", "axis Horizontal 1", "wait 0.5", "axis Horizontal 0");
        // After 20 seconds the boosts have ended. Another 0.5 seconds adds only 4 (8 to 12), and
        // damage is back to 10.
        Assert.Equal(12, Player.transform.position.x, 0);
        Assert.DoesNotContain("YellowOverlay", Show());
        Assert.Equal(10, Player.Damage);

        Run("key Alpha3", "wait 0.1");
        Assert.Contains("image RedOverlay", Show());
        Assert.Equal(100, Player.Damage);
        Run("key Space", "key Space", "wait 1");
        // With the large coil's boost, two jump presses leave Currentjump at 4.
        Assert.Equal(4, Player.Currentjump);
    }

    [Fact]
    public void PickupsAddCoilsAndTheSecondGunForThirtySeconds()
    {
        NoEnemies();
        // Walking left for 2 seconds collects the pickups: each coil count reaches 2, the second
        // gun turns on and ammo doubles to 60.
        Run("axis Horizontal -1", "wait 2", "axis Horizontal 0");
        Assert.Contains("text SmallCoils: Small Coils {2}", Show());
        Assert.Contains("text MediumCoils: Medium Coils {2}", Show());
        Assert.Contains("text LargeCoils: Large Coils {2}", Show());
        Assert.True(Player.Gun2.activeSelf);
        Assert.Equal(60, Player.Ammo);

        ShootOnce();
        Assert.Equal("Recoil2", Player.Gun2.GetComponent<Animator>().stateName);
        Run("wait 0.1");
        ShootOnce();
        // Shots alternate between the guns, first Gun2 (Recoil2), then Gun (Recoil).
        Assert.Equal("Recoil", Player.Gun.GetComponent<Animator>().stateName);

        Run("key R");
        // Right after R the count is still 58; the refill only lands once the reload time has
        // passed.
        Assert.Equal(58, Player.Ammo);
        Run("hold Fire1", "wait 5", "release Fire1", "wait 2.1");
        Assert.Equal(60, Player.Ammo);

        Run("wait 30");
        Assert.False(Player.Gun2.activeSelf);
        // After 30 seconds the second gun is switched off and the magazine is back to 30.
        Assert.Equal(30, Player.Ammo);
    }

    [Fact]
    public void EscapePausesAndResumes()
    {
        // Escape pauses: time scale 0, the cursor confined and a Resume button shown.
        Assert.StartsWith("scene 1, cursor Confined, time scale 0", Run("wait 0.5", "key Escape", "wait 0.02", "show"));
        Vector3 enemy = Game.Active<EnemyHealth>().Single().transform.position;
        Assert.Contains("button Resume", Show());
        Run("wait 1");
        // While paused, an enemy does not move over 1 second.
        Assert.Equal(enemy, Game.Active<EnemyHealth>().Single().transform.position);

        Assert.StartsWith("scene 1, cursor Locked, time scale 1", Run("key Escape", "wait 0.02", "show"));
        Assert.DoesNotContain("button Resume", Show());

        // Resume does the same as a second Escape.
        Run("key Escape", "click Resume", "wait 0.02");
        Assert.StartsWith("scene 1, cursor Locked, time scale 1", Show());
        Assert.DoesNotContain("button Resume", Show());
    }

    [Fact]
    public void HealthShowsOverlaysByThreshold()
    {
        // Health takes its argument away from healthCurrent: 100 - 70 = 30, then 30 + 80 = 110,
        // then 110 - 40 = 70. The screen's overlays are checked after each step.
        Player.Health(70);
        Assert.Contains("image DamageOverlay1", Show());
        Player.Health(-80);
        Assert.Contains("image DamageOverlay2", Show());
        Player.Health(40);
        Assert.DoesNotContain("DamageOverlay", Show());

        // Regeneration adds 2 every half second up to maxHealth, and leaves health above it.
        NoEnemies();
        Run("wait 1");
        // One second of regeneration adds 2 every half second: 70 + 4 = 74.
        Assert.Equal(74, Player.healthCurrent);
        Run("wait 10");
        // Ten more seconds would give 114, but regeneration stops at maxHealth, 100.
        Assert.Equal(100, Player.healthCurrent);
        Player.Health(-5);
        Run("wait 1");
        // Health(-5) raises health to 105, above maxHealth, and regeneration leaves it there.
        Assert.Equal(105, Player.healthCurrent);
    }

    [Fact]
    public void DeathShowsTheKillsOfTheGame()
    {
        // Firing for 1.2 seconds kills the one enemy. The loop then waits in one-second steps, for
        // up to 120 seconds, until later enemies have killed the player and scene 2 shows.
        Run("wait 0.1", "hold Fire1", "wait 1.2", "release Fire1");
        for (int second = 0; second < 120 && !Show().StartsWith("scene 2"); second++)
            Run("wait 1");
        Assert.StartsWith("scene 2", Show());
        // The death screen counts the kill made at the start.
        Assert.Contains("text Killed: Enemies killed: 1", Show());
    }
}
