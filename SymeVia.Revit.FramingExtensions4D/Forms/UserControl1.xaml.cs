/*
 * Defines a WPF Window, not a UserControl, exposing one bindable EndType property that starts at
 * FrameEndType._0Y2X. Its setter raises PropertyChanged with the property name on every
 * assignment, even when the value is unchanged.
 */
using SymeVia.Revit.FramingExtensions4D.FramingJoins;
using System.Windows;
using System.Windows.Controls;

namespace SymeVia.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        private FrameEndType _endType = FrameEndType._0Y2X;
        public FrameEndType EndType
        {
            get { return _endType; }
            set
            {
                _endType = value;
                RaisePropertyChanged("EndType");
            }
        }
        public UserControl1()
        {
            this.InitializeComponent();
        }
    }
}
