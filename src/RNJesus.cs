/*
 * Coroutine that runs every frame until stopped, raising CAC while moving is true and setting it
 * to BAC when not.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RNJesus : MonoBehaviour {

    public bool moving = false;
    float counter = 0;
    public float CAC = 0.8f;
    float BAC = .1f;

    /// <summary>
    /// counter grows by the running timer, so it climbs faster each frame. It caps at 2.1, making
    /// CAC at most 2.0, and it is not reset when movement stops.
    /// </summary>
    public IEnumerator SpeedToAc() {
        float timer = 0.0f;
        while (true) {
            if (moving == true) {
                timer += Time.deltaTime;
                if (counter < 2.1f) {
                    counter = Mathf.Min(counter + timer, 2.1f);
                }
                else {
                    counter = 2.1f;
                }
                CAC = counter - BAC;
            }
            else {
                CAC = BAC;
            }
            yield return null;
        }

    }
}
