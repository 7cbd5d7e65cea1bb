/*
 * Serializable action whose only member is an empty constructor, so all its behavior comes from
 * IBaseSAction.
 */
using System;
using Android;
using AndroidCommon;
using BaseMasterData.Shared.Util;
using Plugin.CurrentActivity;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class CheckAndRequestPermissions : IBaseSAction
	{
		public CheckAndRequestPermissions()
		{
		}
	}
}
