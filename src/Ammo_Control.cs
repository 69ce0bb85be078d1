/*
 * Ammo pickup. Collecting it hands back its ammo count through the out value and removes it.
 * Destroying it instead spawns the explosion prefab at its pose.
 */
using UnityEngine;

public class Ammo_Control : MonoBehaviour
{
    [SerializeField]
    private GameObject explosion;
    [SerializeField]
    private int ammoCount = 15;
    
    public void Pickup(out int ammoToAdd)
    {
        ammoToAdd = ammoCount;

        Destroy(gameObject);
    }

    public void DestroyObject()
    {
        Instantiate(explosion, transform.position, transform.rotation);
        Destroy(gameObject);

    }

}
