using System.Collections.Generic;
using Autodesk.Revit.DB.Structure;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using SymeVia.Revit.FramingExtensions4D.Classes.Mark;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// The names of the stud types as the settings show them.
    /// </summary>
    public static class StudTypeUtilities
    {
        private static readonly Dictionary<StudType, KeyValuePair<string, string>> Names = new Dictionary<StudType, KeyValuePair<string, string>>
        {
            { StudType.TopStud, Name("enumStudTypeTopStud", "Top Plate") },
            { StudType.BottomStud, Name("enumStudTypeBottomStud", "Bottom Plate") },
            { StudType.VerticalStud, Name("enumStudTypeVerticalStud", "Stud") },
            { StudType.KingStud, Name("enumStudTypeKingStud", "King Stud") },
            { StudType.TrimmerStud, Name("enumStudTypeTrimmerStud", "Trimmer Stud") },
            { StudType.TopTrimmerStud, Name("enumStudTypeTopTrimmerStud", "Top Trimmer Stud") },
            { StudType.BottomTrimmerStud, Name("enumStudTypeBottomTrimmerStud", "Bottom Trimmer Stud") },
            { StudType.SillStud, Name("enumStudTypeSillStud", "Sill") },
            { StudType.HeaderStud, Name("enumStudTypeHeaderStud", "Header") },
            { StudType.TopSupportHeaderStud, Name("enumStudTypeTopSupportHeaderStud", "Top Support Header") },
            { StudType.TopCrippleStud, Name("enumStudTypeTopCrippleStud", "Top Cripple Stud") },
            { StudType.BottomCripleStud, Name("enumStudTypeBottomCripleStud", "Bottom Cripple Stud") },
            { StudType.NoggingStud, Name("enumStudTypeNoggingStud", "Nogging") },
            { StudType.WallEndFEnd, Name("enumStudTypeWallEndFEnd", "Wall End") }
        };

        /// <summary>
        /// Steel frames have tracks for plates and bridging for noggings.
        /// </summary>
        private static readonly Dictionary<StudType, KeyValuePair<string, string>> SteelNames = new Dictionary<StudType, KeyValuePair<string, string>>
        {
            { StudType.TopStud, Name("enumStudTypeTopStudSteel", "Top Track") },
            { StudType.BottomStud, Name("enumStudTypeBottomStudSteel", "Bottom Track") },
            { StudType.NoggingStud, Name("enumStudTypeNoggingStudSteel", "Bridging") }
        };

        /// <summary>
        /// The horizontal members of log, siding and batten configurations are logs, siding boards
        /// and battens.
        /// </summary>
        private static readonly Dictionary<ConfigurationType, KeyValuePair<string, string>> HorizontalMemberNames = new Dictionary<ConfigurationType, KeyValuePair<string, string>>
        {
            { ConfigurationType.WoodLog, Name("enumStudTypeNoggingStudWoodLog", "Wood Log") },
            { ConfigurationType.Siding, Name("enumFrameLayerTypeSiding", "Horizontal Siding") },
            { ConfigurationType.VerticalSiding, Name("enumFrameLayerTypeSiding", "Horizontal Siding") },
            { ConfigurationType.Batting, Name("enumStudTypeNoggingStudBatting", "Batten") }
        };

        /// <summary>
        /// The name of the stud type in the configuration and material given; an empty string for a
        /// type that has none (INVALID). The tab tag does not change the name.
        /// </summary>
        public static string GetEnumName(StudType st, ConfigurationType ct, StructuralMaterialType mt, string tabTag)
        {
            KeyValuePair<string, string> name;
            if (st == StudType.NoggingStud && HorizontalMemberNames.TryGetValue(ct, out name))
            {
                return FramingLocalizationUtils.GetString(name.Key, name.Value);
            }

            if (mt == StructuralMaterialType.Steel && SteelNames.TryGetValue(st, out name))
            {
                return FramingLocalizationUtils.GetString(name.Key, name.Value);
            }

            return Names.TryGetValue(st, out name) ? FramingLocalizationUtils.GetString(name.Key, name.Value) : "";
        }

        private static KeyValuePair<string, string> Name(string key, string english)
        {
            return new KeyValuePair<string, string>(key, english);
        }
    }
}
