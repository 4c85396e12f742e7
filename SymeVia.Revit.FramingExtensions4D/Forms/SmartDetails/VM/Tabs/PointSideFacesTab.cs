/*
 * Matches PointEndFacesTab except for its tag and image name, passing the same four weak
 * add/remove delegates straight to MouseMoveChangeImageTabBase.
 */
using System.Runtime.InteropServices;
using SymeVia.CommonControls.UI.TreeConfiguration.Classes;
using SymeVia.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {

        /// <summary>
        /// Same GDI32 DeleteObject import as PointEndFacesTab, which releases a GDI object handle
        /// and reports success as a bool.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);

        public PointSideFacesTab(Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, Wpf.Extensions.EventsHandlers.WeakAction.WeakFunc<bool> canAddTab, Wpf.Extensions.EventsHandlers.WeakAction.WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
			// The pack URI names this assembly and a folder path, and the localized name of the
			// side-faces image is appended to it.
			TabInnerImage =
				@"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
