// Stand-in for the engine's modules: the navigation agent (UnityEngine.AI), UI data holders
// (UnityEngine.UI) and the audio mixer (UnityEngine.Audio).
using System;
using System.Collections.Generic;

namespace UnityEngine.AI
{
    public class NavMeshAgent : Component
    {
        public float speed = 3.5f;
        public bool isStopped;
        [NonSerialized] Vector3? destination;

        public float remainingDistance => destination.HasValue ? Vector3.Distance(transform.position, destination.Value) : 0;

        // A new path is ready at the agent's next update.
        public bool pathPending { get; private set; }

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            pathPending = true;
            return true;
        }

        // Each frame it goes straight toward its destination at its speed, facing where it goes.
        internal override void EngineUpdate()
        {
            pathPending = false;
            if (isStopped || !destination.HasValue)
                return;
            Vector3 way = destination.Value - transform.position;
            float step = speed * Time.deltaTime;
            if (way.magnitude <= step)
            {
                transform.position = destination.Value;
                return;
            }
            transform.position = transform.position + way.normalized * step;
            Vector3 flat = new Vector3(way.x, 0, way.z);
            if (flat.magnitude > 0)
                transform.rotation = Quaternion.LookRotation(flat);
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Color color = new Color(1, 1, 1, 1);
        public float fillAmount = 1;
    }

    public class Text : Component
    {
        public string text = "";
    }

    public class Slider : Component
    {
        public float minValue;
        public float maxValue = 1;
        float current;

        // host: told of each change.
        public Action<float> onValueChanged;

        // Kept within minValue..maxValue; a change tells the listeners.
        public float value
        {
            get => current;
            set
            {
                float v = Mathf.Clamp(value, minValue, maxValue);
                if (v == current)
                    return;
                current = v;
                onValueChanged?.Invoke(v);
            }
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        readonly Dictionary<string, float> values = new Dictionary<string, float>();

        public bool SetFloat(string name, float value)
        {
            values[name] = value;
            return true;
        }

        public bool GetFloat(string name, out float value) => values.TryGetValue(name, out value);
    }
}
