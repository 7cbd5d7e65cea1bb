/*
 * Base record for entities that are stored in a local SQLite table and exchanged as JSON. It
 * combines stored columns, in-memory display values marked Ignore, and access to properties by
 * name through reflection. Named access goes through SmartUtil lookups on the runtime type. The
 * Mapped variants first turn a mapping column name into a property name through the type's
 * MappingTable, then reuse HasProperty, Get or Set. Set converts loosely typed input such as
 * strings to the property's type before assigning it. Among the properties declared here, only
 * IsSelectedDataGridItem raises PropertyChanged.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Every lookup uses GetType(), so the named accessors also find properties declared by
    /// subclasses.
    /// </summary>
    public abstract class SDataClass : ICloneable, INotifyPropertyChanged
    {
        #region EXPORTE / IMPORTE

        // KEINE PROPERTIES ÄNDERN!!! DA DIESE IN DER LOCALEN DB GENUTZT WERDEN!!!

        // Achtung! den PrimaryKey muss hier gesetzt bleiben, da dieser für einige Basis-Objekt-Funktionen benötigt wird!

        [PrimaryKey, AutoIncrement, DoNotWriteExport, LocalOnly, JsonIgnore, JsonIgnoreSerialize]
        public int Id { get; set; }

        /// <summary>
        /// InProgress has no Ignore mark, so it stays a SQLite column, while JsonIgnore keeps it
        /// out of JSON.
        /// </summary>
        [DoNotWriteExport, JsonIgnore]
        public bool InProgress { get; set; }

        [DoNotWriteExport, JsonIgnoreSerialize]
        public bool Processed { get; set; }

        [DoNotWriteExport]
        public string TransactionId { get; set; }

        [DoNotWriteExport, JsonIgnoreSerialize, SoapIgnoreSerialize]
        public DateTime? UpdateTime { get; set; }

        [DoNotWriteExport, JsonIgnoreSerialize, SoapIgnoreSerialize]
        public string UpdateUserId { get; set; }

        #endregion

        #region CUSTOM PROPERTIES

        // CUSTOM PROPERTIES
        [DoNotWriteExport, LocalOnly, JsonIgnore]
        public int? ModuleId { get; set; }

        [DoNotWriteExport, LocalOnly, JsonIgnore]
        public bool IsSended { get; set; }

        [DoNotWriteExport, LocalOnly, JsonIgnore]
        public DateTime? SendedTime { get; set; }

        [DoNotWriteExport, LocalOnly, JsonIgnore]
        public bool IsChecked { get; set; }

        /// <summary>
        /// WsId is the key used in JSON: it is read and written under the name "id", and it is
        /// indexed so that local rows can be found by it, while the integer Id stays local.
        /// </summary>
        [Indexed, DoNotWriteExport, LocalOnly, JsonProperty(PropertyName = "id")]
        public string WsId { get; set; }

        [DoNotWriteExport, LocalOnly, JsonIgnore]
        public string Hash { get; set; }

        /// <summary>
        /// The DataGrid values are marked Ignore, so SQLite keeps no column for them and they exist
        /// only on the in-memory object.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public Color DataGridColor { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public string DataGridColorName { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public bool? DataGridUseTextStrikeThrough { get; set; }

        /// <summary>
        /// Backing field for the one property here whose setter notifies bindings.
        /// </summary>
        private bool isSelectedDataGridItem;
        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public bool IsSelectedDataGridItem
        {
            get { return isSelectedDataGridItem; }
            set
            {
                isSelectedDataGridItem = value;
                // CallerMemberName fills in "IsSelectedDataGridItem", and the event fires on every
                // set, even when the value is unchanged.
                this.NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// The spare slots have no Ignore mark, so they are SQLite columns, and JsonIgnore keeps
        /// them out of JSON.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public bool? CustomLocalBool1 { get; set; }
        [LocalOnly, JsonIgnore]
        public bool? CustomLocalBool2 { get; set; }

        [LocalOnly, JsonIgnore]
        public double? CustomLocalDouble1 { get; set; }
        [LocalOnly, JsonIgnore]
        public double? CustomLocalDouble2 { get; set; }

        [LocalOnly, JsonIgnore]
        public int? CustomLocalInt1 { get; set; }
        [LocalOnly, JsonIgnore]
        public int? CustomLocalInt2 { get; set; }

        [LocalOnly, JsonIgnore]
        public string CustomLocalString1 { get; set; }
        [LocalOnly, JsonIgnore]
        public string CustomLocalString2 { get; set; }
        [LocalOnly, JsonIgnore]
        public string CustomLocalString3 { get; set; }
        [LocalOnly, JsonIgnore]
        public string CustomLocalString4 { get; set; }

        #endregion

        /// <summary>
        /// True when a lookup on the runtime type finds a property with this name, whatever its
        /// type.
        /// </summary>
        public bool HasProperty(string propName)
        {
            return SmartUtil.GetProperty(this.GetType(), propName) != null;
        }

        /// <summary>
        /// Matches the exact type, or the nullable form for double, int, bool and DateTime:
        /// HasProperty("Quantity", typeof(double)) is true for a double? property. The reverse does
        /// not hold: typeof(double?) on a plain double property gives false, and types such as
        /// string must match exactly.
        /// </summary>
        public bool HasProperty(string propName, Type type)
        {
            PropertyInfo info = SmartUtil.GetProperty(this.GetType(), propName);
            if (info != null)
            {
                if (info.PropertyType == type ||
                    (type == typeof(double) && Nullable.GetUnderlyingType(info.PropertyType) == typeof(double)) ||
                    (type == typeof(int) && Nullable.GetUnderlyingType(info.PropertyType) == typeof(int)) ||
                    (type == typeof(bool) && Nullable.GetUnderlyingType(info.PropertyType) == typeof(bool)) ||
                    (type == typeof(DateTime) && Nullable.GetUnderlyingType(info.PropertyType) == typeof(DateTime)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Turns the mapping column name into a property name through the MappingTable of the
        /// runtime type, then checks that this property exists.
        /// </summary>
        public bool HasPropertyMapped(string mappingPropName)
        {
            MappingTable table = SmartUtil.GetMappingTable(this.GetType());
            return this.HasProperty(table.GetByFieldName(mappingPropName));
        }

        /// <summary>
        /// The enum overloads pass the member's name, so EMappingColumns.Deleted is looked up as
        /// "Deleted".
        /// </summary>
        public bool HasPropertyMapped(EMappingColumns mappingPropName)
        {
            return this.HasPropertyMapped(mappingPropName.ToString());
        }

        public System.Type GetPropertyType(string propName)
        {
            return SmartUtil.GetProperty(this.GetType(), propName).PropertyType;
        }

        public object Get(string propName)
        {
            return SmartUtil.GetPropertyValue(this, propName);
        }

        /// <summary>
        /// The cast unboxes, so T must match the stored type: Get&lt;int?&gt; works on an int?
        /// property, Get&lt;double&gt; on it throws InvalidCastException, and Get&lt;int&gt; throws
        /// when the value is null.
        /// </summary>
        public T Get<T>(string propName)
        {
            return (T)SmartUtil.GetPropertyValue(this, propName);
        }

        /// <summary>
        /// The field's value as text; null when the value is null.
        /// </summary>
        public string GetFieldValueString(string propName)
        {
            return Get(propName)?.ToString();
        }

        public string GetFieldValueStringTranslated(string propName)
        {
            return SmartUtil.Translate(GetFieldValueString(propName));
        }

        public object GetMapped(EMappingColumns mappingPropName)
        {
            return GetMapped(mappingPropName.ToString());
        }

        public T GetMapped<T>(EMappingColumns mappingPropName)
        {
            return GetMapped<T>(mappingPropName.ToString());
        }

        /// <summary>
        /// Resolves the mapped property name first, then reads it like Get.
        /// </summary>
        public object GetMapped(string mappingPropName)
        {
            MappingTable table = SmartUtil.GetMappingTable(this.GetType());
            return Get(table.GetByFieldName(mappingPropName));
        }

        public T GetMapped<T>(string mappingPropName)
        {
            MappingTable table = SmartUtil.GetMappingTable(this.GetType());
            return Get<T>(table.GetByFieldName(mappingPropName));
        }

        /// <summary>
        /// Returns false instead of throwing: for an empty name, for an unknown property, and when
        /// conversion or assignment fails, the last case also being logged as a warning.
        /// </summary>
        public bool Set(string propName, object value)
        {
            // LEERE OBJEKTNAMEN ÜBERGEHEN
            if (string.IsNullOrEmpty(propName))
            {
                return false;
            }

            // PROP MIT GEGEBENEM NAMEN SUCHEN
            PropertyInfo info = SmartUtil.GetProperty(this.GetType(), propName);
            if (info == null)
            {
                return false;
            }

            try
            {
                // A null value skips all conversion and is assigned as it is.
                if (value != null)
                {
                    // Any value is turned into its ToString text for string properties.
                    if (info.PropertyType == typeof(string))
                    {
                        value = value.ToString();
                    }
                    else if (info.PropertyType == typeof(double) || info.PropertyType == typeof(double?))
                    {
                        if (value.ToString() == "")
                        {
                            value = null;
                        }
                        else
                        {
                            value = Convert.ToDouble(value);
                        }
                    }
                    else if (info.PropertyType == typeof(int) || info.PropertyType == typeof(int?))
                    {
                        // For int, both "" and "null" in any casing (e.g. "NULL") clear the value;
                        // Convert.ToInt32 rounds a double to the nearest even number on a tie, so
                        // 2.5 gives 2 and 3.5 gives 4.
                        if (value.ToString() == "" || value.ToString().ToLower() == "null")
                        {
                            value = null;
                        }
                        else
                        {
                            value = Convert.ToInt32(value);
                        }
                    }
                    else if (info.PropertyType == typeof(DateTime) || info.PropertyType == typeof(DateTime?))
                    {
                        // DateTime is not cleared on an empty string: Convert.ToDateTime("")
                        // throws, so Set logs the error and returns false.
                        value = Convert.ToDateTime(value);
                    }
                    else if (value is int || value is string)
                    {
                        if (info.PropertyType == typeof(bool) || info.PropertyType == typeof(bool?))
                        {
                            value = Convert.ToBoolean(value);
                        }
                    }
                }
                // SetValue still throws when the value does not fit the property type, and the
                // catch turns that into false.
                info.SetValue(this, value, null);

                return true;
            }
            catch (Exception ex)
            {
                string strValue = value != null ? value.ToString() : "null";
                LogUtil.WriteWarningToLog(ex, "Cannot set property '" + propName + "' to value " + strValue);
                return false;
            }
        }

        public bool SetMapped(EMappingColumns mappingColumnName, object value)
        {
            return this.SetMapped(mappingColumnName.ToString(), value);
        }

        /// <summary>
        /// Resolves the mapped property name first, then converts and assigns through Set.
        /// </summary>
        public bool SetMapped(string mappingPropName, object value)
        {
            MappingTable table = SmartUtil.GetMappingTable(this.GetType());
            return Set(table.GetByFieldName(mappingPropName), value);
        }

        public object GetDefault(string propName)
        {
            PropertyInfo info = SmartUtil.GetProperty(this.GetType(), propName);
            return SmartHelper.GetDefaultValue(info.PropertyType);
        }

        /// <summary>
        /// Resets the property to its type's default from SmartHelper; the result is false only
        /// when no such property exists.
        /// </summary>
        public bool SetToDefault(string propName)
        {
            PropertyInfo info = SmartUtil.GetProperty(this.GetType(), propName);
            if (info == null)
            {
                return false;
            }

            info.SetValue(this, SmartHelper.GetDefaultValue(info.PropertyType), null);
            return true;
        }

        /// <summary>
        /// MemberwiseClone is shallow: the copy keeps the same Id and shares referenced objects,
        /// including the list of PropertyChanged subscribers.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        public override string ToString()
        {
            // For example "Id = 5, Typ = 'CsShipment'".
            return string.Format("Id = {0}, Typ = '{1}'", this.Id, this.GetType().Name);
        }

        public bool IsObjectDeleted()
        {
            // A CsShipment whose ShipmentStatus is 150 counts as deleted, whatever the mapped
            // column holds.
            if (this is CsShipment ship && ship.ShipmentStatus == 150)
            {
                return true;
            }

            // Otherwise the Deleted mapping column is read as bool?, so both null and false mean
            // not deleted.
            return this.GetMapped<bool?>(EMappingColumns.Deleted) == true;
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Subclasses can call this from their own setters; when no name is passed, the caller's
        /// member name is used.
        /// </summary>
        protected virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
