using System;

namespace UnityCore
{
    /// <summary>
    /// Labels a field in the Inspector.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TextBoxAttribute : Attribute
    {
        public TextBoxAttribute(string label, bool editable = true)
        {
        }
    }
}
