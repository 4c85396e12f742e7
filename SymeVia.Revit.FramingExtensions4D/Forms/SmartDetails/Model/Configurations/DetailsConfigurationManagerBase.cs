using System.Windows;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    /// <summary>
    /// Manages the configurations shown in a Smart Details manager window.
    /// </summary>
    public abstract class DetailsConfigurationManagerBase
    {
        protected DetailsConfigurationManagerBase(Window window)
        {
            Window = window;
        }

        /// <summary>
        /// The manager's window, the owner of the dialogs it opens.
        /// </summary>
        public Window Window { get; }
    }
}
