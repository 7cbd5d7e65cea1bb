/*
 * Selects among three Bluetooth RFCOMM socket modes, one of them insecure.
 */
namespace AndroidCommon.Bluetooth
{
    public enum ESocketMode
    {
        InsecureRfcommSocket,
        RfcommSocket,
        RfcommSocket2,
    }
}
