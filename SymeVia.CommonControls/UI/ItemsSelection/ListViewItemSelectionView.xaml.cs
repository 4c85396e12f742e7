/*
 * Code-behind for a user control whose constructor only loads the layout defined in its XAML.
 */
using Microsoft.Xaml.Behaviors;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace SymeVia.CommonControls.UI.ItemsSelection;

/// <summary>
/// ListViewItemSelectionView.xaml 的交互逻辑
/// </summary>
public partial class ListViewItemSelectionView : UserControl
{
		public ListViewItemSelectionView()
		{
				// Builds the XAML elements; named parts are null until this runs.
				InitializeComponent();
		}
}
