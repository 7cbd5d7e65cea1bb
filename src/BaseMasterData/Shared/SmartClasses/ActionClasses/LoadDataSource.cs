namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using BaseMasterData.Shared.Util;
    using JetBrains.Annotations;

    /// <summary>
    /// Action to load the data source of a control.
    /// </summary>
    [Serializable]
    [PublicAPI]
    [System.ComponentModel.Description("Lade den DataSource für ein bestimmtes SControl. Für alle SControls kann LoadDataSources oder UpdateGUI verwendet werden.")]
    public class LoadDataSource : IBaseSAction
    {
        /// <summary>
        /// Gets or sets the unique identification number of the control.
        /// </summary>
        public int SControlId;

        /// <summary>
        /// Gets or sets the unique identification number of the page.
        /// </summary>
        public int PageId = -1;

        /// <summary>
        /// Gets or sets a value indicating whether to force load data source if is filled once or not.
        /// </summary>
        public bool ForceLoadDataSourceIfIsFilledOnce;

        /// <inheritdoc/>
        public override bool Perform()
        {
            // A PageId above 0 picks that page from the plugin config. The default of -1, or
            // having no config, uses the current page.
            var scm = SmartUtil.CurrentPluginConfig != null && this.PageId > 0 ? SmartUtil.CurrentPluginConfig.Scms.Find(x => x.PageId == this.PageId) : SmartUtil.CurrentScm;
            if (scm == null)
            {
                // Reached when the configured PageId matches no page in the plugin config.
                throw new ZalraRixException($"Page mit der Id {this.PageId} konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            }

            // If no SControl has the Id, Find yields null and that null is passed on.
            SmartUtil.CurrentSmartForm.LoadDataSource(scm.SControls.Find(x => x.Id == this.SControlId), this.ForceLoadDataSourceIfIsFilledOnce);

            return true;
        }
    }
}
