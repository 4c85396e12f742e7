using System.ComponentModel;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The main element's visibility settings. The tree window subscribes SettingsChangeed to their
    /// PropertyChanged; no setting of it is read by the first commit, so the handler has nothing to
    /// refresh.
    /// </summary>
    public class VisibilityMainElementVM : SettingsVMBase
    {
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
        }
    }
}
