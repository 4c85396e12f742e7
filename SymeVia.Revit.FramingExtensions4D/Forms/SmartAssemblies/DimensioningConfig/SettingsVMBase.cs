using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// A Smart Assemblies settings object: each assignment of a setting raises PropertyChanged.
    /// </summary>
    public abstract class SettingsVMBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
