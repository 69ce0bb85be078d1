/*
 * Mode pickup: collecting it hands back Mode and removes it, and destroying it instead spawns the
 * explosion.
 */
using UnityEngine;

public class CoilScript : MonoBehaviour
{
    [SerializeField]
    public int Mode;
    [SerializeField]
    private GameObject explosion;

    public void Pickup(out int mode)
    {
        mode = Mode;

        Destroy(gameObject);
    }

    public void DestroyObject()
    {
        Instantiate(explosion, transform.position, transform.rotation);
        Destroy(gameObject);

    }
}
