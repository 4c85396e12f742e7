using System.Reflection;

namespace SymeVia.Utilities
{
    public static class ReflectionUtils
    {
        /// <summary>
        /// Copies the value of every public read-write instance property of TBase from source to
        /// target; the properties only TDerived declares are left as they are.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(TBase source, TDerived target) where TDerived : TBase
        {
            foreach (var property in typeof(TBase).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetGetMethod() != null && property.GetSetMethod() != null && property.GetIndexParameters().Length == 0)
                    property.SetValue(target, property.GetValue(source));
            }
        }
    }
}
