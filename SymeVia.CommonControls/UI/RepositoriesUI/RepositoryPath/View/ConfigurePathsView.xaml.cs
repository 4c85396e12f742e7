using System.Windows.Controls;

namespace SymeVia.CommonControls.UI.RepositoriesUI.RepositoryPath.View
{
    public partial class ConfigurePathsView : UserControl
    {
        public ConfigurePathsView()
        {
            InitializeComponent();
        }
    }
}
