/*
 * Puts this GameObject into the shared reference asset during Awake, so enemy trackers can read
 * the player from it.
 */
using UnityEngine;

public class AssignPlayerReference : MonoBehaviour
{
    [SerializeField]
    private GameObjectVar playerReference;

    void Awake()
    {
        playerReference.AssignValue(gameObject);
    }
}
