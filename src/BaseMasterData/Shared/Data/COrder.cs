namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Column names every order table has.
    /// </summary>
    public abstract class COrder : SDataClassOrder
    {
    }
}
