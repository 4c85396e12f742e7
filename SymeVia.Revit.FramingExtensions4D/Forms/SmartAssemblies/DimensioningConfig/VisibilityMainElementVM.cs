using System.ComponentModel;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The main element's visibility settings. The tree window subscribes SettingsChangeed to their
    /// PropertyChanged; nothing reads a setting of it, so the handler has nothing to refresh.
    /// </summary>
    public class VisibilityMainElementVM : SettingsVMBase
    {
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
        }
    }
}
