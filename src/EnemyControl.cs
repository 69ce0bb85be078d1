/*
 * Enemy component with empty start and per-frame hooks; it holds no state.
 */
using UnityEngine;


public class EnemyControl : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
