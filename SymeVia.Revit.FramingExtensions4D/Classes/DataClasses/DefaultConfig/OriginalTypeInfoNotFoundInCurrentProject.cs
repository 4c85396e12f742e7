/*
 * Holds a snapshot of a type's identity (family name, type name, UID) plus its width and depth,
 * copied from a CommonTypeInfoBase, a SerializedType or raw values. It is matched back against
 * either source kind by identity alone.
 */
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
namespace SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// Get-only, so only a constructor can set it; the other properties stay writable
        /// afterwards.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        /// <summary>
        /// The argument must be non-null, since its members are read without a check.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// The family name comes before the type name here, unlike the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Width and Depth are not compared, so entries differing only in size still match; a null
        /// argument gives false.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null && commonTypeInfo.TypeName == TypeName
                                                        && commonTypeInfo.TypeFamilyName == TypeFamilyName
                                                        && commonTypeInfo.TypeUID == TypeUID;
        }
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            // Casting to object makes the null test a plain reference check, bypassing any ==
            // operator that SerializedType defines.
            return (object)commonTypeInfo != null && commonTypeInfo.TypeName == TypeName
                                                        && commonTypeInfo.TypeFamilyName == TypeFamilyName
                                                        && commonTypeInfo.TypeUID == TypeUID;
        }
    }
}
