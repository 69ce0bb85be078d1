/*
 * Shared asset that holds one GameObject reference: one script writes it with AssignValue at
 * runtime and others read it through Value.
 */
using UnityEngine;

[CreateAssetMenu]
public class GameObjectVar : ScriptableObject
{
    [SerializeField]
    private GameObject value;

    public GameObject Value
    {
        get
        {
            return  value;
        }
    }

    public void AssignValue(GameObject _value)
    {
        value = _value;
    }
}
