using System.IO;
using System.Windows;
using System.Xml.Serialization;
using SymeVia.Utilities;

namespace SymeVia.CommonControls.Classes.Windows
{
    /// <summary>
    /// Keeps a window's size and position in a file of the tool settings folder the user chose for
    /// window files (else the tool's application-data folder): the stored values are applied now,
    /// and the window's values are written when it closes.
    /// </summary>
    public static class ConfigurabelWindowSettingsAutomatic
    {
        public class WindowSettings
        {
            public double Left { get; set; }
            public double Top { get; set; }
            public double Width { get; set; }
            public double Height { get; set; }
        }

        public static void BindWindowSettingsToFile(Window window, string fileName, bool bindSize, bool bindPosition)
        {
            var folder = AppDomainUtils.ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE68.SpecialFolderForUserSpecificFiles.Window", null)
                         ?? AppDomainUtils.ApplicationData.GetApplicationDataAndToolFolder();
            var path = Path.Combine(folder, fileName);
            var serializer = new XmlSerializer(typeof(WindowSettings));
            if (File.Exists(path))
            {
                WindowSettings settings;
                using (var stream = File.OpenRead(path))
                {
                    settings = (WindowSettings)serializer.Deserialize(stream);
                }
                if (bindSize)
                {
                    window.Width = settings.Width;
                    window.Height = settings.Height;
                }
                if (bindPosition)
                {
                    window.WindowStartupLocation = WindowStartupLocation.Manual;
                    window.Left = settings.Left;
                    window.Top = settings.Top;
                }
            }
            window.Closed += (sender, args) =>
            {
                Directory.CreateDirectory(folder);
                using (var stream = File.Create(path))
                {
                    serializer.Serialize(stream, new WindowSettings
                    {
                        Left = window.Left, Top = window.Top, Width = window.ActualWidth, Height = window.ActualHeight
                    });
                }
            };
        }
    }
}
