/*
 * Categories for grouping base-config attributes, from identity, layout and validation through
 * menus and master data to device, login and Other.
 */
namespace BaseMasterData.Shared.BaseConfig
{
    public enum EBaseConfigAttributeCategory
    {
        Identity,
        BaseApp,
        General,
        Layout,
        Preassignment, 
        JumpLogic, 
        Validation,
        DataGrid,
        InputProcessing, 
        AutoComplete, 
        SelectionValues, 
        MainMenu,
        MasterData,
        ImportExport,
        ActionListIds,
        Custom,
        BaseConfig,
        Device,
        Login,
        Other,
    }
}
