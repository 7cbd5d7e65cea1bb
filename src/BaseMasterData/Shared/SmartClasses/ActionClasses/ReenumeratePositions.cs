/*
 * Renumbers the positions of the current page's table type. It passes that type and the Where
 * filter, after placeholder substitution, to DataAccess.ReenumeratePositions, and always returns
 * true.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ReenumeratePositions : IBaseSAction
    {
        #region Attributes

        /// <summary>
        /// eg: order_pos_Fk_Order_Pk={%InputBoxValue2%}, where Order EDataTable
        /// </summary>
        public string Where;

        #endregion

        public override bool Perform()
        {
            DataAccess.ReenumeratePositions(SmartUtil.CurrentScm.PageTableType, SmartUtil.ReplacePlaceholdersWithValues(this.Where));
            return true;
        }
    }
}
