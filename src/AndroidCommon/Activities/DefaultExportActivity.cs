/*
 * Base for export screens. A subclass must assign the page model before OnCreate and fill the
 * protected fields. ExecuteExport2 then writes one module's data to the SD card or sends it by
 * e-mail.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using Xamarin.Essentials;

namespace AndroidCommon.Activities
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class DefaultExportActivity : SmartActivity
    {
        /// <summary>
        /// Three selection controls hold the choices; the matching pos fields hold the selected
        /// indexes.
        /// </summary>
        protected CustomAlphanumeric dataSelectionSControl;
        protected CustomAlphanumeric exportFormatSControl;
        protected CustomAlphanumeric exportDestinationSControl;

        protected string emailSubject;
        protected string exportFileNameFormat;

        protected int posDataSelection;
        protected int posExportFormat;
        protected int posExportDestination;

        protected Type tableType;

        protected override void OnCreate(Bundle bundle)
        {
            // Throws when no subclass has set Scm before creation.
            if (Scm == null)
            {
                throw new ZalraRixException("SControlManager nicht gesetzt!");
            }

            base.OnCreate(bundle);
        }

        /// <summary>
        /// Returns false if storage write permission is refused; the permission is requested even
        /// for the e-mail path.
        /// </summary>
        protected virtual async Task<bool> ExecuteExport2(SmartPluginConfig plugin, bool exportToSdCard)
        {
            bool permission = await SmartUtil.CheckAndRequestPermission<Permissions.StorageWrite>("lang:errorPermissionDeniedSdCard");

            if (!permission)
            {
                return false;
            }

            // Overwrites any file name already on the plugin with this screen's format.
            plugin.CustomExportFileName = exportFileNameFormat;

            CentralModulesSendDataEntry entry = new CentralModulesSendDataEntry {PluginConfig = plugin};

            // posExportFormat 0 gives XML and any other value gives CSV; for example, 1 gives CSV.
            // Only the e-mail path uses emailSubject.
            return exportToSdCard ? SmartUtil.ExportToSD(entry, posExportFormat == 0 ? EExportType.XML : EExportType.CSV) : SmartUtil.ExportToEmail(new List<CentralModulesSendDataEntry> { entry }, posExportFormat == 0 ? EExportType.XML : EExportType.CSV, customEmailSubject: emailSubject);
        }
    }
}
