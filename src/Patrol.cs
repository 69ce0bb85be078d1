/*
 * Patrol state. It cycles the NavMesh agent through patrolPoints in order and pauses for pauseTime
 * before each leg. currentRoutine always holds the coroutine that is running, so Stop can end it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

public class Patrol : FSMbase
{
    public List<Transform> patrolPoints = new List<Transform>();
    public int currentPoint;
    public float shiftDistance = 0.2f;
    public float pauseTime = 0.25f;

    NavMeshAgent _agent;
    Coroutine currentRoutine;

    public override void Invoke(Animator _brain)
    {
        Brain = _brain;
        _agent = GetComponent<NavMeshAgent>();
        _agent.isStopped = false;
        // ShiftPoints advances the index before the first leg, so patrol begins at index 1. With
        // three points, the order is 1, 2, 0, 1 and so on.
        currentPoint = 0;
        ShiftPoints();
    }

    public override void Stop()
    {
        // Halts the agent as well as the routine, so it does not keep walking to the last point.
        StopCoroutine(currentRoutine);
        _agent.isStopped = true;
        _agent = null;
        Brain = null;
    }

    void ShiftPoints()
    {
        currentPoint++;
        // Wraps to 0. If the list is empty, index 0 is used anyway, and reading it in
        // PatrolRoutine throws.
        if (currentPoint >= patrolPoints.Count)
        {
            currentPoint = 0;
        }
        currentRoutine = StartCoroutine(PauseRoutine());
    }

    IEnumerator PatrolRoutine()
    {
        _agent.SetDestination(patrolPoints[currentPoint].position);
        while (true)
        {
            // The agent counts as arrived once its path is ready and it is within shiftDistance of
            // the point.
            if (!_agent.pathPending && _agent.remainingDistance < shiftDistance)
            {
                break;
            }
            yield return null;
        }
        ShiftPoints();
    }

    IEnumerator PauseRoutine()
    {
        yield return new WaitForSeconds(pauseTime);
        // The leg's coroutine replaces the pause in currentRoutine.
        currentRoutine = StartCoroutine(PatrolRoutine());
    }
}
