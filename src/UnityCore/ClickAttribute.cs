using System;

namespace UnityCore
{
    /// <summary>
    /// Names the method that the field's Inspector button calls.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ClickAttribute : Attribute
    {
        public ClickAttribute(string methodName)
        {
        }
    }
}
