/*
 * Supplies a description attribute whose text is built on each read from a localization key, a
 * default value, and an optional prefix and postfix.
 */
using System.ComponentModel;
using Ac.Mui;

namespace SymeVia.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        /// <summary>
        /// The key goes to the base attribute as DescriptionValue, not as the visible text.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the string from Localization.GetString unchanged.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) :
            this(displayNameKey, defaultValue, "", "")
        {
        }

        /// <summary>
        /// Rebuilt on every read, so with prefix "(" and postfix ")" the returned string is wrapped
        /// in parentheses.
        /// </summary>
        public override string Description => _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
    }
}
