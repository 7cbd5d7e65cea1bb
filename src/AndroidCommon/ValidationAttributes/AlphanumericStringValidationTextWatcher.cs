using System;
using Android.Text;
using Android.Widget;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;

namespace AndroidCommon.ValidationAttributes
{
    /// <summary>
    /// Checks the length of an alphanumeric input while it is typed and shows the message of a
    /// failed check as the error of the edit text.
    /// </summary>
    public class AlphanumericStringValidationTextWatcher : Java.Lang.Object, ITextWatcher
    {
        private readonly EditText editText;
        private readonly SControlAlphanumeric scAlphanumeric;

        public AlphanumericStringValidationTextWatcher(EditText editText, SControlAlphanumeric scAlphanumeric)
        {
            this.editText = editText;
            this.scAlphanumeric = scAlphanumeric;
        }

        public void AfterTextChanged(IEditable s)
        {
            try
            {
                SmartUtil.ValidateAlphanumeric(editText.Text.Trim(), scAlphanumeric.LengthFrom, scAlphanumeric.LengthTo);
                editText.Error = null;
            }
            catch (Exception e)
            {
                editText.Error = e.Message;
            }
        }

        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
        }

        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
        }
    }
}
