// Stands in for Plugin.Segmented (Plugin.Segmented.Control.SegmentedControlOption): one option of a segmented control.
using Xamarin.Forms;

namespace Plugin.Segmented.Control
{
    public class SegmentedControlOption : View
    {
    }
}
