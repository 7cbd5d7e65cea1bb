/*
 * Updates a DataWedge profile on Zebra devices by broadcasting a SET_CONFIG intent whose nested
 * bundles carry the barcode plugin parameters. A result receiver is registered on the current
 * activity once. The parameter, plugin and profile bundles are then built from the inside out and
 * sent. Perform returns true as soon as the broadcast is sent, without waiting for the result.
 */
using Android.Content;
using Android.OS;
using AndroidCommon;
using AndroidCommon.Receivers;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetZebraDataWedgeConfiguration : IBaseSAction
    {
        /// <summary>
        /// The name of the DataWedge profile to update. Each decoder field below adds a parameter
        /// only when it is not NoChange.
        /// </summary>
        public string ProfileName = "Profile0 (default)";
        public ESetDecoderSetting SetDecoderSettingCode128 = ESetDecoderSetting.NoChange;
        public ESetDecoderSetting SetDecoderSettingDatamatrix = ESetDecoderSetting.NoChange;
        public ESetDecoderSetting SetDecoderSettingEan13 = ESetDecoderSetting.NoChange;

        public override bool Perform()
        {
            // On devices from other manufacturers the action is skipped and reports success.
            if (!Build.Manufacturer.StartsWith("Zebra", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            SmartActivity d_activity = (SmartActivity)SmartUtil.CurrentSmartForm;

            IntentFilter filter = new IntentFilter();
            filter.AddAction("com.symbol.datawedge.api.RESULT_ACTION");
            filter.AddCategory("android.intent.category.DEFAULT");

            // Registering only when the activity has no receiver yet prevents a second
            // registration on repeated runs.
            if (d_activity.DataWedgeReceiver == null)
            {
                d_activity.DataWedgeReceiver = new DataWedgeReceiver();
                d_activity.RegisterReceiver(d_activity.DataWedgeReceiver, filter);
            }

            Bundle profileConfig = new Bundle();
            profileConfig.PutString("PROFILE_NAME", ProfileName);
            profileConfig.PutString("PROFILE_ENABLED", "true");
            // UPDATE changes the named profile instead of replacing it. Together with RESET_CONFIG
            // set to false, any barcode parameters not listed here keep their values.
            profileConfig.PutString("CONFIG_MODE", "UPDATE");

            Bundle barcodeConfig = new Bundle();
            barcodeConfig.PutString("PLUGIN_NAME", "BARCODE");
            barcodeConfig.PutString("RESET_CONFIG", "false");


            Bundle d_params = new Bundle();
            d_params.PutString("scanner_selection", "auto");

            d_params.PutString("scanner_input_enabled", "true");
            if (SetDecoderSettingCode128 != ESetDecoderSetting.NoChange)
            {
                // bool.ToString gives "True" or "False".
                d_params.PutString("decoder_code128", (SetDecoderSettingCode128 == ESetDecoderSetting.Enabled).ToString());
            }

            if (SetDecoderSettingDatamatrix != ESetDecoderSetting.NoChange)
            {
                d_params.PutString("decoder_datamatrix", (SetDecoderSettingDatamatrix == ESetDecoderSetting.Enabled).ToString());
            }

            if (SetDecoderSettingEan13 != ESetDecoderSetting.NoChange)
            {
                d_params.PutString("decoder_ean13", (SetDecoderSettingEan13 == ESetDecoderSetting.Enabled).ToString());
            }

            // Nesting order: the parameters go into the barcode plugin bundle, which goes into the
            // profile bundle sent as SET_CONFIG.
            barcodeConfig.PutBundle("PARAM_LIST", d_params);
            profileConfig.PutBundle("PLUGIN_CONFIG", barcodeConfig);

            Intent intent = new Intent();
            intent.SetAction("com.symbol.datawedge.api.ACTION");
            // Asks DataWedge to report the result. It arrives as RESULT_ACTION, which matches the
            // filter registered above.
            intent.PutExtra("SEND_RESULT", "LAST_RESULT");
            intent.PutExtra("com.symbol.datawedge.api.SET_CONFIG", profileConfig);


            d_activity.SendBroadcast(intent);

            return true;
        }
    }
}
