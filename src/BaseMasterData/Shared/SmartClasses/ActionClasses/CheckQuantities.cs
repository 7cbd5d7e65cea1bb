/*
 * Checks an entered quantity against a target quantity and decides whether the step may go on,
 * returning false to stop it. Both values come from placeholder strings, which are resolved and
 * then parsed as decimals. Outside the order-item-positions insert mode, the chosen comment is
 * first copied into a validated-comment control, and the shortfall and over-delivery modes then
 * read that control. For each direction, a page preference decides whether a difference needs a
 * comment, asks the user or is refused. A matching quantity clears the comment controls. When
 * storage location proposals are switchable, a preference is reset here and set again only after
 * an accepted shortfall.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable()]
	public class CheckQuantities : IBaseSAction
	{
		/// <summary>
		/// Placeholder expressions. Perform resolves them and parses the results with
		/// decimal.Parse, which throws if the text is not a number.
		/// </summary>
		public string Quantity;
		public string TargetQuantity;

		/// <summary>
		/// Ids of the comment selection control and of the control that receives the effective
		/// comment text. Both are read only when InsertItemInOrderItemPositionsMode is false.
		/// </summary>
		public int CommentSControlId;
		public int ValidatedCommentSControlId;
		/// <summary>
		/// When true, the comment controls are never touched and shortfalls pass without a check.
		/// Over-deliveries are still refused in NeverAllow mode.
		/// </summary>
		public bool InsertItemInOrderItemPositionsMode;

		public override bool Perform()
		{
			var Quantity = decimal.Parse(SmartUtil.ReplacePlaceholdersWithValues(this.Quantity));
			var TargetQuantity = decimal.Parse(SmartUtil.ReplacePlaceholdersWithValues(this.TargetQuantity));
			SControlIO commentControl = null;
			SControlIO commentFreeTextControl = null;
			SControlIO validatedCommentControl = null;

			// True only if proposals are enabled and the mode is StorageLocationProposal. In that
			// case the preference below starts at false on every call.
			bool storageLocationProposalsSwitchableShortfallQuantity = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<bool>("storageLocationProposalsEnabled", false, true)
				&& SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<EStorageLocationProposalsMode>("storageLocationProposalsMode", EStorageLocationProposalsMode.StorageLocationProposal, true) == EStorageLocationProposalsMode.StorageLocationProposal;

			if (storageLocationProposalsSwitchableShortfallQuantity)
				SmartUtil.CurrentSmartForm.SetPrefValue("nextStoragaeLocationProposal", false);

			if (!InsertItemInOrderItemPositionsMode)
			{
				// setze letzten Kommentar auf Optional
				commentControl = (SControlAlphanumeric)SmartUtil.GetSControlById(CommentSControlId);
				commentControl.IsOptional = true;

				// prüfe freies Eingabefeld
				commentFreeTextControl = (SControlAlphanumeric)SmartUtil.GetSControlById(commentControl.SelectionValuesFreeTextSControlId.GetValueOrDefault());
				validatedCommentControl = (SControlAlphanumeric)SmartUtil.GetSControlById(ValidatedCommentSControlId);

				// A selection of "Freitext" means the text comes from the linked free-text
				// control, which must pass validation first. Otherwise the selection itself is the
				// comment.
				if (commentControl.CurrentInput == "Freitext")
				{
					if (!SmartUtil.CurrentSmartForm.Validate(commentFreeTextControl).Result)
						return false;

					validatedCommentControl.CurrentInput = commentFreeTextControl.CurrentInput;
				}
				else
					validatedCommentControl.CurrentInput = commentControl.CurrentInput;
			}

			if (Quantity == TargetQuantity)
			{
				// Menge ist gleich der Zielmenge, alles gut, setze Dropdown und Kommentar zurück
				if (InsertItemInOrderItemPositionsMode)
					return true;

				// Matching quantities need no reason, so the selected, free-text and validated
				// comments are all emptied.
				commentControl.CurrentInput = "";
				commentFreeTextControl.CurrentInput = "";
				validatedCommentControl.CurrentInput = "";
				return true;
			}
			else if (Quantity < TargetQuantity)
			{
				bool validationStatus = true;
				if (!InsertItemInOrderItemPositionsMode)
				{
					// Menge ist kleiner als Zielmenge
					switch (SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<EDifferingQuantityModeWarehouse>("shortFallQuantityModeWarehouse", EDifferingQuantityModeWarehouse.Comment, true))
					{
						case EDifferingQuantityModeWarehouse.Comment:
							// Example: entering 8 against a target of 10 with no comment stored
							// makes the comment control mandatory and returns the outcome of
							// validating it.
							if (!InsertItemInOrderItemPositionsMode && string.IsNullOrEmpty(validatedCommentControl.CurrentInput))
							{
								// unzulässig ohne hinterlegtem Kommentar
								commentControl.IsOptional = false;
								validationStatus = SmartUtil.CurrentSmartForm.Validate(commentControl).Result;
							}
							break;
						case EDifferingQuantityModeWarehouse.Ask:
							if (!InsertItemInOrderItemPositionsMode)
							{
								EMessageBoxResult result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("lang:questionReallyInsertShortfallQuantity", "lang:question").Result;
								if (result == EMessageBoxResult.No)
								{
									SActionList.BlockBadBeep = true;
									// abfragen nil -> user drückt stop -> defaultverhalten im OCE kommt zum Tragen
									validationStatus = false;
								}
							}
							break;
						case EDifferingQuantityModeWarehouse.NeverAllow:
							// unzulässig
							SmartUtil.CurrentSmartForm.ShowError("lang:errorShortfallQuantity");
							SActionList.BlockBadBeep = true;
							validationStatus = false;
							break;
					}
				}

				if (!validationStatus)
					return validationStatus;

				// Reached only when the shortfall was accepted, so the next storage location
				// proposal is enabled only after shortfalls.
				if (storageLocationProposalsSwitchableShortfallQuantity)
					SmartUtil.CurrentSmartForm.SetPrefValue("nextStoragaeLocationProposal", true);
			}
			else if (Quantity > TargetQuantity)
			{
				// Menge ist größer als Zielmenge
				switch (SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<EDifferingQuantityModeWarehouse>("overDeliveryQuantityModeWarehouse", EDifferingQuantityModeWarehouse.Comment, true))
				{
					// Unlike the shortfall branch, an over-delivery returns straight from each
					// rejecting case, and no proposal preference is set.
					case EDifferingQuantityModeWarehouse.Comment:
						if (!InsertItemInOrderItemPositionsMode && string.IsNullOrEmpty(validatedCommentControl.CurrentInput))
						{
							// unzulässig ohne hinterlegtem Kommentar
							commentControl.IsOptional = false;
							return SmartUtil.CurrentSmartForm.Validate(commentControl).Result;
						}
						break;
					case EDifferingQuantityModeWarehouse.Ask:
						if (!InsertItemInOrderItemPositionsMode)
						{
							EMessageBoxResult result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("lang:questionReallyInsertOverDeliveryQuantity", "lang:question").Result;
							if (result == EMessageBoxResult.No)
							{
								SActionList.BlockBadBeep = true;
								// abfragen nil -> user drückt stop -> defaultverhalten im OCE kommt zum Tragen
								return false;

							}
						}
						break;
					case EDifferingQuantityModeWarehouse.NeverAllow:
						// unzulässig
						SmartUtil.CurrentSmartForm.ShowError("lang:errorOverDeliveryQuantity");
						SActionList.BlockBadBeep = true;
						return false;
				}
			}

			// Accepted over-deliveries, accepted shortfalls and mode values not listed in the
			// switches all end here with true.
			return true;
		}
	}
}
