// Stand-in for the host API's Autodesk.Revit.DB.Element: its type, parameters and bounding box.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        private ElementId _typeId = ElementId.InvalidElementId;
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();
        private BoundingBoxXYZ _boundingBox;

        public ElementId GetTypeId() => _typeId;

        public ElementId ChangeTypeId(ElementId typeId)
        {
            _typeId = typeId;
            return typeId;
        }

        public Parameter LookupParameter(string name) => _parameters.TryGetValue(name, out var parameter) ? parameter : null;

        /// <summary>
        /// Stand-in only: gives the element a parameter, as its family or the project does.
        /// </summary>
        public Parameter AddParameter(string name, double value)
        {
            var parameter = new Parameter();
            parameter.Set(value);
            _parameters[name] = parameter;
            return parameter;
        }

        internal void CopyParametersTo(Element target)
        {
            foreach (var pair in _parameters)
                target.AddParameter(pair.Key, pair.Value.AsDouble());
        }

        public BoundingBoxXYZ get_BoundingBox(View view) => _boundingBox;

        /// <summary>
        /// Stand-in only: the element's extent in the model, as its geometry gives it in the host.
        /// </summary>
        public void SetBoundingBox(BoundingBoxXYZ boundingBox) => _boundingBox = boundingBox;
    }
}
