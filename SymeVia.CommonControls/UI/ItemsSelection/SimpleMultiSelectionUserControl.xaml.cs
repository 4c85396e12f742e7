/*
 * A WPF user control whose look and content come entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace SymeVia.CommonControls.UI.ItemsSelection;

public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Builds the XAML-declared content; elements named in the markup stay null until this
        // runs.
        InitializeComponent();
    }
}
