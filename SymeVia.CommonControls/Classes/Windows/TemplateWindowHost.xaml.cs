using System.Windows;

namespace SymeVia.CommonControls.Classes.Windows
{
    /// <summary>
    /// A dialog that shows its DataContext, through the data templates in its resources, above an
    /// OK and a Cancel button. OK closes it with true; Cancel, or the close box, with false.
    /// </summary>
    public partial class TemplateWindowHost : Window
    {
        public TemplateWindowHost()
        {
            InitializeComponent();
        }

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
