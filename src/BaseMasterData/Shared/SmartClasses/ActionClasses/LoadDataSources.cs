namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using BaseMasterData.Shared.Util;
    using JetBrains.Annotations;

    /// <summary>
    /// Action to load the data source of all SControls on the current page.
    /// </summary>
    [Serializable]
    [PublicAPI]
    [System.ComponentModel.Description("Lade den DataSource für alle SControls auf einer Seite.")]
    public class LoadDataSources : IBaseSAction
    {
        /// <summary>
        /// Gets or sets a value indicating whether to force load data source if is filled once or not.
        /// </summary>
        public bool ForceLoadDataSourceIfIsFilledOnce;

        /// <summary>
        /// Gets or sets the unique identification number of the page.
        /// </summary>
        public int PageId = -1;

        /// <inheritdoc/>
        public override bool Perform()
        {
            // Page selection follows the same rule as LoadDataSource: PageId above 0 with a
            // config, otherwise the current page.
            var scm = SmartUtil.CurrentPluginConfig != null && this.PageId > 0 ? SmartUtil.CurrentPluginConfig.Scms.Find(x => x.PageId == this.PageId) : SmartUtil.CurrentScm;
            if (scm == null)
            {
                throw new ZalraRixException($"Page mit der Id {this.PageId} konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            }

            // Loads every SControl on the chosen page. The force flag reloads sources that were
            // already filled once.
            SmartUtil.CurrentSmartForm.LoadDataSources(scm, this.ForceLoadDataSourceIfIsFilledOnce);

            return true;
        }
    }
}
