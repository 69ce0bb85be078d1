/*
 * Tests the enemies of scene 1 by driving the game with text commands, mostly "wait" for time and
 * "axis" for the player's movement. The constructor clicks Play and steps one frame so the first
 * enemy has spawned. SpawnAt then trims the spawner's list so the next spawns come from one chosen
 * point: in front of the player, or behind the wall. An enemy's behaviour is read as the state
 * name of the Brain animator on its EnemyTracker. The tests cover spawning, the Patrol, Follow and
 * Attack states, shot spread, the health bar and death.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class EnemyTests : GameTest
{
    PlayerControl Player => One<PlayerControl>("Player");
    static EnemyHealth[] Enemies => Game.Active<EnemyHealth>();
    /// <summary>
    /// The state is the current state name of the enemy's Brain animator.
    /// </summary>
    static string State(Component enemy) => enemy.GetComponent<EnemyTracker>().Brain.stateName;

    // Scene 1 is loaded, and its first frame, which spawns the first enemy, is yet to run.
    public EnemyTests()
    {
        One<Button>("Play").onClick();
        Engine.Step(Game.Frame);
    }

    // Keeps only the spawn point in front of the player (0) or the one behind the wall (1).
    void SpawnAt(int point)
    {
        // RemoveAt(1 - point) works out like this: point 0 removes index 1 and keeps the front
        // point, while point 1 removes index 0, so the point behind the wall becomes the only
        // entry.
        One<SpawnEnemies>("Spawner").SpawnPoints.RemoveAt(1 - point);
    }

    [Fact]
    public void SpawnsACopyEveryFiveSecondsWithItsOwnParts()
    {
        // Spawns happen at 0, 5 and 10 seconds, so waiting 10.1 seconds gives exactly three
        // enemies.
        Run("wait 10.1");
        EnemyHealth[] enemies = Enemies;
        Assert.Equal(3, enemies.Length);
        // Each copy must have its own Brain, not one shared with the prefab or with another copy.
        Assert.Equal(3, enemies.Select(e => e.GetComponent<EnemyTracker>().Brain).Distinct().Count());
        // The Brain sits on a child object whose parent is the enemy's own transform.
        Assert.All(enemies, e => Assert.Same(e.transform, e.GetComponent<EnemyTracker>().Brain.transform.parent));
        Assert.All(enemies, e => Assert.Equal("Enemy(Clone)", e.gameObject.name));
        // Each enemy is parented under the spawn point it came from.
        Assert.All(enemies, e => Assert.Contains(e.transform.parent.gameObject.name, new[] { "SpawnPointA", "SpawnPointB" }));
    }

    [Fact]
    public void PatrolsUnseenThenSpotsFollowsAndAttacksTurningToThePlayer()
    {
        SpawnAt(1);
        Run("wait 3");
        EnemyHealth hidden = Enemies.Single();
        Assert.Equal("Patrol", State(hidden));
        // Hidden behind the wall it does not see the player, so after 3 seconds it has walked past
        // x 5 toward a patrol point.
        Assert.True(hidden.transform.position.x > 5, "walks toward its next patrol point");

        foreach (EnemyHealth e in Enemies)
            Object.Destroy(e.gameObject);
        // The hidden enemy is removed and spawn point 0 is set back to SpawnPointA, so the spawn
        // due at 5 seconds appears where it can see the player.
        One<SpawnEnemies>("Spawner").SpawnPoints[0] = One<Transform>("SpawnPointA");
        // Starting from about 3 seconds, the 2.1-second wait crosses the 5-second spawn. Single()
        // still holds at the next check because the 10-second spawn is not reached until after the
        // later 4-second wait (3 + 2.1 + 4 = 9.1).
        Run("axis Horizontal 1", "wait 2.1", "axis Horizontal 0");
        EnemyHealth enemy = Enemies.Single();
        Assert.Equal("Follow", State(enemy));
        Run("wait 4");
        Assert.Equal("Attack", State(enemy));
        Vector3 toPlayer = (Player.transform.position - enemy.transform.position).normalized;
        Assert.True(Vector3.Angle(enemy.transform.forward, toPlayer) < 5, "faces the player");
    }

    [Fact]
    public void PatrolOnTheOnlyPointItStandsOnEndsWhenThePlayerIsSpotted()
    {
        SpawnAt(1);
        SpawnEnemies spawner = One<SpawnEnemies>("Spawner");
        // Changing the prefab's patrol list affects copies spawned afterwards; here the list holds
        // only the point the enemy spawns on.
        spawner.Enemy.GetComponent<Patrol>().patrolPoints = new List<Transform> { spawner.SpawnPoints[0] };
        Run("wait 1");
        EnemyHealth enemy = Enemies.Single();
        Assert.Equal("Patrol", State(enemy));
        // Moving the wall to x 50 clears the line of sight, which ends the patrol.
        One<Collider>("Wall").transform.position = new Vector3(50, 0, 0);
        Run("wait 1");
        Assert.Equal("Follow", State(enemy));
    }

    [Fact]
    public void OutOfSightGoesBackThroughFollowToPatrol()
    {
        SpawnAt(0);
        Run("wait 2");
        EnemyHealth enemy = Enemies.Single();
        Assert.Equal("Attack", State(enemy));
        GameObject wall = One<Collider>("Wall").gameObject;
        // A wall of radius 2 placed midway between enemy and player blocks sight. Within 0.3
        // seconds the enemy goes from Attack through Follow back to Patrol and clears
        // TargetVisible.
        wall.GetComponent<Collider>().radius = 2;
        wall.transform.position = (enemy.transform.position + Player.transform.position) / 2;
        Run("wait 0.3");
        Assert.Equal("Patrol", State(enemy));
        Assert.False(enemy.GetComponent<EnemyTracker>().Brain.GetBool("TargetVisible"));
    }

    [Fact]
    public void ShootsEveryThirtyFiveHundredthsWithSpreadThatFollowsThePlayersMotion()
    {
        SpawnAt(0);
        Run("wait 1.5");
        RNJesus spread = Enemies.Single().GetComponent<RNJesus>();
        // Without regeneration, the health lost is the shots' damage alone.
        Player.regen = 0;
        // With the player standing still, the spread CAC reads 0.1.
        Assert.Equal(0.1f, spread.CAC, 3);
        float health = Player.healthCurrent;
        Run("wait 3.5");
        float lost = health - Player.healthCurrent;
        // At one shot per 0.35 seconds, 3.5 seconds give at most 10 shots. Each hit costs 5
        // health, so the loss lies between 5 and 50 and is a multiple of 5, because spread lets
        // some shots miss.
        Assert.InRange(lost, 5, 50);
        Assert.Equal(0, lost % 5);

        Run("axis Horizontal 0.2", "wait 1");
        // Moving at Horizontal 0.2 raises CAC to 2.0, and stopping drops it back to 0.1 within 0.1
        // seconds.
        Assert.Equal(2.0f, spread.CAC, 2);
        Run("axis Horizontal 0", "wait 0.1");
        Assert.Equal(0.1f, spread.CAC, 3);
    }

    [Fact]
    public void HealthBarShowsAfterHitsAndTheLethalHitKillsOnce()
    {
        SpawnAt(0);
        Run("wait 0.1");
        EnemyHealth enemy = Enemies.Single();
        Run("hold Fire1", "wait 0.02", "release Fire1");
        // One shot takes 10 of 100 health, so the bar fills to 0.9 and is fully opaque.
        Assert.Contains("image HealthBar: alpha 1, fill 0.9", Show());
        Run("wait 1.5", "hold Fire1", "wait 0.02", "release Fire1", "wait 1");
        Assert.Contains("image HealthBar: alpha 1, fill 0.8", Show());
        Run("wait 1.1");
        // The bar is still shown 1 second after the second hit but is hidden 1.1 seconds later.
        Assert.DoesNotContain("HealthBar", Show());

        // The enemy is at 80 health after two hits, so 80 kills it. A further push on the dead
        // enemy does not report a second kill.
        enemy.HealthPush(80, out bool killed);
        Assert.True(killed);
        enemy.HealthPush(10, out bool again);
        Assert.False(again);
        Assert.NotNull(One<Transform>("Sparkles(Clone)"));
        Run("wait 0.9");
        // The dead enemy is removed between 0.9 and 1.1 seconds after the lethal hit.
        Assert.Contains(enemy, Enemies);
        Run("wait 0.2");
        Assert.DoesNotContain(enemy, Enemies);
    }

    [Fact]
    public void SightLostWhileTurnedAwayKeepsTheTarget()
    {
        SpawnAt(0);
        Run("wait 1.5");
        EnemyHealth enemy = Enemies.Single();
        // Turned to face +z, away from its target, it keeps TargetVisible set.
        enemy.transform.rotation = Quaternion.LookRotation(new Vector3(0, 0, 1));
        Run("wait 0.5");
        Assert.True(enemy.GetComponent<EnemyTracker>().Brain.GetBool("TargetVisible"));
    }

    [Fact]
    public void EnteringAttackTurnsTheEnemyTowardTheTarget()
    {
        SpawnAt(0);
        Run("wait 1.5");
        EnemyHealth enemy = Enemies.Single();
        Assert.Equal("Attack", State(enemy));
        enemy.transform.rotation = Quaternion.LookRotation(new Vector3(1, 0, 0));
        // Replaying Attack from a wrong heading (+x) must turn the enemy to within 1 degree of the
        // player in 0.4 seconds.
        enemy.GetComponent<EnemyTracker>().Brain.Play("Attack");
        Run("wait 0.4");
        Vector3 toPlayer = (Player.transform.position - enemy.transform.position).normalized;
        Assert.True(Vector3.Angle(enemy.transform.forward, toPlayer) < 1, "faces the player");
    }
}
