/*
 * Shared asset that holds one integer, which the kill-count text reads when it starts.
 */
using UnityEngine;

[CreateAssetMenu]
public class Passer : ScriptableObject
{
    public int Value;
}
