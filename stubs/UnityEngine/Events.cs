// Stand-in for UnityEngine.Events: UnityEvent with runtime listeners and calls wired in the Inspector, and the
// UnityAction delegates.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        protected readonly List<Delegate> listeners = new List<Delegate>();
        public void RemoveAllListeners() => listeners.Clear();
    }

    /// <summary>A call wired in the Inspector: "Component.method" of a component of the target object (a property's
    /// setter as set_Name), given the event's value.</summary>
    [Serializable]
    public class PersistentCall
    {
        public GameObject target;
        public string method;

        internal void Invoke(object arg)
        {
            var name = method.Split('.');
            var c = target.GetComponents<Component>().First(k => k.GetType().Name == name[0]);
            c.GetType().GetMethod(name[1]).Invoke(c, new[] { arg });
        }
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() { foreach (UnityAction l in listeners.ToArray()) l(); }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        /// <summary>The calls wired in the Inspector, which prefab data gives.</summary>
        public List<PersistentCall> calls = new List<PersistentCall>();
        public void AddListener(UnityAction<T0> call) => listeners.Add(call);
        public void Invoke(T0 a)
        {
            foreach (var c in calls) c.Invoke(a);
            foreach (UnityAction<T0> l in listeners.ToArray()) l(a);
        }
    }
}
