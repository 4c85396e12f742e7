/*
 * Pairs a Revit plane with a lengthen type tag and an optional settings bag. The plane can be
 * supplied directly or built from a normal and origin, and the tag defaults to
 * AutoCalculatedFromProfile.
 */
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using Autodesk.Revit.DB;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public AdditionalSerializableSettingsBase Settings { get; set; }
        public EndLengthenType LengthenType;
        public readonly Plane Plane;

        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        /// <summary>
        /// Returns a new instance whose plane passes through origin shifted along normal by
        /// distance, tagged ExternallyLengthenedByOtherElements; for example, origin (0,0,0),
        /// normal (1,0,0) and distance 2 give a plane through (2,0,0).
        /// </summary>
        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            return new EndLengthen(normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        /// <summary>
        /// Settings stays null until the first call here creates it, so readers must allow for
        /// null.
        /// </summary>
        public void SetSetting<T>(string key, T value)
        {
            if (this.Settings == null)
                this.Settings = new AdditionalSerializableSettingsBase();
            this.Settings.SetSerializedSetting(key, value);
        }
    }
}
