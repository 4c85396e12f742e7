/*
 * Defines three fixed GUID strings that tag special parameter entries, builds the ParamInfo or
 * ParameterInfo objects carrying them with localized captions, and offers string extensions that
 * recognize those ids. Callers can compare any parameter uid against these constants to tell these
 * entries apart from ordinary parameters.
 */
using SymeVia.BimCore.Enums;
using SymeVia.BimCore.Models.Parameters;
using SymeVia.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace SymeVia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";

        public static ParamInfo ConstructByConfigurationParamInfo() =>
            new ParamInfo(ByConfigParamGuid, "globalCaptionParameterByConfiguration".GetText(
                "<Select Predefined Configuration with Parameter>"));

        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

        public static ParamInfo ConstructCreateSharedParamParamInfo() =>
            new ParamInfo(CreateSharedParamGuid, "globalCaptionCreateNewSharedParameterItem".GetText(
                "<Create New Shared Parameter>"));

        /// <summary>
        /// StorageType.None and Virtual mark this entry as holding no stored value, and its Uid
        /// makes IsCreateSharedParamGuid return true for it.
        /// </summary>
        public static ElementExtentions.ParameterInfo ConstructCreateSharedParamParameterInfo() =>
            new ElementExtentions.ParameterInfo(
                    "globalCaptionCreateNewSharedParameterItem".GetText("<Create New Shared Parameter>"),
                    StorageType.None)
                {
                    Virtual = true,
                    Uid = CreateSharedParamGuid
                };

        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        /// <summary>
        /// Integer storage with IsReadOnly set means this entry carries a number to be displayed,
        /// not edited.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData() =>
            new ParamInfo
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = "globalCaptionSortMarkNumber".GetText("Sort Mark Number"),
                Source = ParameterSource.SharedParameter,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true
            };

        /// <summary>
        /// The comparison is exact and case-sensitive, so a lowercase form of the same GUID, or
        /// null, returns false.
        /// </summary>
        public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;
        public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;
        public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
    }
}
