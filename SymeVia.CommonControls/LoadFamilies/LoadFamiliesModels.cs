using Ac.Mui;
using System.Collections.Generic;

namespace SymeVia.CommonControls.LoadFamilies
{
    using SymeVia.Wpf.Extensions.Base;

    public class MultiSelcectModelWithImage<T> : MultiSelcectModel<T>
    {
        public string Image { get; set; }
    }

    public class MultiSelcectModel<T> : MultiSelectModelBase<T>
    {
        public RelayCommand LoadAdditionalTypesCommand { get; set; }

        public RelayCommand NewFamiliesHelpCommand { get; set; }

        public bool OverwriteParameters { get; set; }

        public CustomItems CustomItems { get; set; } = new CustomItems();
    }

    public class MultiSelectModelBase<T>
    {
		public RelayCommand OkCommand { get; set; }

        public RelayCommand CancelCommand { get; set; }

        /// <summary>
        /// Starts as an empty collection, so callers can add items without creating it first.
        /// </summary>
        public MultiSelectItemsWithColumnCaptions<T> Items { get; set; } = new MultiSelectItemsWithColumnCaptions<T>();
    }

    public class CustomItems
    {
        /// <summary>
        /// The caption is looked up once, when the object is built, so a later change of language
        /// does not update it.
        /// </summary>
        public string DisplayColumnCaption { get; set; } = Localization.GetString("globalCaptionCompanyCatalogName");

        public List<MultiSelectItemWithBrowseCommandModel> Items { get; set; } = new List<MultiSelectItemWithBrowseCommandModel>();
    }
}
