using System.Collections.ObjectModel;
using System.Linq;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using SymeVia.Wpf.Extensions.Base;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs.ConfigurationGroup
{
    /// <summary>
    /// Lists the repository's groups, each checked when the configuration's group set holds it;
    /// checking and unchecking edit that set in place, and a new group name goes into the
    /// repository and into the set.
    /// </summary>
    public class ConfigurationGroupVm
    {
        private readonly ConfigurationsGroup _group;
        private readonly ConfigurationsGroupRepository _repository;

        public ConfigurationGroupVm(ConfigurationsGroup group, ConfigurationsGroupRepository repository)
        {
            _group = group;
            _repository = repository;
            Items = new ObservableCollection<ConfigurationGroupItemVm>(
                repository.GroupNames.Select(name => new ConfigurationGroupItemVm(name, group)));
            AddGroupCommand = new RelayCommand(_ => AddGroup(NewGroupName),
                _ => !string.IsNullOrWhiteSpace(NewGroupName) && !_repository.GroupNames.Contains(NewGroupName));
        }

        public string SelectColumnCaption { get; set; }

        public ObservableCollection<ConfigurationGroupItemVm> Items { get; }

        public string NewGroupName { get; set; }

        public RelayCommand AddGroupCommand { get; }

        private void AddGroup(string name)
        {
            _repository.GroupNames.Add(name);
            Items.Add(new ConfigurationGroupItemVm(name, _group) { IsSelected = true });
        }
    }

    public class ConfigurationGroupItemVm
    {
        private readonly ConfigurationsGroup _group;

        public ConfigurationGroupItemVm(string name, ConfigurationsGroup group)
        {
            Name = name;
            _group = group;
        }

        public string Name { get; }

        public bool IsSelected
        {
            get => _group.GroupNames.Contains(Name);
            set
            {
                if (value && !IsSelected) _group.GroupNames.Add(Name);
                if (!value) _group.GroupNames.Remove(Name);
            }
        }
    }
}
