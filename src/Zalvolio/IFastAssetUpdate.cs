/*
 * Contract for receiving changed asset data as a raw byte array.
 */
namespace Zalvolio
{
    public interface IFastAssetUpdate
    {
        void FastAssetChanged(byte[] data);
    }
}
