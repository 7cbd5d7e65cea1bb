/*
 * Sends local goods returns: the capture settings of this instance go to SmartUtilWs.WsSendLocal,
 * and Perform returns its Result.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen GoodsReturns an den Webservice
    /// </summary>
    [Description("Sende alle GoodsReturns")]
    [Serializable()]
    public class WsSendLocalGoodsReturns : WsSendLocalCaptures
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
