using SymeVia.CommonControls.UI.TreeConfiguration.Classes;
using SymeVia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SymeVia.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// A settings tab whose images are named from a base path and a base image name: the inner
    /// (2D) image and the outer (3D) one.
    /// </summary>
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public MouseMoveChangeImageTabBase() : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        /// <summary>
        /// The folder of the tab's images, ending with a separator.
        /// </summary>
        public string BaseImagePath { get; set; }

        public string BaseImageName { get; set; }

        /// <summary>
        /// Sets the inner image to BaseImagePath + BaseImageName + "_2D.png" and the outer image to
        /// the same with "_3D.png".
        /// </summary>
        public void SetDefaultImages()
        {
            TabInnerImage = BaseImagePath + BaseImageName + "_2D.png";
            TabOutterImage = BaseImagePath + BaseImageName + "_3D.png";
        }
    }
}
