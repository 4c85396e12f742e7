/*
 * Bundles a Revit category id, family id and type id with a preview bitmap so one object can carry
 * them for a tree node; every value stays readable and replaceable after construction.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace SymeVia.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        // Private Fields
        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// Neither constructor sets this, so it starts false even when the image passed in is null.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// FamilyId stays null with this overload.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// The family id comes before the type id in this argument list.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get => _typeId;
            set => _typeId = value;
        }

        public ElementId FamilyId
        {
            get => _familyId;
            set => _familyId = value;
        }

        public Bitmap PreviewImage
        {
            get => _previewImage;
            set => _previewImage = value;
        }

        public ElementId CategoryId
        {
            get => _categoryId;
            set => _categoryId = value;
        }
    }
}
