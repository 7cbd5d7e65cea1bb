using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace AndroidCommon.CustomControls
{
    /// <summary>
    /// Entry of the main and data menus: optional image, label and a second line. The entry has
    /// the view id 100 * id, its image 100 * id + 1 and its label 100 * id + 2, so that the data
    /// indicators of the main menu can find the label (SmartMainMenuActivity.UpdateDataIndicators).
    /// A disabled entry is greyed and takes no clicks.
    /// </summary>
    public class SmartMainMenuItem : LinearLayout
    {
        public SmartMainMenuItem(SmartActivity activity, int id, bool enabled, string text, string text2, SButtonImage buttonImage) : base(activity)
        {
            // For example, id 7 gives the entry id 700, the image 701 and the label 702. Menu ids
            // must differ, or these view ids collide.
            Id = 100 * id;
            Enabled = enabled;
            Clickable = true;
            Focusable = true;
            Orientation = Orientation.Horizontal;

            // Fixed row height of 65 dip with weight 1. The 2 dip bottom margin separates stacked
            // entries.
            var layoutParams = new LayoutParams(ViewGroup.LayoutParams.MatchParent, (int)activity.ConvertDip(65), 1.0f);
            layoutParams.SetMargins(0, 0, 0, (int)activity.ConvertDip(2));
            LayoutParameters = layoutParams;
            // A disabled entry gets its own background in addition to Enabled = false.
            SetBackgroundResource(enabled ? Resource.Drawable.custom_mainmenuitem : Resource.Drawable.mmi_default_normal_disable);

            // The image appears only when plugin images are configured and an image is given.
            // Otherwise the text spans the full width and is centred.
            bool useImage = SmartUtil.ProjectConfig.UsePluginImages && buttonImage != SButtonImage.IMAGE_ICON_NONE;
            if (useImage)
            {
                var image = new ImageView(activity) { Id = 100 * id + 1 };
                image.SetImageResource(activity.GetDrawableIdByButtonImage(buttonImage));
                // Greys the image of a disabled entry to match its label colour.
                activity.SetImageViewBlackAndWhite(image, !enabled);
                image.SetScaleType(ImageView.ScaleType.CenterInside);
                image.SetAdjustViewBounds(true);
                // Caps the image at 45 dip so it fits inside the 65 dip row.
                image.SetMaxHeight((int)activity.ConvertDip(45));
                var imageLayoutParams = new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Gravity = GravityFlags.Center };
                imageLayoutParams.SetMargins((int)activity.ConvertDip(5), 0, (int)activity.ConvertDip(15), 0);
                image.LayoutParameters = imageLayoutParams;
                AddView(image);
            }

            var textLayout = new LinearLayout(activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LayoutParams(useImage ? ViewGroup.LayoutParams.WrapContent : ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
            };
            textLayout.SetGravity(GravityFlags.Center);

            var label = new TextView(activity)
            {
                Id = 100 * id + 2,
                Text = text,
                TextSize = 19,
                Gravity = useImage ? GravityFlags.Left : GravityFlags.Center
            };
            // A disabled entry's label uses the secondary text colour.
            label.SetTextColor(activity.Resources.GetColor(enabled ? Resource.Color.textColor : Resource.Color.popupTextViewTextColor2));
            textLayout.AddView(label);

            // A null or empty text2 leaves the entry with a single line.
            if (!string.IsNullOrEmpty(text2))
            {
                var label2 = new TextView(activity)
                {
                    Text = text2,
                    TextSize = 14,
                    Gravity = useImage ? GravityFlags.Left : GravityFlags.Center
                };
                // The second line always uses the secondary colour, enabled or not.
                label2.SetTextColor(activity.Resources.GetColor(Resource.Color.popupTextViewTextColor2));
                textLayout.AddView(label2);
            }

            AddView(textLayout);
        }
    }
}
