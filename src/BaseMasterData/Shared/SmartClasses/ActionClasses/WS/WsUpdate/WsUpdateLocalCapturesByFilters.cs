/*
 * Abstract base that adds two capture options, ExcludeItems and PreserveLatestDeletedCapture, to
 * the filter-based local update actions; it has no behavior of its own.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
	[Serializable]
	public abstract class WsUpdateLocalCapturesByFilters : WsUpdateLocalByFilters
	{
		public bool ExcludeItems;
		public bool PreserveLatestDeletedCapture;
	}
}
