// Stand-in for the EvdeLin.CommonControls library: the tree configuration tab providers that the
// part-configuration and smart-detail tabs derive from.
using System.ComponentModel;
using EvdeLin.Wpf.Extensions.EventsHandlers.WeakAction;

namespace EvdeLin.CommonControls.UI.TreeConfiguration.Classes
{
    public class TreeViewTabProviderBase
    {
        public string TAG { get; set; }

        public string DisplayName { get; set; }
    }

    /// <summary>
    /// A tab that its tree can add and remove, with an inner (2D) and an outer (3D) image.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase, INotifyPropertyChanged
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;
        private string _tabInnerImage;
        private string _tabOutterImage;
        private bool _tabOutterImageVisible = true;

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
        }

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : this(addTabAction, removeTabAction)
        {
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string TabInnerImage
        {
            get { return _tabInnerImage; }
            set { _tabInnerImage = value; OnPropertyChanged(nameof(TabInnerImage)); }
        }

        public string TabOutterImage
        {
            get { return _tabOutterImage; }
            set { _tabOutterImage = value; OnPropertyChanged(nameof(TabOutterImage)); }
        }

        public bool TabOutterImageVisible
        {
            get { return _tabOutterImageVisible; }
            set { _tabOutterImageVisible = value; OnPropertyChanged(nameof(TabOutterImageVisible)); }
        }

        public string GroupBoxDisplayName { get; set; }

        public object Data { get; set; }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
