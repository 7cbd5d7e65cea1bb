/*
 * Steps of a voice picking flow: order start, trolley, items, bins, quantities and their
 * confirmations.
 */
namespace AndroidCommon.PickByVoice
{
    public enum PickByVoiceCommand
    {
        NewOrderOrContinueOrder,
        DescribeOrderAndTakeTrolley,
        EndOfDemo,
        SetNextOrderItem,
        ConfirmTransportUnit,
        GotoStorageBinAndScanArticle,
        InputQuantity,
        ConfirmOverQuantity,
        ConfirmShortfallQuantity,
    }
}
