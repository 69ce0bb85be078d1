using UnityEngine;

#if UNITY_EDITOR

using UnityEditor;

#endif // #if UNITY_EDITOR

namespace DigitalRuby.PyroParticles
{
    /// <summary>
    /// Put above a TextArea field to make it single-line viewing
    /// </summary>
    public class SingleLineAttribute : PropertyAttribute
    {
        public SingleLineAttribute(string tooltip)
        {
            this.Tooltip = tooltip;
        }

        public string Tooltip { get; private set; }
    }
}

#if UNITY_EDITOR

namespace DigitalRuby.PyroParticles
{
    [CustomPropertyDrawer(typeof(SingleLineAttribute))]
    public class SingleLineAttributeDrawer : PropertyDrawer
    {
        public override void OnGUI(Rect position, SerializedProperty property, GUIContent label)
        {
            SingleLineAttribute attribute = (SingleLineAttribute)this.attribute;
            GUIContent tooltip = new GUIContent(label.text, attribute.Tooltip);
            EditorGUI.PropertyField(position, property, tooltip);
        }
    }
}

#endif // #if UNITY_EDITOR
