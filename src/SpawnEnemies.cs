/*
 * From Start onward, spawns a copy of Enemy at a randomly chosen spawn point every spawnTime
 * seconds, forever.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpawnEnemies : MonoBehaviour

{

    public GameObject Enemy;
    public List<Transform> SpawnPoints = new List<Transform>();

    int CurrentSpawn;
    float spawnTime = 5f;
    Coroutine Spawn, Timer;

    private void Start() {
        Spawn = StartCoroutine(Spawner());
    }

    IEnumerator Spawner() {
        while (true) {
            // The upper bound is exclusive, so the index is always valid; with an empty list the
            // lookup throws.
            CurrentSpawn = Random.Range(0, SpawnPoints.Count);
            GameObject newEnemy = Instantiate(Enemy, SpawnPoints[CurrentSpawn]);
            newEnemy.SetActive(true);
            yield return new WaitForSeconds(spawnTime);
        }
    }
}
