using Android.Views;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared.Util;

namespace AndroidCommon
{
    public partial class SmartActivity
    {
        private const int MatchParent = ViewGroup.LayoutParams.MatchParent;
        private const int WrapContent = ViewGroup.LayoutParams.WrapContent;

        /// <summary>
        /// Request code of the speech recognition dialog; OnActivityResult takes its result.
        /// </summary>
        private const int SPEECH_RECOGNITION_DIALOG_REQUEST_CODE = 2;

        /// <summary>
        /// Id of the field whose camera scanner or speech button was pressed last.
        /// </summary>
        private int currentScannerRequestedControlId;

        // SmartUtil.Translate and SmartUtil.ReplacePlaceholdersWithValues(string) are extension
        // methods, which `using static` does not make callable by their simple names.
        /// <summary>
        /// Clears the error marking of a field that validated: the edit text gets the background
        /// of its state again, the spinner's panel its normal colour.
        /// </summary>
        private void RemoveValidationViewUnderControl(View control)
        {
            switch (control)
            {
                case SmartEditText editText:
                    editText.RemoveError();
                    break;
                case SmartSpinner spinner:
                    spinner.ResetValidation();
                    break;
            }
        }

        private static string Translate(string name) => SmartUtil.Translate(name);

        private static string ReplacePlaceholdersWithValues(string text) => SmartUtil.ReplacePlaceholdersWithValues(text);
    }
}
