/*
 * Deletes the selected attachment through SmartUtil after asking the QuestionReallyDelete text,
 * and waits synchronously for the result.
 */
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable()]
    public class DeleteSelectedAttachment : IBaseSAction
    {
		public string QuestionReallyDelete = "lang:questionReallyDeleteImage";

		public override bool Perform()
		{
			return SmartUtil.DeleteSelectedAttachment(QuestionReallyDelete).Result;
		}
	}
}
