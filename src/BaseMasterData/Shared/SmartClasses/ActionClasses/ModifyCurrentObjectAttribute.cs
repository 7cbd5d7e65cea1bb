/*
 * Writes one attribute of a currently selected business object. CurrentObject picks which of
 * SmartUtil's current objects is changed. The configured value has its placeholders replaced,
 * optionally using a SQL table and column, and literal escape sequences are turned into control
 * characters. The result is stored through the object's Set method under AttributeName.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Class <c>ModifyCurrentObjectAttribute</c> models a function implementation of ModifyCurrentObjectAttribute.
    /// </summary>
    [Serializable]
    public class ModifyCurrentObjectAttribute : IBaseSAction
    {
        /// <summary>
        /// Selects which SmartUtil current object is modified; any value not handled by the switch
        /// below raises an exception.
        /// </summary>
        public ECurrentObject CurrentObject;

        /// <summary>
        /// Name NewAttributeValue - der neue Attributwert
        /// </summary>
        public string NewAttributeValue = "";

        /// <summary>
        /// Name AttributeName - Name des Attributes
        /// </summary>
        public string AttributeName;

        /// <summary>
        /// Name SqlStringTable - Sql-Statement-Tabelle
        /// </summary>
        public EDataTable SqlStringTable;

        /// <summary>
        /// Name SqlStringColumn - Sql-Statement-Spalte
        /// </summary>
        public string SqlStringColumn;

        /// <summary>
        /// This function performs the parts of the ModifyCurrentObjectAttribute function that is implemented in the framework.
        /// </summary>
        /// <returns>true if function performed successfully, false if not</returns>
        public override bool Perform()
        {
            SDataClass currentObjectType;

            switch (CurrentObject)
            {
                case ECurrentObject.CurrentAttachment:
                    currentObjectType = SmartUtil.CurrentAttachment;
                    break;
                case ECurrentObject.CurrentCapture:
                    currentObjectType = SmartUtil.CurrentCapture;
                    break;
                case ECurrentObject.CurrentCustomer:
                    currentObjectType = SmartUtil.CurrentCustomer;
                    break;
                case ECurrentObject.CurrentInventorySection:
                    currentObjectType = SmartUtil.CurrentInventorySection;
                    break;
                case ECurrentObject.CurrentItem:
                    currentObjectType = SmartUtil.CurrentItem;
                    break;
                case ECurrentObject.CurrentOrder:
                    currentObjectType = SmartUtil.CurrentOrder;
                    break;
                case ECurrentObject.CurrentOrderItem:
                    currentObjectType = SmartUtil.CurrentOrderItem;
                    break;
                case ECurrentObject.CurrentProduct:
                    currentObjectType = SmartUtil.CurrentProduct;
                    break;
                case ECurrentObject.CurrentShipment:
                    currentObjectType = SmartUtil.CurrentShipment;
                    break;
                case ECurrentObject.CurrentStorage:
                    currentObjectType = SmartUtil.CurrentStorage;
                    break;
                case ECurrentObject.CurrentStorageItem:
                    currentObjectType = SmartUtil.CurrentStorageItem;
                    break;
                case ECurrentObject.CurrentStorageLocation:
                    currentObjectType = SmartUtil.CurrentStorageLocation;
                    break;
                default:
                    throw new ZalraRixException("CurrentObject unbekannt");
            }

            // Raised when the chosen kind has no current object assigned, for example when no item
            // has been selected yet.
            if (currentObjectType == null)
            {
                throw new ZalraRixException("currentObjectType = null!");
            }

            // Only the exact text \r\n becomes a line break and \t a tab: a configured A\tB
            // becomes A, tab, B, while a lone \n stays as two characters. The empty fourth
            // argument is passed through to the placeholder replacement.
            var newAttrVal = SmartUtil
                .ReplacePlaceholdersWithValues(NewAttributeValue, SqlStringTable, SqlStringColumn, "")
                .Replace("\\r\\n", "\r\n").Replace("\\t", "\t");
            // The value is passed as a string regardless of the attribute's type.
            currentObjectType.Set(AttributeName, newAttrVal);

            return true;
        }
    }
}
