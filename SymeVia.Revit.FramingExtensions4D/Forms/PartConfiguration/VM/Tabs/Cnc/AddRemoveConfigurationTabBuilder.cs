using SymeVia.CommonControls.UI.TreeConfiguration.Classes;
using SymeVia.Wpf.Extensions.EventsHandlers.WeakAction;


namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Represents Add remove configuration tab builder.
    /// </summary>
    public class AddRemoveConfigurationTabBuilder
    {
        #region Fields
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// This default is used unless SetTabInnerImage is called; the other fields start as null
        /// or false.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        /// <summary>
        /// No setter assigns this field, so Build always passes false.
        /// </summary>
        private bool _tabOutterImageVisible;
        /// <summary>
        /// No setter assigns this field, so Build always passes null.
        /// </summary>
        private string _groupBoxDisplayName;
        /// <summary>
        /// Held as a WeakAction so the tab does not keep the action's owner alive.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;
        #endregion

        #region InitNew
        /// <summary>
        /// Init add remove vm builder.
        /// </summary>
        /// <returns></returns>
        public static AddRemoveConfigurationTabBuilder InitNew() 
        {
            // Each call returns a new builder, so settings from one tab never carry over to
            // another.
            return new AddRemoveConfigurationTabBuilder();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Set tag name.
        /// </summary>
        /// <param name="tagName">Input tag name.</param>
        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            
            // Returns the same builder so calls can be chained.
            return this;
        }
       
        /// <summary>
        /// Set display name.
        /// </summary>
        /// <param name="displayName">Input display name.</param>
        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName) 
        {
            _displayName = displayName;

            return this;
        }

        /// <summary>
        /// Set tabInnerImage.
        /// </summary>
        /// <param name="tabInnerImage">Input tabInnerImage.</param>
        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            // Replaces the default image; passing null replaces it with null too.
            _tabInnerImage = tabInnerImage;

            return this;
        }

        /// <summary>
        /// Set add tab action.
        /// </summary>
        /// <param name="action">Input action.</param>
        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;

            return this;
        }

        /// <summary>
        /// Set remove tab action.
        /// </summary>
        /// <param name="action">Input action.</param>
        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action) 
        {
            _removeTabAction = action;

            return this;
        }
        /// <summary>
        /// Set data context.
        /// </summary>
        /// <param name="dataContext">Input dataContext.</param>
        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            // The context is passed through untyped and becomes the tab's Data.
            _dataContext = dataContext;

            return this;
        }
        /// <summary>
        /// Build.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build() 
        {
            // Each call builds a new tab from the current field values; anything never set stays
            // null, and the image falls back to its default.
            return new TreeViewTabProviderWithAddRemove(_addTabAction,_removeTabAction) 
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };

        }
        #endregion
    }
}
