/*
 * Keeps a single brightness object alive across scene loads: the first one stores itself in the
 * static field and survives, and later copies destroy themselves in Awake.
 */
using UnityEngine;

public class PersistObject : MonoBehaviour
{	
    public static GameObject brightnessObj;

    private void Awake()
    {
        if (brightnessObj != null)
        {
            Destroy(this.gameObject);
        }
        else
        {
            brightnessObj = this.gameObject;
        }
        DontDestroyOnLoad(this.gameObject);
    }
}
