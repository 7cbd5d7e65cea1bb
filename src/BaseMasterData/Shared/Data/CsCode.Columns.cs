/*
 * Holds one code row, a Code with its CodeType, Description and Client, built either empty or from
 * all values, where a null id in the constructor is stored as Id 0.
 */
namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Code value of a code type.
    /// </summary>
    public partial class CsCode : SDataClass
    {
        public string CodeType { get; set; }
        public string Description { get; set; }
        public int? Client { get; set; }
        public string Code { get; set; }

        public CsCode()
        { }

        public CsCode(int? id, string wsId, string codeType, string description, int? client, string code)
        {
            Id = id ?? 0;
            WsId = wsId;
            CodeType = codeType;
            Description = description;
            Client = client;
            Code = code;
        }
    }
}
