/*
 * Holds one enumeration value with its ordering, display and import columns, linked to its group
 * through EnumGroupWsId rather than through a stored group object.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Single value of an enumeration group.
    /// </summary>
    public partial class CsEnum : SDataClass
    {

        #region Properties

        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public int? ClientId { get; set; }
        public string Color { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Ignore keeps the group object out of the sqlite-net table, so only EnumGroupWsId
        /// persists the link, and neither constructor sets this property.
        /// </summary>
        [Ignore]
        public CsEnumGroup CsEnumGroup { get; set; }


        /// <summary>
        /// Local link to the group by server id, indexed for lookups by group; JSON ignores it in
        /// both directions.
        /// </summary>
        [Indexed]
        [JsonIgnore]
        public string EnumGroupWsId { get; set; }
        public int? EnumValue { get; set; }
        public string ImageUrl { get; set; }

        /// <summary>
        /// Marked JsonIgnoreSerialize, unlike the JsonIgnore on EnumGroupWsId above.
        /// </summary>
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        public bool? IsLocked { get; set; }

        public string Title { get; set; }

        #endregion Properties

        public string EnumId { get; set; }
        public int? EnumOrder { get; set; }

        public CsEnum()
        { }

        /// <summary>
        /// The name argument is stored in Title and a null id becomes Id 0; EnumValue, ImageUrl and
        /// the acquisition and import columns stay null.
        /// </summary>
        public CsEnum(int? id, string wsId, string enumId, string name, int? enumOrder, string enumGroupWsId, string color,
            string description)
        {
            Id = id ?? 0;
            WsId = wsId;
            EnumId = enumId;
            Title = name;
            EnumOrder = enumOrder;
            EnumGroupWsId = enumGroupWsId;
            Color = color;
            Description = description;
        }
    }
}
