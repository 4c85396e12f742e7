using CommonTree = SymeVia.CommonControls.UI.TreeConfiguration.Classes;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
	/// <summary>
	/// Represents Tree window tab.
	/// </summary>
	public class TreeWindowTab : CommonTree.TreeViewTabProviderBase
	{
		#region 'Ctors'

		/// <summary>
		/// Represents Tree window tab.
		/// </summary>
		public TreeWindowTab(string displayName, string tag)
		{
			// Unlike the other tabs, this one sets no image path, so both values come only from
			// the caller.
			TAG = tag;
			// The caption is used as given; no localization lookup happens here.
			DisplayName = displayName;
		}

		#endregion
	}
}
