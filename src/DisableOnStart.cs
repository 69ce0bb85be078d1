/*
 * Switches its own GameObject off in Start, after Awake has already run.
 */
using UnityEngine;

public class DisableOnStart : MonoBehaviour {

    // Use this for initialization
    void Start() {
        gameObject.SetActive(false);
    }

}
