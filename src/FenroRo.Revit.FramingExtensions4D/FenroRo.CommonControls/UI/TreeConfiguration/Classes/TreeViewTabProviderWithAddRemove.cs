/*
 * A configuration tree tab with two image names that raise change notifications for binding, and
 * with add and remove commands. Each command first asks its optional WeakFunc guard. When there is
 * no guard, or the guard returns true, the command passes this tab to its WeakAction. Both
 * delegates are held weakly, so once the owner is collected the guard returns false and the action
 * does nothing.
 */
using System.ComponentModel;
using System.Windows.Input;
using FenroRo.Wpf.Extensions.Base;
using FenroRo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FenroRo.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tree tab with its 2D (inner) and 3D (outter) images, whose add and remove commands hand the tab to its owner's actions.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase, INotifyPropertyChanged
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;
        private string _tabInnerImage;
        private string _tabOutterImage;

        /// <summary>
        /// With no guards, both commands always call their actions.
        /// </summary>
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : this(addTabAction, removeTabAction, null, null)
        {
        }

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
            AddTabCommand = new RelayCommandWithRS(param =>
            {
                // A null action is skipped, so the command then does nothing.
                if (_canAddTab == null || _canAddTab.Execute()) _addTabAction?.Execute(this);
            });
            RemoveTabCommand = new RelayCommandWithRS(param =>
            {
                if (_canRemoveTab == null || _canRemoveTab.Execute()) _removeTabAction?.Execute(this);
            });
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ICommand AddTabCommand { get; }
        public ICommand RemoveTabCommand { get; }

        public string TabInnerImage
        {
            get { return _tabInnerImage; }
            set
            {
                _tabInnerImage = value;
                // The event is raised even when the new value equals the old one.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TabInnerImage)));
            }
        }

        public string TabOutterImage
        {
            get { return _tabOutterImage; }
            set
            {
                _tabOutterImage = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TabOutterImage)));
            }
        }

        /// <summary>
        /// These auto-properties raise no PropertyChanged, so a binding does not see later changes
        /// to them.
        /// </summary>
        public bool TabOutterImageVisible { get; set; } = true;
        public string GroupBoxDisplayName { get; set; }
        public object Data { get; set; }
    }
}
