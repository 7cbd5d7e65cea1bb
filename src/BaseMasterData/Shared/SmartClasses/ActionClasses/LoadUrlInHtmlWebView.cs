/*
 * Loads a URL with its placeholders filled in into the WebView that the current SmartActivity
 * shows for the control with id SControlId.
 */
using System;
using AndroidCommon.Util;
using Android.Webkit;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class LoadUrlInHtmlWebView : IBaseSAction
    {
        public int SControlId;
        public string Url;
        
        public override bool Perform()
        {           
            AndroidCommon.SmartActivity activity = (AndroidCommon.SmartActivity)SmartUtil.CurrentSmartForm;
            var sControl = activity.Scm.SControls.Find(x => x.Id == SControlId);
            
            WebView webView = activity.FindWebViewBySControl(sControl);
            
            string replacedUrl = SmartUtil.ReplacePlaceholdersWithValues(Url);
            
            // The load is posted to the UI thread. Perform therefore returns true without waiting
            // for the page to load.
            activity.RunOnUiThread(() =>
            {
                webView.LoadUrl(replacedUrl);
            });            
            
            return true;
        }    
    }
}
