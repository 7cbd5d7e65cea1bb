namespace BaseMasterData.Shared.Data
{
    public partial class CsParcelType : Eisbaer
    {
        /// <summary>
        /// Creates a parcel type holding only its name.
        /// </summary>
        public CsParcelType(string name)
            : this(null, name)
        { }
    }
}
