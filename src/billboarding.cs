/*
 * Each frame turns this object so that it faces the main camera.
 */
using UnityEngine;

public class billboarding : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // World up is given as down, so the object faces the camera rolled upside down compared
        // with a plain LookAt.
        this.transform.LookAt(Camera.main.transform.position, -Vector3.up);
    }
}
