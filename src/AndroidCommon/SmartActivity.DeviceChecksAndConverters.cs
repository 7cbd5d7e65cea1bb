#define COMPILE_DEVICE_HARDWARE_SCANNER
#define FUSED_LOCATION_PROVIDER
#define COMPILE_BLE

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Timers;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Net.Wifi;
using Android.OS;
using Android.Preferences;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using Android.Widget;
using AndroidCommon.Activities;
using AndroidCommon.Bluetooth;
using AndroidCommon.CustomControls;
using BarcodeKeyboardConnector;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Calendar = Java.Util.Calendar;
using Color = Android.Graphics.Color;
using IOrientationSensor = Plugin.DeviceOrientation.Abstractions.IOrientationSensor;
using CrossBreachDetector = Plugin.BreachDetector.CrossBreachDetector;
using CrossCurrentActivity = Plugin.CurrentActivity.CrossCurrentActivity;
using CrossDeviceOrientation = Plugin.DeviceOrientation.CrossDeviceOrientation;
using BaseMasterData.Shared.Core.License;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared;
using Environment = System.Environment;
using Math = System.Math;
using Timer = System.Timers.Timer;

namespace AndroidCommon
{
    public partial class SmartActivity : AppCompatActivity, ISmartForm, IDialogInterfaceOnDismissListener
    {
        #region Methods
#if COMPILE_DEVICE_HARDWARE_SCANNER
        private bool CheckIfDeviceHasHardwareScanner()
        {
            var result = SmartUtil.ProjectConfig.DeviceHardwareScanner switch
            {
                EDeviceHasHardwareScanner.DeviceHasHardwareScanner => true,
                EDeviceHasHardwareScanner.DeviceHasNoHardwareScanner => false,
                _ => DeviceHasMotorolaScanner
                     || (Build.Manufacturer.StartsWith("AUTOID", StringComparison.OrdinalIgnoreCase) && Build.Model.StartsWith("PDT-90P"))
                     || (Build.Manufacturer.StartsWith("SEUIC", StringComparison.OrdinalIgnoreCase) && Build.Model.StartsWith("CRUISE"))
                     || (Build.Manufacturer.StartsWith("Datalogic", StringComparison.OrdinalIgnoreCase) && Build.Model.StartsWith("MEMOR"))
                     || (Build.Manufacturer.StartsWith("Unitech", StringComparison.OrdinalIgnoreCase) && Build.Model.StartsWith("PA"))
                     || (Build.Manufacturer.StartsWith("Zebra", StringComparison.OrdinalIgnoreCase) && (Build.Model.StartsWith("MC") || Build.Model.StartsWith("TC")))
                     || (Build.Manufacturer.StartsWith("Bluebird", StringComparison.OrdinalIgnoreCase) && Build.Model.StartsWith("BP"))
                     || (Build.Manufacturer.StartsWith("Honeywell", StringComparison.OrdinalIgnoreCase) && (Build.Model.StartsWith("CT") || Build.Model.StartsWith("EDA")))
                     || (Build.Manufacturer.StartsWith("Foxconn", StringComparison.OrdinalIgnoreCase) && Build.Model.StartsWith("CN"))
                     || (Build.Manufacturer.StartsWith("SUNMI", StringComparison.OrdinalIgnoreCase) && Build.Model.StartsWith("L2"))
                     || IsAppInstalled("com.symbol.datawedge"),
            };

            return result;
        }
#endif

        public bool IsConnectedViaBluetooth()
        {
            return BtClassicService != null && BtClassicService.GetState() == 3;
        }

        public bool IsInternetConnected()
        {
            ConnectivityManager cm = (ConnectivityManager)GetSystemService(ConnectivityService);
            return cm.ActiveNetworkInfo?.IsConnectedOrConnecting ?? false;
        }

        public void InstallApp(string path)
        {
            Java.IO.File file = new(path);

            if ((int)Build.VERSION.SdkInt >= 24) 
            {
                Android.Net.Uri uri = FileProvider.GetUriForFile(this, ApplicationContext.PackageName + ".fileprovider", file);
                Intent intent = new(Intent.ActionInstallPackage);
                intent.SetData(uri);
                intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                intent.AddFlags(ActivityFlags.NewTask);
                StartActivity(intent);
            }
            else
            {
                Intent intent = new(Intent.ActionView);
                intent.SetDataAndType(Android.Net.Uri.FromFile(file), "application/vnd.android.package-archive");
                intent.AddFlags(ActivityFlags.NewTask);
                StartActivity(intent);
            }
        }

