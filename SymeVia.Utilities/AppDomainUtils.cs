using System;
using System.IO;

namespace SymeVia.Utilities
{
    /// <summary>
    /// Settings shared by the add-ins loaded into one AppDomain, and the application-data folders
    /// that derive from them.
    /// </summary>
    public static class AppDomainUtils
    {
        /// <summary>
        /// A key/value store kept in the current AppDomain, so every add-in assembly loaded into
        /// the host reads what another one set.
        /// </summary>
        public static class ConfigAppDomain
        {
            public static string GetValue(string key, string defaultValue)
            {
                return AppDomain.CurrentDomain.GetData(key) as string ?? defaultValue;
            }

            public static void SetValue(string key, string value)
            {
                AppDomain.CurrentDomain.SetData(key, value);
            }

            /// <summary>
            /// The CLT framing and Smart Documentation products name their own sub-product folder;
            /// the other products leave it unset.
            /// </summary>
            public static bool IsWoodFramingCltOrSmartDocumentation()
            {
                return !string.IsNullOrEmpty(GetValue("ApplicationData_SubProductE68CLT", string.Empty));
            }
        }

        /// <summary>
        /// Folders under the user's roaming application data.
        /// </summary>
        public static class ApplicationData
        {
            public enum FileExistsAction
            {
                /// <summary>
                /// A file already standing at the folder's path is left as it is.
                /// </summary>
                DoNothing
            }

            /// <summary>
            /// The product's folder name, as the product set it in the AppDomain store.
            /// </summary>
            public static string GetToolNameFolderName()
            {
                return ConfigAppDomain.GetValue("ApplicationData_ProductE68", "SymeVia");
            }

            /// <summary>
            /// The product's folder in the user's application data, created when missing.
            /// </summary>
            public static string GetApplicationDataAndToolFolder()
            {
                var path = GetFolderNameInFolder(GetToolNameFolderName(),
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), FileExistsAction.DoNothing);
                Directory.CreateDirectory(path);
                return path;
            }

            /// <summary>
            /// The path of the named folder inside the given one; the folder itself is not created.
            /// </summary>
            public static string GetFolderNameInFolder(string folderName, string parentFolder, FileExistsAction fileExistsAction)
            {
                return Path.Combine(parentFolder, folderName);
            }
        }
    }
}
