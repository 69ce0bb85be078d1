/*
 * Fires one enemy shot as a raycast and draws a tracer line for it. The shot damages the player
 * only when the ray first hits an object tagged "Player".
 */
using UnityEngine;


public class Enemy_Controller : MonoBehaviour
{
    public GameObject bulletPrefab;
    public LayerMask shootMask;
    public Transform bulletSpawnPoint;
    public float Damage = 1f;

    float AC = 0.8f;

    public void Shoot(Vector3 direction, Transform origin, float distance, float AC)
    {
        // Random.Range on floats can return either end, so with AC 0.1 a forward direction (0,0,1)
        // could become (0.1,-0.05,1).
        direction.y += Random.Range(-AC, AC);
        direction.x += Random.Range(-AC, AC);

        RaycastHit hit;
        LineRenderer lineRenderer = Instantiate(
            bulletPrefab, bulletSpawnPoint.position, Quaternion.identity).GetComponent<LineRenderer>();
        lineRenderer.SetPosition(0, bulletSpawnPoint.position);
        // The ray starts at origin, while the tracer starts at the spawn point, so the two can
        // begin at different places.
        if (Physics.Raycast(origin.position, direction, out hit, distance, shootMask))
        {
            lineRenderer.SetPosition(1, hit.point);
            if (hit.transform.tag == "Player")
            {
                hit.transform.GetComponent<PlayerControl>().Health(Damage);
            }
        }
        else
        {
            // On a miss, the tracer ends at the full range along the jittered direction.
            Vector3 end = origin.position + (direction * (distance));
            lineRenderer.SetPosition(1, end);
        }
    }


}
