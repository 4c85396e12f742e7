/*
 * Holds the display data for one tree node: a display name, an image resource string, a preview
 * image resource string, a free-form TAG string and a visibility flag. The class implements no
 * change notification, so later setter calls are not announced to any binding.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Windows;

namespace SymeVia.Revit.FramingExtensions4D.Forms
{
    public class TreeNodeInfoVM
    {
        string _displayName;
        string _resourceImage;
        string _previewResourceImage;
        public string PreviewResourceImage
        {
            set { _previewResourceImage = value; }
            get { return _previewResourceImage; }
        }
        /// <summary>
        /// Starts as true because the constructor never sets it.
        /// </summary>
        bool _isVisible = true;
        public bool IsVisible
        {
            set { _isVisible = value; }
            get { return _isVisible; }
        }
        public string TAG = "";
        public string DisplayName
        {
            set { _displayName = value; }
            get { return _displayName; }
        }
        public string ResourceImage
        {
            set { _resourceImage = value; }
            get { return _resourceImage; }
        }
        public TreeNodeInfoVM(string name, string imageResource, string tag,string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }
    }
}
