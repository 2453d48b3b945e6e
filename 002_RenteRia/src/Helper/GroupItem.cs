/*
 * Two observable collections that each carry a title, one of ListItem entries and one of
 * MaterialItem entries, with the same shape. Changing the title raises PropertyChanged, and
 * GroupItems exposes the collection itself.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace RenteRia.Helper
{
    public class GroupItem : ObservableCollection<ListItem>
    {
        private string _groupTitle;

        public string GroupTitle
        {
            get
            {
                return _groupTitle;
            }
            set
            {
                _groupTitle = value;
                // Without this call, listeners to PropertyChanged would not see a title change.
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(GroupTitle)));
            }
        }

        /// <summary>
        /// Returns this same instance, not a copy, so edits through GroupItems change the group.
        /// </summary>
        public ObservableCollection<ListItem> GroupItems => this;

        public GroupItem(string title)
        {
            GroupTitle = title;
        }
    }

    public class MaterialGroupItem : ObservableCollection<MaterialItem>
    {
        private string _groupTitle;

        public string GroupTitle
        {
            get
            {
                return _groupTitle;
            }
            set
            {
                _groupTitle = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(GroupTitle)));
            }
        }

        /// <summary>
        /// Same self-reference as in GroupItem, so edits here change this group.
        /// </summary>
        public ObservableCollection<MaterialItem> GroupItems => this;

        public MaterialGroupItem(string title)
        {
            GroupTitle = title;
        }
    }
}
