using System.Text;
using SymeVia.Revit.FramingExtensions4D.Classes.Mark;

namespace SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// The settings of one nogging row; Index counts the rows from zero.
    /// </summary>
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; } = StudType.NoggingStud;
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// The suffix that tells the rows apart: none for the first (index 0), then " II", " III",
        /// " IV"... for the second, third, fourth row.
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
            {
                return "";
            }

            var number = index + 1;
            var values = new[] { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            var numerals = new[] { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
            var result = new StringBuilder(" ");
            for (var i = 0; i < values.Length; i++)
            {
                while (number >= values[i])
                {
                    result.Append(numerals[i]);
                    number -= values[i];
                }
            }
            return result.ToString();
        }
    }
}
