/*
 * Settings shared by the local-update actions derived from it; ThrowExceptionOnEmptyResult starts
 * true, the other three start false or null.
 */
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [System.Serializable]
    public abstract class WsUpdateLocal : WsAction
    {
        public bool PreserveLocalItems;
        public int? PreserveForDays;
        public bool RunInsertParallel;
        public bool ThrowExceptionOnEmptyResult = true;
    }
}
