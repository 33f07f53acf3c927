/*
 * Writes numbers most significant byte first (network byte order) by overriding BinaryWriter's
 * numeric Write overloads. Each value is emitted one byte at a time through the inherited
 * Write(byte). The 64-bit overloads split the value into two 32-bit halves and reuse the uint
 * overload. Float and double are first written by a plain BinaryWriter into a scratch
 * MemoryStream, and their bytes are then sent in reverse order.
 */
using System.IO;

namespace RabbitMQ.Util
{

    /// <summary> Subclass of BinaryWriter that writes integers in
    /// network byte order. This extra functionality is used to write
    /// protocol data.
    /// </summary>
    public class NetworkBinaryWriter : BinaryWriter
    {
        public NetworkBinaryWriter(Stream output) : base(output)
        {
        }

        public NetworkBinaryWriter(Stream output,
            System.Text.Encoding encoding) : base(output, encoding)
        {
        }

        /// <summary>Returns a BinaryWriter backed by a private MemoryStream. </summary>
        ///
        /// <remarks>TemporaryContents is used to get the contents of the private MemoryStream.</remarks>
        public static BinaryWriter TemporaryBinaryWriter(int initialSize)
        {
            return new BinaryWriter(new MemoryStream(initialSize));
        }

        /// <summary>
        /// Gets the byte array containing the contents of the MemoryStream associated with BinaryWriter.
        /// </summary>
        public static byte[] TemporaryContents(BinaryWriter w)
        {
            // Throws InvalidCastException when w's BaseStream is not a MemoryStream. ToArray
            // copies every written byte, whatever the stream position.
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        public override void Write(short i)
        {
            // Example: 0x1234 is written as 0x12 then 0x34.
            Write((byte) ((i & 0xFF00) >> 8));
            Write((byte) (i & 0x00FF));
        }

        public override void Write(ushort i)
        {
            Write((byte) ((i & 0xFF00) >> 8));
            Write((byte) (i & 0x00FF));
        }

        public override void Write(int i)
        {
            // Each mask keeps a single byte, so every shifted value lies between 0 and 255 even
            // for negative input. For example, -2 is written as FF FF FF FE.
            Write((byte) ((i & 0xFF000000L) >> 24));
            Write((byte) ((i & 0x00FF0000) >> 16));
            Write((byte) ((i & 0x0000FF00) >> 8));
            Write((byte) (i & 0x000000FF));
        }

        public override void Write(uint i)
        {
            Write((byte) ((i & 0xFF000000) >> 24));
            Write((byte) ((i & 0x00FF0000) >> 16));
            Write((byte) ((i & 0x0000FF00) >> 8));
            Write((byte) (i & 0x000000FF));
        }

        public override void Write(long i)
        {
            // The high half goes first, so 0x0000000100000002 becomes 00 00 00 01 00 00 00 02.
            uint hi = ((uint) (i >> 32));
            uint lo = ((uint) i);
            Write(hi);
            Write(lo);
        }

        public override void Write(ulong i)
        {
            uint hi = ((uint) (i >> 32));
            uint lo = ((uint) i);
            Write(hi);
            Write(lo);
        }

        public override void Write(float f)
        {
            // A plain BinaryWriter stores the float little-endian, so bytes[3] holds the most
            // significant byte and reversing the four bytes gives network order.
            BinaryWriter tempWriter = TemporaryBinaryWriter(4);
            tempWriter.Write(f);
            byte[] bytes = TemporaryContents(tempWriter);
            Write(bytes[3]);
            Write(bytes[2]);
            Write(bytes[1]);
            Write(bytes[0]);
        }

        public override void Write(double d)
        {
            BinaryWriter tempWriter = TemporaryBinaryWriter(8);
            tempWriter.Write(d);
            byte[] bytes = TemporaryContents(tempWriter);
            Write(bytes[7]);
            Write(bytes[6]);
            Write(bytes[5]);
            Write(bytes[4]);
            Write(bytes[3]);
            Write(bytes[2]);
            Write(bytes[1]);
            Write(bytes[0]);
        }
    }
}
