// Stand-in for the engine (UnityEngine): sphere colliders with raycasts and trigger entry, the character
// controller, the animator with a host-described controller, the camera, audio and line data holders.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct LayerMask
    {
        public int value;

        public static implicit operator int(LayerMask mask) => mask.value;

        public static implicit operator LayerMask(int value) => new LayerMask { value = value };
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public Vector3 normal;
        public Transform transform;
    }

    public class Collision
    {
    }

    // A sphere at its transform.
    public class Collider : Component
    {
        public float radius = 0.5f;
        public bool isTrigger;

        internal bool Overlaps(Collider other) => Vector3.Distance(transform.position, other.transform.position) < radius + other.radius;
    }

    public static class Physics
    {
        // The nearest collider on the mask that the ray meets; colliders holding the origin are passed over.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default;
            Vector3 d = direction.normalized;
            float nearest = float.MaxValue;
            if (d.magnitude == 0)
                return false;
            foreach (Collider c in Engine.Active<Collider>())
            {
                if ((layerMask & (1 << c.gameObject.layer)) == 0)
                    continue;
                Vector3 toOrigin = origin - c.transform.position;
                float b = Vector3.Dot(toOrigin, d);
                float k = Vector3.Dot(toOrigin, toOrigin) - c.radius * c.radius;
                float disc = b * b - k;
                if (k <= 0 || disc < 0)
                    continue;
                float t = -b - (float)Math.Sqrt(disc);
                if (t < 0 || t > maxDistance || t >= nearest)
                    continue;
                nearest = t;
                hitInfo.point = origin + d * t;
                hitInfo.normal = (hitInfo.point - c.transform.position).normalized;
                hitInfo.transform = c.transform;
            }
            return nearest != float.MaxValue;
        }
    }

    public class CharacterController : Collider
    {
        [NonSerialized] readonly HashSet<Collider> touching = new HashSet<Collider>();

        public bool isGrounded { get; private set; }

        // Moves, stays on or above the ground plane y = 0, and tells its scripts of each trigger newly entered.
        public void Move(Vector3 motion)
        {
            Vector3 p = transform.position + motion;
            isGrounded = p.y <= 0;
            if (isGrounded)
                p.y = 0;
            transform.position = p;
            touching.RemoveWhere(c => c.destroyed);
            foreach (Collider c in Engine.Active<Collider>())
            {
                if (!c.isTrigger || c == this)
                    continue;
                if (!Overlaps(c))
                    touching.Remove(c);
                else if (touching.Add(c))
                    foreach (Component script in gameObject.components.ToArray())
                        if (script is MonoBehaviour)
                            Engine.Send(script, "OnTriggerEnter", c);
            }
        }
    }

    public struct AnimatorStateInfo
    {
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }

        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }

        internal StateMachineBehaviour Copy() => (StateMachineBehaviour)MemberwiseClone();
    }

    public enum AnimatorConditionMode { If, IfNot, Greater, Less }

    // host: one condition of a transition; If on a trigger consumes it when the transition fires.
    public struct AnimatorCondition
    {
        public string parameter;
        public AnimatorConditionMode mode;
        public float threshold;

        public AnimatorCondition(string parameter, AnimatorConditionMode mode, float threshold = 0)
        {
            this.parameter = parameter;
            this.mode = mode;
            this.threshold = threshold;
        }
    }

    // host: states with their behaviours, a default state and guarded transitions.
    public class RuntimeAnimatorController : Object
    {
        internal readonly Dictionary<string, StateMachineBehaviour[]> states = new Dictionary<string, StateMachineBehaviour[]>();
        internal readonly List<(string from, string to, AnimatorCondition[] conditions)> transitions = new List<(string, string, AnimatorCondition[])>();
        public string defaultState;

        public void AddState(string state, params StateMachineBehaviour[] behaviours)
        {
            states[state] = behaviours;
            defaultState ??= state;
        }

        public void AddTransition(string from, string to, params AnimatorCondition[] conditions)
        {
            transitions.Add((from, to, conditions));
        }
    }

    public class Animator : Component
    {
        public RuntimeAnimatorController runtimeAnimatorController;
        [NonSerialized] readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        [NonSerialized] readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        [NonSerialized] readonly HashSet<string> triggers = new HashSet<string>();
        // Each animator holds its own copies of the controller's behaviours.
        [NonSerialized] Dictionary<string, StateMachineBehaviour[]> behaviours;

        // host: the state the animator is in, or null before its first frame.
        [field: NonSerialized] public string stateName { get; private set; }

        public bool GetBool(string name) => bools.TryGetValue(name, out bool v) && v;

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public float GetFloat(string name) => floats.TryGetValue(name, out float v) ? v : 0;

        public void SetFloat(string name, float value)
        {
            floats[name] = value;
        }

        public void SetTrigger(string name)
        {
            triggers.Add(name);
        }

        public void ResetTrigger(string name)
        {
            triggers.Remove(name);
        }

        public void Play(string state)
        {
            if (runtimeAnimatorController != null && runtimeAnimatorController.states.ContainsKey(state))
                Enter(state);
            else
                stateName = state;
        }

        void Enter(string state)
        {
            if (behaviours == null)
            {
                behaviours = new Dictionary<string, StateMachineBehaviour[]>();
                foreach (KeyValuePair<string, StateMachineBehaviour[]> s in runtimeAnimatorController.states)
                    behaviours[s.Key] = Array.ConvertAll(s.Value, b => b.Copy());
            }
            if (stateName != null && behaviours.TryGetValue(stateName, out StateMachineBehaviour[] old))
                foreach (StateMachineBehaviour b in old)
                    b.OnStateExit(this, default, 0);
            stateName = state;
            foreach (StateMachineBehaviour b in behaviours[state])
                b.OnStateEnter(this, default, 0);
        }

        bool Holds(AnimatorCondition c) => c.mode switch
        {
            AnimatorConditionMode.If => GetBool(c.parameter) || triggers.Contains(c.parameter),
            AnimatorConditionMode.IfNot => !GetBool(c.parameter),
            AnimatorConditionMode.Greater => GetFloat(c.parameter) > c.threshold,
            _ => GetFloat(c.parameter) < c.threshold,
        };

        // The first frame enters the default state; later frames take the first transition whose conditions hold.
        internal override void EngineUpdate()
        {
            if (runtimeAnimatorController == null)
                return;
            if (stateName == null)
            {
                Enter(runtimeAnimatorController.defaultState);
                return;
            }
            foreach ((string from, string to, AnimatorCondition[] conditions) in runtimeAnimatorController.transitions)
            {
                if (from != stateName || !Array.TrueForAll(conditions, Holds))
                    continue;
                foreach (AnimatorCondition c in conditions)
                    triggers.Remove(c.parameter);
                Enter(to);
                return;
            }
        }
    }

    public class Camera : Component
    {
        // The first active camera tagged MainCamera.
        public static Camera main
        {
            get
            {
                foreach (Camera c in Engine.Active<Camera>())
                    if (c.tag == "MainCamera")
                        return c;
                return null;
            }
        }
    }

    public class AudioSource : Component
    {
        public void Play()
        {
        }
    }

    public class LineRenderer : Component
    {
        [NonSerialized] readonly Vector3[] positions = new Vector3[2];

        public void SetPosition(int index, Vector3 position)
        {
            positions[index] = position;
        }

        public Vector3 GetPosition(int index) => positions[index];
    }
}
