using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Base for filtered REST syncs. It holds the paging, progress bar and first-sync options.
    /// </summary>
    [Serializable]
    public abstract class WsUpdateLocalByFilters : WsUpdateLocal
    {
        /// <summary>
        /// Number of records requested per part. Subclasses lower this for larger entities.
        /// </summary>
        public int PartLength = 200;
        public bool UseAfterImportTime;
        public bool UseAfterUpdateTime;
        public int ProgressBarMinimumCount = 20;
        public bool IgnoreClient;
        /// <summary>
        /// Null means no limit.
        /// </summary>
        public int? Limit;

        public bool ShowProgressBar;
        public string ProgressBarTitle;
        public string ErrorEmptyResult;

        #region First time update (Ignore deleted and processed items)
        /// <summary>
        /// Ignore items that have been deleted (deleted = 1 or datetimeDeleted is not null).
        /// Att: This function must be used with care since already deleted items is that will not be updated even after future deletes.
        /// </summary>
        public bool IgnoreDeletedOnFirstSync;
        /// <summary>
        /// Ignore items that have been processed (processed = 1 or datetimeProcessed is not null).
        /// Att: This function must be used with care since already processed items is that will not be updated even after future processes.
        /// </summary>
        public bool IgnoreProcessedOnFirstSync;
        /// <summary>
        /// Ignore items that are older than the specified days.
        /// </summary>
        public int? IgnoreAcquisitionTimeOlderThanDaysOnFirstSync;
        #endregion

        /// <summary>
        /// Subclasses may override this to build a dynamic message. By default it returns the
        /// configured text.
        /// </summary>
        public virtual string GetErrorEmptyResultMessage()
        {
            return ErrorEmptyResult;
        }
    }
}
