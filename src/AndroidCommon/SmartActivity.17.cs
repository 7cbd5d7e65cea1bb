using Android.Content;
using AndroidX.AppCompat.App;
using BaseMasterData.Shared;

namespace AndroidCommon
{
    public partial class SmartActivity : AppCompatActivity, ISmartForm, IDialogInterfaceOnDismissListener
    {
    }
}
