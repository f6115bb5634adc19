using System;
using System.Collections.Generic;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GuideHintPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            FieldInfo field;
            Type type = typeof(global::GuideHintPanel);
            field = type.GetField("GuidePanelList", flag);
            app.RegisterCLRFieldGetter(field, get_GuidePanelList_0);
            app.RegisterCLRFieldSetter(field, set_GuidePanelList_0);


        }



        /// <summary>
        /// Returns the list itself, so a script that adds or removes entries changes the panel's
        /// own list.
        /// </summary>
        static object get_GuidePanelList_0(ref object o)
        {
            return ((global::GuideHintPanel)o).GuidePanelList;
        }
        /// <summary>
        /// Replaces the whole list reference; the value must be a List&lt;Transform&gt; or null, or
        /// the cast throws.
        /// </summary>
        static void set_GuidePanelList_0(ref object o, object v)
        {
            ((global::GuideHintPanel)o).GuidePanelList = (System.Collections.Generic.List<UnityEngine.Transform>)v;
        }
    }
}