        public void WriteLogcatToFile()
        {
            Task.Run(() =>
            {
                Java.Lang.Process proc = Java.Lang.Runtime.GetRuntime()!.Exec("logcat -d -v time *:W");
                using (Java.IO.BufferedReader reader = new(new Java.IO.InputStreamReader(proc.InputStream)))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.Contains("W/monodroid-assembly") || line.Contains("W/monodroid-gc") || line.Contains("W/debug-app-helper"))
                            continue;
                        LogUtil.WriteToLogcat(line);
                    }
                }

                Java.Lang.Runtime.GetRuntime()!.Exec("logcat -c");
            });
        }

        public void ResetApp()
        {
            DataAccess.Close(EDatabase.Masterdata);
            DataAccess.Close(EDatabase.DataCapture);
            ClearApplicationData(this);
        }

        /// <summary>
        ///     Leert die Datenverzeichnisse die Android im System-Verzeichnis zugewiesen hat.
        /// </summary>
        public static void ClearApplicationData(Context context)
        {
            Directory.Delete(SmartUtil.AppRootDir, true);
            var sharedPreferences = PreferenceManager.GetDefaultSharedPreferences(context);
            sharedPreferences.Edit().Clear().Apply();

            var cacheDirectory = context.CacheDir;
            var applicationDirectory = cacheDirectory.ParentFile;

            if (applicationDirectory!.Exists())
            {
                foreach (var fileName in applicationDirectory!.List().Where(s => !s.Equals("lib")))
                {
                    DeleteDir(new Java.IO.File(applicationDirectory, fileName));
                }
            }

            cacheDirectory = context.ExternalCacheDir;
            applicationDirectory = cacheDirectory!.ParentFile;

            if (applicationDirectory!.Exists())
            {
                foreach (var fileName in applicationDirectory!.List()!.Where(s => !s.Equals("lib")))
                {
                    DeleteDir(new Java.IO.File(applicationDirectory, fileName));
                }
            }
        }

        public static void DeleteDir(Java.IO.File dir)
        {
            if (dir.IsDirectory)
            {
                var children = dir.ListFiles()!;
                foreach (var child in children)
                {
                    DeleteDir(child!);
                }
            }
            dir.Delete();
        }

        public static void PrintShipmentList(string shipmentWhere, string commentWhere, string shipmentNoColumnName, string shipmentCountName, string shipmentQuantityColumn)
        {
            var enc = Encoding.UTF8;
            var yCoord = 40;
            var sw = new StringWriter();
            var count = 0;

            var shipments = DataAccess.GetAll(typeof(CsShipment), SmartUtil.ReplacePlaceholdersWithValues(shipmentWhere), "AcquisitionTime ASC", "*").Cast<CsShipment>().ToList();
            if (shipments.Count > 0)
                sw.WriteLine("TEXT 7 0 " + 15 + " " + yCoord + "Ankunftszeit : " + ((DateTime)shipments[0].GetMapped(EMappingColumns.AcquisitionTime)).ToString("dd.MM.yyyy HH:mm:ss"));
            yCoord += 30;
            sw.WriteLine("TEXT 7 0 " + 15 + " " + yCoord + "Datum/Uhrzeit: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
            yCoord += 30;
            yCoord += 30;
            sw.WriteLine("TEXT 7 0 " + 15 + " " + yCoord + "Pos|Zeit |" + shipmentNoColumnName.PadRight(30) + "|St");
            yCoord += 30;
            yCoord += 10;

            foreach (var shipment in shipments)
            {
                count++;
                var value = shipment.Get(shipmentQuantityColumn) is double quantity ? quantity.ToString("0") : ((int)shipment.Get(shipmentQuantityColumn)).ToString("0");
                sw.WriteLine("TEXT 7 0 " + 15 + " " + yCoord + " " + count.ToString().PadLeft(3) + " " + shipment.AcquisitionTime.Value.ToString("HH:mm") + " " + shipment.ShipmentNo.PadRight(30) + " " + value.PadLeft(2));
                yCoord += 30;
            }

            yCoord += 30;
            sw.WriteLine("TEXT 7 0 " + 15 + " " + yCoord + "Anz. " + shipmentCountName + ": " + shipments.Sum(x => x.ContainedQuantity));
            yCoord += 30;

            var comments = DataAccess.GetAll<CsComment>(SmartUtil.ReplacePlaceholdersWithValues(commentWhere), null, "*");
            var okComment = comments.FirstOrDefault(x => x.Text.IndexOf("OK", StringComparison.OrdinalIgnoreCase) > 0);
            if (okComment != null)
            {
                var indexofOkComment = comments.IndexOf(okComment);
                if (indexofOkComment != 0)
                {
                    comments.Remove(okComment);
                    comments.Insert(0, okComment);
                }
            }

            foreach (var comment in comments)
            {
                sw.WriteLine("TEXT 7 0 " + 15 + " " + yCoord + " - davon: " + shipments.Where(x => x.Comment.Equals(comment.Text)).Sum(x => x.ContainedQuantity) + " " + SmartHelper.ReplaceMutatedVowels(comment.Text));
                yCoord += 30;
            }

            sw.WriteLine("PRINT");
            var header = GetPrintHeader(yCoord + 100);
            BtClassicService.Write(enc.GetBytes(header + sw));
        }

        public static string GetPrintHeader(int yCoordMax)
        {
            var sw = new StringWriter();
            sw.WriteLine("! U1 setvar \"media.type\" \"label\"");
            sw.WriteLine("! U1 setvar \"media.sense_mode\" \"bar\"");
            sw.WriteLine("! 25 203 203 " + yCoordMax + " 1");
            sw.WriteLine("COUNTRY LATIN1");
            return sw.ToString();
        }

        public bool IsDeviceDocked()
        {
            return SmartUtil.GetBatteryState() == BatteryState.Charging || SmartUtil.GetBatteryState() == BatteryState.Full;
        }

        public static int GetWifiSignalStrength(int numberOfLevels = 5)
        {
            WifiManager wifiManager = (WifiManager)Application.Context.GetSystemService(Context.WifiService);
            return WifiManager.CalculateSignalLevel(wifiManager.ConnectionInfo.Rssi, numberOfLevels);
        }
        #endregion

        #region Conversions
        public static BkBarcodeFormat? ConvertBSBarcodeTypesToBarcodeKeyboardFormats(string bsBarcodeType)
        {
            return bsBarcodeType switch
            {
                "Code128" => BkBarcodeFormat.CODE128,
                "Code39" => BkBarcodeFormat.CODE39,
                "Datamatrix" => BkBarcodeFormat.DATA_MATRIX,
                "EAN13" => BkBarcodeFormat.EAN13,
                "EAN8" => BkBarcodeFormat.EAN8,
                "ITF" => BkBarcodeFormat.ITF,
                "QRCode" => BkBarcodeFormat.QR_CODE,
                "UPCA" => BkBarcodeFormat.UPCA,
                "UPCE" => BkBarcodeFormat.UPCE,
                _ => null
            };
        }

        public static LinearLayout.LayoutParams ConvertSSizeToLinearLayoutParams(SSize size)
        {
            return new LinearLayout.LayoutParams(size.WidthDip, size.HeightDip, (float)size.Weight);
        }

        public static Color ConvertColorToAndroidColor(Xamarin.Forms.Color color)
        {
            return ((System.Drawing.Color)color).ToPlatformColor();
        }

        public static Color ConvertColorToAndroidColor(System.Drawing.Color color)
        {
            return new Color(color.R, color.G, color.B, color.A);
        }

        public static GravityFlags ConvertDataGridAlignmentToGravity(EDataGridHorizontalAlignment alignment)
        {
            return alignment switch
            {
                EDataGridHorizontalAlignment.Left => GravityFlags.Left,
                EDataGridHorizontalAlignment.Center => GravityFlags.Center,
                _ => GravityFlags.Right,
            };
        }

        public static GravityFlags ConvertAlignmentToGravity(EVerticalAlignment alignment)
        {
            return alignment switch
            {
                EVerticalAlignment.Top => GravityFlags.Top,
                EVerticalAlignment.Center => GravityFlags.CenterVertical,
                EVerticalAlignment.Bottom => GravityFlags.Bottom,
                _ => GravityFlags.FillVertical,
            };
        }

        public static GravityFlags ConvertAlignmentToGravity(EHorizontalAlignment alignment)
        {
            return alignment switch
            {
                EHorizontalAlignment.Left => GravityFlags.Left,
                EHorizontalAlignment.Center => GravityFlags.CenterHorizontal,
                EHorizontalAlignment.Right => GravityFlags.Right,
                _ => GravityFlags.FillHorizontal,
            };
        }

        public static Android.Widget.Orientation ConvertOrientation(EOrientation orientation)
        {
            return orientation == EOrientation.Vertical ? Android.Widget.Orientation.Vertical : Android.Widget.Orientation.Horizontal;
        }

        public static void WriteLineToLog(Activity activity, TextView log, string line)
        {
            activity.RunOnUiThread(() => log.Text = line + Environment.NewLine + log.Text);
        }
        #endregion

        #region UtilMethods
        public LicenseProperties.Device GetLicenceDevice()
        {
            var device = new LicenseProperties.Device
            {
                Manufacturer = Build.Manufacturer,
                Model = Build.Model,
                OsName = "Android",
                BuildVersion = Build.Display,
                AppVersion = PackageManager.GetPackageInfo(PackageName, 0).VersionName,
                OsVersion = Build.VERSION.Sdk + " / " + Build.VERSION.Release + " / " + Build.VERSION.SdkInt
            };

            device.Uid = SmartUtil.DeviceId;
            device.Serial = SmartUtil.DeviceId;
            return device;
        }

        public async Task<string> GetDeviceId()
        {
            string result;

            if(SmartUtil.ProjectConfig.TryReadDeviceSerialNumberForAndroidLicencing)
            {
                var systemProperties = Java.Lang.Class.ForName("android.os.SystemProperties");
                var getSerialMethod = systemProperties.GetMethod("get", Java.Lang.Class.FromType(typeof(Java.Lang.String)), Java.Lang.Class.FromType(typeof(Java.Lang.String)));

                try
                {
                    result = (string)getSerialMethod.Invoke(systemProperties, "ril.serialnumber", null);
                    if (SmartHelper.IsValidSerial(result)) return result;
                }
                catch (Exception ex)
                {
                    LogUtil.WriteWarningToLog("GetDeviceId:Invoke(result, \"ril.serialnumber\", null) produced " + ex.Message);
                }
                try
                {
                    result = (string)getSerialMethod.Invoke(systemProperties, "sys.serialnumber", null);
                    if (SmartHelper.IsValidSerial(result)) return result;
                }
                catch (Exception ex)
                {
                    LogUtil.WriteWarningToLog("GetDeviceId:Invoke(result, \"sys.serialnumber\", null) produced " + ex.Message);
                }
                try
                {
                    result = Java.Lang.JavaSystem.GetProperty("ro.serialno");
                    if (SmartHelper.IsValidSerial(result)) return result;
                }
                catch (Exception ex)
                {
                    LogUtil.WriteWarningToLog("GetDeviceId: JavaSystem.GetProperty(\"ro.serialno\") produced " + ex.Message);
                }
                try
                {
                    result = Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O ? Build.GetSerial() : Build.Serial;
                    if (SmartHelper.IsValidSerial(result)) return result;
                }
                catch (Exception ex)
                {
                    LogUtil.WriteWarningToLog("GetDeviceId: Build.Serial produced "  + ex.Message);
                }
            }
            
            try
            {
                result = Settings.Secure.GetString(Application.Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
                if (SmartHelper.IsValidSerial(result)) return result;
            }
            catch (Exception ex)
            {
                LogUtil.WriteWarningToLog("Android.Provider.Settings.Secure.AndroidId produced " + ex.Message);
            }

            return Guid.NewGuid().ToString();
        }

        public void ScheduleWakeup(int hour, int minute)
        {
            Calendar wakeTime = Calendar.Instance;
            wakeTime.Set(Java.Util.CalendarField.HourOfDay, hour);
            wakeTime.Set(Java.Util.CalendarField.Minute, minute);
            if (wakeTime.TimeInMillis <= Java.Lang.JavaSystem.CurrentTimeMillis())
                wakeTime.Add(Java.Util.CalendarField.DayOfMonth, 1);

            Intent intent = new(this, GetType());
            intent.PutExtra("wakeup", true);

            PendingIntent activity = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);

            AlarmManager alarmManager = (AlarmManager) GetSystemService(AlarmService);
            alarmManager.Cancel(activity);
            alarmManager.Set(AlarmType.RtcWakeup, wakeTime.TimeInMillis, activity);
        }

        /// <summary>
        /// Passt die TextSize und Größe von ConSet an.
        /// </summary>
        public void ApplyPageStyleToSControl(SControl sc, bool isLabel, bool isButton, View view)
        {
            if (sc == null || view == null) return;

            var pageStyle = SmartUtil.CurrentScm?.PageStyleId > 0 ? SmartUtil.ProjectConfig?.PageStyles.Find(x => x.Id == SmartUtil.CurrentScm?.PageStyleId) : null;

            var newLabelTextSize = pageStyle?.LabelTextSize ?? sc.LabelTextSize;
            var newValueTextSize = pageStyle?.ControlTextSize ?? sc.ControlTextSize;
            var newButtonTextSize = pageStyle?.ButtonLabelTextSize ?? sc.LabelTextSize;
            var newButtonSize = pageStyle?.ButtonControlSize ?? sc.ControlSize;

            switch (view)
            {
                case EditText et:
                    et.SetTextSize(ComplexUnitType.Sp, newValueTextSize);
                    break;
                case TextView et:
                    et.SetTextSize(ComplexUnitType.Sp, isLabel ? isButton ? newButtonTextSize : newLabelTextSize : newValueTextSize);
                    break;
                case ImageView iv:
                {
                    var lp = (LinearLayout.LayoutParams)iv.LayoutParameters!;
                    lp.Width = newButtonSize.WidthDip;
                    lp.Height = newButtonSize.HeightDip;
                    break;
                }
            }
        }

        public void ApplyPageStyleToMessageBox(View view)
        {
            if (view == null) return;

            var currentPageStyle = this is SmartMenuActivity ?
                SmartUtil.ProjectConfig.MainMenuPageStyleId > 0 ? SmartUtil.ProjectConfig?.PageStyles.Find(x => x.Id == SmartUtil.ProjectConfig.MainMenuPageStyleId) : null :
                SmartUtil.CurrentScm?.PageStyleId > 0 ? SmartUtil.ProjectConfig?.PageStyles.Find(x => x.Id == SmartUtil.CurrentScm?.PageStyleId) : null;

            if (currentPageStyle == null) return;

            switch (view)
            {
                case Button bt:
                    bt.SetTextSize(ComplexUnitType.Sp, currentPageStyle.MessageBoxButtonTextSize);
                    break;
                case DialogTitle dt:
                    dt.SetTextSize(ComplexUnitType.Sp, currentPageStyle.MessageBoxTitleTextSize);
                    break;
                case EditText et:
                    et.SetTextSize(ComplexUnitType.Sp, currentPageStyle.MessageBoxControlTextSize);
                    break;
                case TextView tv:
                    tv.SetTextSize(ComplexUnitType.Sp, currentPageStyle.MessageBoxMessageTextSize);
                    break;
            }
        }

        public Drawable GetDrawableByName(string name)
        {
            var resourceId = Resources!.GetIdentifier(name, "drawable", PackageName);

            if ((int)Build.VERSION.SdkInt < (int)BuildVersionCodes.Lollipop)
            {
                return Resources.GetDrawable(resourceId);
            }

            return Resources.GetDrawable(resourceId, Theme);
        }
        
        public Drawable GetCurrentLanguageFlagDrawable()
        {
            return GetDrawableByName(SmartUtil.GetCurrentLanguageFlagName());
        }

        public void SelectAll(SControlIO scio)
        {
            View view = FindControlViewBySControl(scio);
            if (view is SmartEditText { HasFocus: true } smartEditText)
                smartEditText.SelectAll();
        }

        public SControl SelectFirstControl()
        {
            var scio = SelectFirstSControlToFill() ?? SelectFirstControlToTab();
            return scio;
        }

        public SControl SelectFirstControlToTab()
        {
            var control = SmartUtil.SelectFirstControlToTab();
            SelectSControl(control, true);
            return control;
        }

        private void UpdateActionBarBluetooth()
        {
            ActionBarBluetooth?.SetIcon(BtClassicService != null && BtClassicService.GetState() == 3 ? Resource.Drawable.bluetooth_active : Resource.Drawable.bluetooth_inactive);
        }

        private void UpdateActionBarLanguage()
        {
            ActionBarSelectLanguage?.SetIcon(GetCurrentLanguageFlagDrawable());
        }
        #endregion
    }
}
