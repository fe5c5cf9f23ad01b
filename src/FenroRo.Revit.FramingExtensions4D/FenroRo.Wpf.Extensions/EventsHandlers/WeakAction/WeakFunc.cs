using System;
using System.Reflection;

namespace FenroRo.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A function held without keeping its target alive: once the target is collected, Execute returns the default value.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly Func<TResult> _staticFunc;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakFunc(Func<TResult> func)
        {
            // A static method has no target, so the delegate is kept strongly. Delegates with a
            // target keep only a weak reference to it.
            if (func.Target == null)
            {
                _staticFunc = func;
            }
            else
            {
                _target = new WeakReference(func.Target);
                _method = func.Method;
            }
        }

        public TResult Execute()
        {
            if (_staticFunc != null)
            {
                return _staticFunc();
            }

            // Target is read once, so the object cannot be collected between the check and the
            // call.
            var target = _target.Target;
            // After the target is collected this returns default(TResult). For WeakFunc<bool> that
            // is false.
            return target != null ? (TResult)_method.Invoke(target, null) : default;
        }
    }
}
