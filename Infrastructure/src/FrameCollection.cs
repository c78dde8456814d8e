/*
 * Observable list of Frame controls, notifying bindings whenever frames are added or removed.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;


namespace Infrastructure
{
    public class FrameCollection : ObservableCollection<Frame>
    {
    }
}
