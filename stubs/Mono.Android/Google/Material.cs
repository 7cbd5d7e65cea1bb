// Stand-in for Google's Material Components for Android (Xamarin.Google.Android.Material): TextInputLayout,
// the only Material type the app calls, built on the Android stand-in of this assembly.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.TextField
{
    /// <summary>
    /// A text field wrapper: a label with the hint, the EditText it holds, an optional end icon button and an
    /// error line under the field.
    /// </summary>
    public class TextInputLayout : LinearLayout
    {
        public const int EndIconCustom = -1, EndIconNone = 0;

        readonly TextView hintView, errorView;
        readonly ImageButton endIconView;
        int endIconMode = EndIconNone;
        bool endIconVisible = true, errorEnabled;
        string error;

        public TextInputLayout(Context context) : this(context, null) { }
        public TextInputLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = Orientation.Vertical;
            hintView = new TextView(context) { Visibility = ViewStates.Gone };
            endIconView = new ImageButton(context) { Visibility = ViewStates.Gone };
            errorView = new TextView(context) { Visibility = ViewStates.Gone };
            base.AddView(hintView, -1);
            base.AddView(endIconView, -1);
            base.AddView(errorView, -1);
        }

        public EditText EditText { get; private set; }

        /// <summary>The EditText goes in above the end icon and the error line.</summary>
        public override void AddView(View child, int index)
        {
            if (EditText == null && child is EditText editText) { EditText = editText; index = IndexOfChild(endIconView); }
            base.AddView(child, index);
        }

        /// <summary>Enables or disables the whole field, the EditText and end icon with it.</summary>
        public override bool Enabled
        {
            get => base.Enabled;
            set { base.Enabled = value; if (EditText != null) EditText.Enabled = value; endIconView.Enabled = value; }
        }

        public string Hint
        {
            get => hintView.Text;
            set { hintView.Text = value; hintView.Visibility = string.IsNullOrEmpty(value) ? ViewStates.Gone : ViewStates.Visible; }
        }
        public bool HintAnimationEnabled { get; set; } = true;
        public bool CounterEnabled { get; set; }
        public int CounterMaxLength { get; set; } = -1;
        public Drawable StartIconDrawable { get; set; }

        public int EndIconMode { get => endIconMode; set { endIconMode = value; ShowEndIcon(); } }
        public bool EndIconVisible { get => endIconVisible; set { endIconVisible = value; ShowEndIcon(); } }
        public Drawable EndIconDrawable { get => endIconView.Drawable; set => endIconView.SetImageDrawable(value); }
        public void SetEndIconOnClickListener(IOnClickListener listener) => endIconView.SetOnClickListener(listener);
        void ShowEndIcon() => endIconView.Visibility = endIconMode != EndIconNone && endIconVisible ? ViewStates.Visible : ViewStates.Gone;

        public bool ErrorEnabled { get => errorEnabled; set { errorEnabled = value; if (!value) Error = null; ShowError(); } }
        public string Error
        {
            get => error;
            set { error = value; if (!string.IsNullOrEmpty(value)) errorEnabled = true; ShowError(); }
        }
        void ShowError()
        {
            errorView.Text = error;
            errorView.Visibility = errorEnabled && !string.IsNullOrEmpty(error) ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
