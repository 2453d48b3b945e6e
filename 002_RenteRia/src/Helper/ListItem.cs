/*
 * Holds a selectable list entry with a title that raises PropertyChanged each time Title or
 * Selected is set, so bound views can refresh; IsNotSelected is computed from Selected and is
 * announced by the Selected setter.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace RenteRia.Helper
{
    public class ListItem : INotifyPropertyChanged
    {
        string _title;
        public string Title {
            get 
            {                
                return _title;
            }
            set 
            {
                _title = value;
                NotifyPropertyChanged();
            }
        }


        bool _selected;
        public bool Selected 
        {
            get            
            {
                return _selected;
            }
            set 
            {
                _selected = value;
                NotifyPropertyChanged();
                // IsNotSelected has no setter of its own, so this call is its only change signal;
                // without it a binding to IsNotSelected would keep its old value.
                NotifyPropertyChanged("IsNotSelected");
            }
        }

        public bool IsNotSelected
        {
            get { return !Selected; }
        }

        public ListItem(string title, bool selected)
        {            
            // Setting the fields directly means construction raises no events.
            _title = title;
            _selected = selected;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this,
              new PropertyChangedEventArgs(propertyName));
        }
    }

}
