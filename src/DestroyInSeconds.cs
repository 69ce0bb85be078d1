/*
 * Removes its own GameObject shortly after it starts. The delay is either one frame or a set
 * number of seconds, so short-lived effects clean themselves up.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DestroyInSeconds : MonoBehaviour
{
    public float time = 0.3f;
    public bool singleFrame;
   
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(DestroyRoutine());
    }

    private IEnumerator DestroyRoutine()
    {
        if(singleFrame == true)
        {
            yield return null;
          
            Destroy(this.gameObject);
            
        }
   
        else
        {
            yield return new WaitForSeconds(time);
            Destroy(this.gameObject);
            //for specific effects or animations if you wish ^
        }

        // Destroy takes effect at the end of the frame. This idle loop only waits until the
        // object's coroutines are stopped along with it.
        while (true)
        {
            yield return null;
        }
    }
}
