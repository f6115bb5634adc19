using System;

namespace UnityCore
{
    /// <summary>
    /// Draws a button with this label in the Inspector.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ButtonAttribute : Attribute
    {
        public ButtonAttribute(string label)
        {
        }
    }
}
