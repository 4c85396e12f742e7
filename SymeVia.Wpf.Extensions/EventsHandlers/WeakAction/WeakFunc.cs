using System;
using System.Reflection;

namespace SymeVia.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A function that does not keep its target alive: once the target object has been collected,
    /// Execute gives the default of TResult. A static method is held directly, as it has no target.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly Func<TResult> _staticFunc;
        private readonly MethodInfo _method;
        private readonly WeakReference _target;

        public WeakFunc(Func<TResult> func)
        {
            if (func.Target == null)
            {
                _staticFunc = func;
            }
            else
            {
                _method = func.Method;
                _target = new WeakReference(func.Target);
            }
        }

        public TResult Execute()
        {
            if (_staticFunc != null)
            {
                return _staticFunc();
            }

            var target = _target.Target;
            return target != null ? (TResult)_method.Invoke(target, null) : default(TResult);
        }
    }
}
