/*
 * Subclasses the plugin's segmented-control option without adding behavior.
 */
namespace Velvivik.App.Views.CustomControls
{
    public class SegmentedControlOption : Plugin.Segmented.Control.SegmentedControlOption
    {
        public SegmentedControlOption()
        {
        }
    }
}
