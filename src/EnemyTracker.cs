/*
 * Watches the player for one enemy. It reads the player from the shared reference and runs timed
 * checks for sight, distance, player motion and firing. Its findings go to the animator as
 * "TargetVisible" and "DistanceToTarget", which drive the state behaviours. The shared reference
 * must be assigned before this enables. targetObject must hold a PlayerControl.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

//creates a watchman class

public class EnemyTracker : MonoBehaviour
{
    public GameObjectVar playerRef;
    public Animator Brain;
    public Transform checkOrigin;
    public Transform target;
    public GameObject targetObject;
    public LayerMask checkMask;

    public float visibleAngle = 60;
    public float checkRate = 0.2f;
    [SerializeField]
    private bool targetVisible = false;
    /// <summary>
    /// Starts at 10, so engageable() holds until the distance routine first measures. After sight
    /// is lost, it keeps its last value.
    /// </summary>
    public float distanceToTarget = 10;

    //coroutines can pause in place. A function is linear once started. We don't need that.
    private Coroutine checkRoutine;
    private Coroutine distanceRoutine;
    private Coroutine fireRoutine;

    private Coroutine CurrentAC;
    private Coroutine MovingR;

    private bool Recoiling;

    private RNJesus jesus;



    private void OnEnable()
    {
        jesus = gameObject.GetComponent<RNJesus>();

        // The player's transform is read once here. A later change to the shared reference is not
        // picked up until the next enable.
        target = playerRef.Value.transform;

        checkRoutine = StartCoroutine(PlayerVisibleCheck());
        MovingR = StartCoroutine(TargetMoving());
        // SpeedToAc runs on this component, so it stops when this component is disabled.
        CurrentAC = StartCoroutine(jesus.SpeedToAc());

        fireRoutine = StartCoroutine(PewPew());
    }
    private bool engageable()
    {
        // The range is fixed at 10.1 and matches FSMFollow's default engageDistance.
        if (distanceToTarget <= 10.1f)
        {
            return true;
        }

        else
        {
            return false;
        }
    }

    public IEnumerator PewPew()
    {
        while (true)
        {
            // A shot needs all three: not recoiling, in sight, and in range. Otherwise the loop
            // checks again every checkRate seconds.
            if (!Recoiling && targetVisible && engageable())
            {

                //Shoot and recoil.
                Vector3 directionToPlayer = (target.position - checkOrigin.position).normalized;

                // The ray reaches one unit past the player. jesus.CAC sets the spread, so the aim
                // jitter follows that component.
                gameObject.GetComponent<Enemy_Controller>().Shoot(directionToPlayer, checkOrigin, Vector3.Distance(checkOrigin.position, target.position) + 1f, jesus.CAC);
                Recoiling = true;
                yield return new WaitForSeconds(0.35f);
                Recoiling = false;
            }
            else
            {
                yield return new WaitForSeconds(checkRate);
            }
        }
    }

    IEnumerator TargetMoving()
    {
        while(true)
        {
            // Mirrors the player's moving flag into jesus every frame.
            jesus.moving = targetObject.GetComponent<PlayerControl>().moving;

            yield return null;
        }
    }    

    private bool CheckIfTargetVisible(Vector3 direction)
    {
        // The 1 unit distance added here is to allow detection of objects moving at a high speed on the 
        // player with RigidBody component that would otherwise phase through the mask layers before 
        // this function could detect them.
        RaycastHit hit;
        // Visible means the first thing the ray hits on checkMask is the target itself. Any other
        // collider in between blocks the view.
        if (Physics.Raycast(checkOrigin.position, direction, out hit, Vector3.Distance(checkOrigin.position, target.position) + 1f, checkMask))
        {
            // If the target was hit
            if (hit.transform == target)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }
        else
        {
            return (false);
        }
    }

    private IEnumerator PlayerVisibleCheck()
    {
        while (true)
        {
            Vector3 directionToPlayer = (target.position - checkOrigin.position).normalized;
            // The debug ray is one unit long and stays drawn for four seconds.
            Debug.DrawRay(checkOrigin.position, directionToPlayer, Color.blue, 4F);
            // Spotting needs the player within visibleAngle of forward. With 60°, that is a 120°
            // cone, and the player must also be in clear line of sight.
            if ((Vector3.Angle(transform.forward, directionToPlayer) < visibleAngle) && !targetVisible && CheckIfTargetVisible(directionToPlayer))
            {
                targetVisible = true;
                Brain.SetBool("TargetVisible", true);
                distanceRoutine = StartCoroutine(CheckDistanceRoutine());
            }
            else if (targetVisible && !CheckIfTargetVisible(directionToPlayer))
            {
                // Losing sight rechecks only line of sight and not the angle, so turning away from
                // a spotted player does not drop it.
                targetVisible = false;
                Brain.SetBool("TargetVisible", false);
                StopCoroutine(distanceRoutine);
            }
            yield return new WaitForSeconds(checkRate);
        }
    }

    private IEnumerator CheckDistanceRoutine()
    {
        while (true)
        {
            // Updated every frame while visible, so the animator always has the current distance.
            distanceToTarget = Vector3.Distance(checkOrigin.position, target.position);

            Brain.SetFloat("DistanceToTarget", distanceToTarget);
            yield return null;
        }
    }
}
