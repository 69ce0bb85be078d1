/*
 * Enemy health and its health bar. Each hit lowers health, updates the fill and shows the bar for
 * two seconds from the latest hit. The first lethal hit reports a kill, spawns sparkles and
 * removes the enemy a second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class EnemyHealth : MonoBehaviour
{
    [SerializeField]
    private Image Healthbar;
    [SerializeField]
    private GameObject Canvas;
    [SerializeField]
    private GameObject Sparkles;

    public float CurrentH;
    public float MaxH;
    private bool visible;
    private Coroutine vis;
    private bool stopper;

    public float maxH1 = 100;

    public int type = 1;

    public float healthPercent = 1;

    // Start is called before the first frame update
    void Start()
    {
        // Health is set here only for type 1. For any other type, CurrentH and MaxH stay as set in
        // the inspector.
        if(type == 1)
        {
            CurrentH = maxH1;
            MaxH = maxH1;
        }
        
    }

    IEnumerator Visible()
    {
        Canvas.SetActive(true);

        yield return new WaitForSeconds(2);

        Canvas.SetActive(false);

        visible = false;
    }

    public void HealthPush(float Dam, out bool killed)
    {
        bool kill = false;

        // stopper latches on the lethal hit, so later hits change nothing and report false. A kill
        // is counted only once.
        if (!stopper)
        {
            CurrentH -= Dam;

            // Example: MaxH 100 with three hits of 30 leaves 10 and a fill of 0.1. A fourth hit
            // gives -20, a fill clamped to 0, and killed true.
            if (CurrentH <= 0)
            {
                stopper = true;
                StartCoroutine(Spaze());
                kill = true;
            }

            Healthbar.fillAmount = Mathf.Clamp(CurrentH / MaxH, 0, 1);

            // If the bar is already showing, the running timer is replaced, so it hides two
            // seconds after the last hit.
            if (!visible)
            {
                visible = true;
                vis = StartCoroutine(Visible());
            }

            else
            {
                StopCoroutine(vis);
                vis = StartCoroutine(Visible());
            }
        }

        else
        {
            kill = false;
        }

        killed = kill;
    }

    private IEnumerator Spaze()
    {
        GameObject sparkies = Instantiate(Sparkles, gameObject.transform.position, Quaternion.identity);

        yield return new WaitForSeconds(1);

        // Destroying the enemy also stops this coroutine, because it runs on the enemy, so the
        // sparkles' removal a second later is handed to the engine first.
        Destroy(sparkies, 1);
        Destroy(this.gameObject);
    }

}
