/*
 * Static helpers that place a MultibeamSonarView in a RelativeLayout and keep its position and
 * visibility in step with the instruments view model. CreateInitialLayout gives the collapsed
 * geometry, a quarter-width box pinned top right. UpdateMultibeamViewLayout switches between that
 * and an expanded placement whose margins depend on controller mode, then calls ShowHideSonarView,
 * which also pauses sonar updates while hidden.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Velvivik.App.Droid.Utils;
using Velvivik.App.ViewModels;
using MvvmCross.Plugin.Color.Platforms.Android;

namespace Velvivik.App.Droid.Views
{
    public class MultibeamSonarLayout
    {
        const float SmallWidth = 182f;
        const float SmallHeight = 102f;

        public static RelativeLayout.LayoutParams CreateInitialLayout(Context context)
        {
            var displayMetrics = context.Resources.DisplayMetrics;
            float screenAspectRatio = (float)displayMetrics.WidthPixels / displayMetrics.HeightPixels;
            float targetWidthPixels = displayMetrics.WidthPixels / 4f;
            // Height keeps the screen's aspect ratio: on 1920x1080 the width is 480 px, the ratio
            // about 1.778, so the height is 270 px.
            float height = targetWidthPixels / screenAspectRatio;

            var sonarViewInstrumentsLayoutParams = new RelativeLayout.LayoutParams((int)targetWidthPixels, (int)height);
            sonarViewInstrumentsLayoutParams.AddRule(LayoutRules.AlignParentRight);
            sonarViewInstrumentsLayoutParams.AddRule(LayoutRules.AlignParentTop);
            // These 78 dp top and right margins are the same ones the collapsed branch below
            // restores.
            sonarViewInstrumentsLayoutParams.SetMargins(context.DpToPixelsInt(0f), context.DpToPixelsInt(78f), context.DpToPixelsInt(78f), context.DpToPixelsInt(0f));

            return sonarViewInstrumentsLayoutParams;
        }

        public static void UpdateMultibeamViewLayout(Context context, MultibeamSonarView multibeamSonarView, DroneInstrumentsViewModel instrumentsViewModel)
        {
            if (multibeamSonarView is null)
            {
                return;
            }
            // Both casts read LayoutParameters, which must be RelativeLayout.LayoutParams, as
            // CreateInitialLayout produces, or the cast throws.
            RelativeLayout.LayoutParams layoutParams = (RelativeLayout.LayoutParams)multibeamSonarView.LayoutParameters;
            ViewGroup.MarginLayoutParams marginLayoutParams = (ViewGroup.MarginLayoutParams)multibeamSonarView.LayoutParameters;
            if (multibeamSonarView.IsExpanded)
            {
                // With the top-right rules from CreateInitialLayout still set, adding left and
                // bottom alignment stretches the view to the parent's edges minus the margins.
                layoutParams.AddRule(LayoutRules.AlignParentLeft);
                layoutParams.AddRule(LayoutRules.AlignParentBottom);
                if (instrumentsViewModel.ControllerMode == InstrumentsControllerMode.HANDLE)
                {
                    marginLayoutParams.SetMargins(context.DpToPixelsInt(42f), context.DpToPixelsInt(92f), context.DpToPixelsInt(42f), context.DpToPixelsInt(28f));
                }
                else
                {
                    marginLayoutParams.SetMargins(context.DpToPixelsInt(78f), context.DpToPixelsInt(92f), context.DpToPixelsInt(78f), context.DpToPixelsInt(98f));
                }
            }
            else
            {
                // Reset rules
                layoutParams.RemoveRule(LayoutRules.AlignParentLeft);
                layoutParams.RemoveRule(LayoutRules.AlignParentBottom);
                // Only left and bottom are removed, so the top-right rules remain and the
                // unchanged width and height apply again.
                marginLayoutParams.SetMargins(context.DpToPixelsInt(0f), context.DpToPixelsInt(78f), context.DpToPixelsInt(78f), context.DpToPixelsInt(0f));
            }
            ShowHideSonarView(multibeamSonarView, instrumentsViewModel);
        }

        public static void ShowHideSonarView(MultibeamSonarView multibeamSonarView, DroneInstrumentsViewModel instrumentsViewModel)
        {
            if (multibeamSonarView is null)
            {
                return;
            }

            // Invisible rather than Gone keeps the view's space in the layout; the pause flag
            // follows the same view-model value.
            multibeamSonarView.Visibility = instrumentsViewModel.ShowSonarView ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Invisible;
            multibeamSonarView.PauseSonarUpdate = !instrumentsViewModel.ShowSonarView;
            if (multibeamSonarView.Visibility == Android.Views.ViewStates.Visible)
            {
                multibeamSonarView.Invalidate();
            }
        }
    }
}
