/*
 * Animator state hook that links a state to a component deriving from FSMbase. Entering the state
 * starts that component with the animator, and leaving it stops the component.
 */
using UnityEngine;

public class BehaviourManager : StateMachineBehaviour
{
    public string stateToRun;

    private FSMbase reference;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        // stateToRun must name a component on the animator's parent that derives from FSMbase.
        // Otherwise the cast gives null and the call throws.
        reference = animator.transform.parent.GetComponent(stateToRun) as FSMbase;
        reference.Invoke(animator);
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        reference.Stop();
        reference = null;
    }
}
