/*
 * Attack state. Entering clears any stale completion trigger, caches the tracker and starts turning
 * toward the target. Leaving stops its coroutines and drops the references.
 */
using UnityEngine;

public class FSMAttack : FSMbase
{
    public float shootInterval = 0.35f;

    private EnemyTracker _tracker;

    public override void Invoke(Animator _brain)
    {
        Brain = _brain;
        // Clears an "ActionComplete" left from an earlier state, so it cannot end this one at
        // once.
        ResetActionComplete();

        _tracker = GetComponent<EnemyTracker>();
        StartCoroutine(ShootRoutine());
    }

    /// <summary>
    /// Stop the state
    /// </summary>
    public override void Stop()
    {
        StopAllCoroutines();

        _tracker = null;
        Brain = null;
    }

    System.Collections.IEnumerator ShootRoutine()
    {
        float timer = 0;
        while (timer < shootInterval)
        {
            timer += Time.deltaTime;
            // Each frame, the enemy turns half of the remaining angle toward the target, for
            // shootInterval seconds.
            transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.LookRotation((_tracker.target.position - transform.position).normalized), 0.5f);
            yield return null;
        }
    }
}
