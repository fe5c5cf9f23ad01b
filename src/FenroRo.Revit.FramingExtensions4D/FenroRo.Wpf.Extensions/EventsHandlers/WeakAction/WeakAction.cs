/*
 * Wraps an Action<T> so that holding it does not keep the delegate's target alive. A delegate with
 * no target, such as a static method, is kept as it is. A delegate with a target is split into a
 * weak reference to that target and its MethodInfo, and it is called by reflection only while the
 * target lives.
 */
using System;
using System.Reflection;

namespace FenroRo.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action held without keeping its target alive: once the target is collected, Execute does nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly Action<T> _staticAction;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakAction(Action<T> action)
        {
            if (action.Target == null)
            {
                _staticAction = action;
            }
            else
            {
                _target = new WeakReference(action.Target);
                _method = action.Method;
            }
        }

        public void Execute(T parameter)
        {
            if (_staticAction != null)
            {
                _staticAction(parameter);
                return;
            }

            var target = _target.Target;
            if (target != null)
            {
                // An exception thrown by the method comes back wrapped in a
                // TargetInvocationException.
                _method.Invoke(target, new object[] { parameter });
            }
        }
    }
}
