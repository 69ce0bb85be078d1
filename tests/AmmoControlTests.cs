/*
 * A player-side component takes ammo from each Ammo_Control trigger it enters, and one test checks
 * both ways a box can go: picked up by walking into it, and destroyed outright. The test builds
 * two boxes at x 2 and x -5 that share one Explosion object. It then moves a CharacterController
 * toward the nearer box and calls DestroyObject on the farther one, stepping the engine after
 * each. The checks are on the collected ammo, on which boxes are gone and on where the explosion
 * copy appears.
 */
using UnityEngine;
using Xunit;

// Ammo_Control has no caller in the game; this one collects it as the player collects coils.
public class AmmoCollector : MonoBehaviour
{
    public int ammo;

    void OnTriggerEnter(Collider other)
    {
        // Pickup reports how much ammo the box gives through its out value, and that amount is
        // added to the collector's running total.
        other.GetComponent<Ammo_Control>().Pickup(out int added);
        ammo += added;
    }
}

public class AmmoControlTests
{
    [Fact]
    public void PickupHandsBackItsAmmoAndDestroyObjectExplodes()
    {
        Engine.Reset();
        GameObject explosion = new GameObject("Explosion");
        Ammo_Control Box(float x)
        {
            GameObject box = new GameObject("Ammo");
            box.transform.position = new Vector3(x, 0, 0);
            Collider trigger = box.AddComponent<Collider>();
            trigger.isTrigger = true;
            Ammo_Control control = box.AddComponent<Ammo_Control>();
            // explosion is a non-public instance field, so it is set by reflection; renaming that
            // field would make GetField return null and throw here.
            typeof(Ammo_Control).GetField("explosion", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(control, explosion);
            return control;
        }
        Ammo_Control first = Box(2), second = Box(-5);
        GameObject player = new GameObject("Player");
        CharacterController mover = player.AddComponent<CharacterController>();
        AmmoCollector collector = player.AddComponent<AmmoCollector>();

        // The move of 1.5 along x heads toward the box at x 2, while the box at x -5 stays out of
        // reach.
        mover.Move(new Vector3(1.5f, 0, 0));
        Engine.Step(0.02f);
        // One pickup is worth 15 ammo.
        Assert.Equal(15, collector.ammo);
        Assert.True(first == null);

        second.DestroyObject();
        Engine.Step(0.02f);
        Assert.True(second == null);
        // The explosion copy is spawned where the destroyed box stood, x -5, and is named with the
        // engine's "(Clone)" suffix.
        Assert.Contains(Engine.Active<Transform>(), t => t.gameObject.name == "Explosion(Clone)" && t.position.x == -5);
        Assert.Empty(Engine.Errors);
    }
}
