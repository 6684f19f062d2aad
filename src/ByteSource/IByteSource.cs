/*
 * Declares one contract for any source that yields its content as a byte array.
 */
namespace ByteSource
{
    internal interface IByteSource
    {
        byte[] GetBytes();
    }
}
