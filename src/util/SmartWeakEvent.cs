/*
 * Stores each delegate of a handler as a weak reference to its target plus its method, so
 * subscribing does not keep the listener alive. Raise invokes the live ones by reflection, and
 * HasListeners prunes the ones whose target has been collected.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.selmeren.util
{
    /// <summary>
    /// An event that holds its listeners' targets weakly: a listener whose target is collected is
    /// no longer called.
    /// </summary>
    public class SmartWeakEvent<T> where T : Delegate
    {
        private readonly List<KeyValuePair<WeakReference, MethodInfo>> listeners = new List<KeyValuePair<WeakReference, MethodInfo>>();

        public void Add(T handler)
        {
            foreach (Delegate d in handler.GetInvocationList())
            {
                // A static method has no target, so a null key marks an entry that is always
                // callable.
                listeners.Add(new KeyValuePair<WeakReference, MethodInfo>(d.Target == null ? null : new WeakReference(d.Target), d.Method));
            }
        }

        public void Remove(T handler)
        {
            foreach (Delegate d in handler.GetInvocationList())
            {
                // Only the first matching entry is removed per delegate, so a handler added twice
                // needs two removals.
                int i = listeners.FindIndex(l => l.Value == d.Method && (l.Key == null ? d.Target == null : l.Key.Target == d.Target));
                if (i >= 0)
                {
                    listeners.RemoveAt(i);
                }
            }
        }

        public bool HasListeners()
        {
            listeners.RemoveAll(l => l.Key != null && !l.Key.IsAlive);
            return listeners.Count > 0;
        }

        public void Raise(params object[] args)
        {
            // The loop iterates over a copy, so a listener may add or remove listeners during the
            // call.
            foreach (var l in listeners.ToArray())
            {
                object target = l.Key == null ? null : l.Key.Target;
                if (l.Key == null || target != null)
                {
                    l.Value.Invoke(target, args);
                }
            }
        }
    }
}
