/*
 * Handler signature for MaxValueChangedEventArgs events, taking the sender and the event data.
 */
namespace BaseMasterData.Shared.Util
{
    public delegate void MaxValueChangedEventHandler(object sender, MaxValueChangedEventArgs e);
}
