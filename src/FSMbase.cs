/*
 * Base for animator-driven enemy states. Invoke must set Brain before either trigger helper is
 * called, and Stop ends the state.
 */
using UnityEngine;

/// <summary>
/// Base Class for all FSM States
/// </summary>
public abstract class FSMbase : MonoBehaviour
{
    internal Animator Brain;

    public abstract void Invoke(Animator _brain);
    public abstract void Stop();

    /// <summary>
    /// Quick function for setting the ActionCOmplete Var in Animator
    /// </summary>
    internal void ActionComplete()
    {
        Brain.SetTrigger("ActionComplete");
    }

    /// <summary>
    /// Resets ActionComplete Trigger
    /// </summary>
    internal void ResetActionComplete()
    {
        // Clearing the trigger on entry keeps a trigger set before entry from ending the new state
        // at once.
        Brain.ResetTrigger("ActionComplete");
    }
}
