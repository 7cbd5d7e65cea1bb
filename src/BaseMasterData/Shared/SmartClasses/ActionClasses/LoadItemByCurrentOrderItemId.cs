namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using BaseMasterData.Shared.Data;
    using BaseMasterData.Shared.SmartClasses.MiddleClasses;
    using BaseMasterData.Shared.Util;
    using JetBrains.Annotations;

    /// <summary>
    /// Action to open the item detail page with item of current order item.
    /// </summary>
    [Serializable]
    [PublicAPI]
    public class LoadItemByCurrentOrderItemId : IBaseSAction
    {
        /// <inheritdoc/>
        public override bool Perform()
        {
            // Always reports success. The outcome of the load is not checked here.
            SmartUtil.LoadItemByCurrentOrderItemId();
            return true;
        }
    }
}
