using System.ComponentModel;
using SymeVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace SymeVia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A settings tab: tag, caption, group box caption, the inner (tab) and outer (side) images and
    /// the data it shows. A change of a shown value raises PropertyChanged, so a view bound to the
    /// tab follows the images that the tab sets after it is built.
    /// </summary>
    public class TreeViewTabProviderBase : ITreeViewTabProvider, INotifyPropertyChanged
    {
        private string _displayName;
        private string _groupBoxDisplayName;
        private string _tabInnerImage;
        private string _tabOutterImage;
        private bool _tabOutterImageVisible = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TAG { get; set; }

        public string DisplayName
        {
            get => _displayName;
            set { _displayName = value; OnPropertyChanged(nameof(DisplayName)); }
        }

        public string GroupBoxDisplayName
        {
            get => _groupBoxDisplayName;
            set { _groupBoxDisplayName = value; OnPropertyChanged(nameof(GroupBoxDisplayName)); }
        }

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set { _tabInnerImage = value; OnPropertyChanged(nameof(TabInnerImage)); }
        }

        public string TabOutterImage
        {
            get => _tabOutterImage;
            set { _tabOutterImage = value; OnPropertyChanged(nameof(TabOutterImage)); }
        }

        public bool TabOutterImageVisible
        {
            get => _tabOutterImageVisible;
            set { _tabOutterImageVisible = value; OnPropertyChanged(nameof(TabOutterImageVisible)); }
        }

        public object Data { get; set; }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
