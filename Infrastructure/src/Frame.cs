/*
 * An observable list of WPF Setter objects with one KeyTime attached, which raises change
 * notifications as setters are added or removed.
 */
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using System.Windows;

namespace Infrastructure
{
    public class Frame:ObservableCollection<Setter>
    {
        private KeyTime _keytime;

        public KeyTime KeyTime
        {
            get { return _keytime; }
            set { _keytime = value; }
        }

        
    }
}
