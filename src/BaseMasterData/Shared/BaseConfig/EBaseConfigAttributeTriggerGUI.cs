/*
 * Which parts of the GUI to rebuild after an attribute changes: preview, tree view, attribute
 * list, combinations of these, or none.
 */
namespace BaseMasterData.Shared.BaseConfig
{
    public enum EBaseConfigAttributeTriggerGUI
    {

        RebuildOnlyPreview,

        RebuildOnlyTreeView,

        RebuildOnlyAttributeList,

        RebuildPreviewAndTreeView,

        RebuildPreviewAndAttributeList,

        RebuildPreviewAndTreeViewAndAttributeList,

        NoRebuild
    }
}
