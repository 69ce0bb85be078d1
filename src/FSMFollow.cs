/*
 * Follow state: steers the NavMesh agent toward the player while it is visible and signals
 * completion when close enough or when the trail is lost.
 */
using System.Collections;

using UnityEngine;
using UnityEngine.AI;

public class FSMFollow : FSMbase
{
    public float engageDistance = 10.1f;
    public float updateRate = 0.17f;

    NavMeshAgent _agent;
    [SerializeField]
    EnemyTracker _tracker;
    Coroutine    followRoutine;

    public override void Invoke(Animator _brain)
    {
        Brain = _brain;
        ResetActionComplete();

        _agent = GetComponent<NavMeshAgent>();
        _agent.isStopped = false;
        _tracker = GetComponent<EnemyTracker>();
        followRoutine = StartCoroutine(FollowTarget());
    }

    public override void Stop()
    {
        StopAllCoroutines();

        _agent.isStopped = true;
        _agent = null;
        _tracker = null;
        Brain = null;
    }

    IEnumerator FollowTarget()
    {
        while (true)
        {
            // Completes when within engageDistance. It also completes when the agent has almost
            // reached its last destination (0.2) with the player unseen. It fires each tick until
            // the animator leaves the state.
            if (_tracker.distanceToTarget < engageDistance || (_agent.remainingDistance <= 0.2f && Brain.GetBool("TargetVisible") == false))
            {
                ActionComplete();
            }
            // Destinations are set only while visible, so after sight is lost the agent heads to
            // the player's last seen position.
            if (Brain.GetBool("TargetVisible") == true)
            {
                _agent.SetDestination(_tracker.target.position);
            }
            yield return new WaitForSeconds(updateRate);
        }
    }

}
