using SymeVia.Common.ValueProviders.Interfaces;

namespace SymeVia.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Provides the value it was given, whatever it is asked with.
    /// </summary>
    public class QuickProvider<T> : IValueProvider<object, T>
    {
        private readonly T _value;

        public QuickProvider(T value)
        {
            _value = value;
        }

        public T Provide(object value)
        {
            return _value;
        }
    }
}
