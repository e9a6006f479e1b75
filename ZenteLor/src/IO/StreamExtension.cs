/*
 * Extension methods read fixed-size numbers from a stream, drain a stream into a byte array, and
 * turn a string into UTF-8 bytes or into an object deserialized from XML. Each numeric reader
 * allocates a buffer the size of its type, fills it through ReadFull, then converts it with
 * BitConverter. XmlDeserialize feeds the serializer through ToUtf8Stream.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using log4net;

namespace ZenteLor.IO
{
    public static class StreamExtension
    {
        /// <summary>
        /// Each reader reads until the value is complete and throws at end of stream;
        /// byte order follows BitConverter, little-endian on Windows.
        /// </summary>
        public static float ReadSingle(this Stream stream)
        {
            var data = new byte[sizeof(float)];
            ReadFull(stream, data);
            return BitConverter.ToSingle(data, 0);
        }

        public static double ReadDouble(this Stream stream)
        {
            var data = new byte[sizeof(double)];
            ReadFull(stream, data);
            return BitConverter.ToDouble(data, 0);
        }

        public static int ReadInt32(this Stream stream)
        {
            var data = new byte[sizeof(int)];
            ReadFull(stream, data);
            return BitConverter.ToInt32(data, 0);
        }

        public static uint ReadUInt32(this Stream stream)
        {
            var data = new byte[sizeof(uint)];
            ReadFull(stream, data);
            return BitConverter.ToUInt32(data, 0);
        }

        public static short ReadInt16(this Stream stream)
        {
            var data = new byte[sizeof(short)];
            ReadFull(stream, data);
            return BitConverter.ToInt16(data, 0);
        }

        public static ushort ReadUInt16(this Stream stream)
        {
            var data = new byte[sizeof(ushort)];
            ReadFull(stream, data);
            return BitConverter.ToUInt16(data, 0);
        }

        /// <summary>
        /// Stream.Read may return fewer bytes than asked for, so this loops until the buffer is
        /// full; for an int it might get 3 bytes, then 1, ending at offset 4.
        /// </summary>
        private static void ReadFull(Stream stream, byte[] data)
        {
            var offset = 0;
            while (offset < data.Length)
            {
                // Only the unfilled tail is requested, so bytes already read are never
                // overwritten.
                var read = stream.Read(data, offset, data.Length - offset);
                if (read <= 0)
                {
                    throw new EndOfStreamException();
                }
                offset += read;
            }
        }

        /// <summary>
        /// Reads from the current position to the end, in 16 KB chunks.
        /// </summary>
        public static byte[] ReadAllBytes(this Stream stream)
        {
            const int bufferSize = 16384;
            var buffer = new byte[bufferSize];
            using (var ms = new MemoryStream())
            {
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                // ToArray returns exactly the bytes written, not whole 16384-byte chunks; a stream
                // already at its end gives an empty array.
                return ms.ToArray();
            }
        }

        public static MemoryStream ToUtf8Stream(this string value)
        {
            // The stream starts at position 0 and holds no byte order mark, since GetBytes does
            // not emit one; a null value throws ArgumentNullException.
            return new MemoryStream(Encoding.UTF8.GetBytes(value));
        }

        /// <summary>
        /// Builds a new XmlSerializer on every call.
        /// </summary>
        public static T XmlDeserialize<T>(this string value)
        {
            var x = new XmlSerializer(typeof(T));
            // Deserialize throws InvalidOperationException when the text is not valid XML for T.
            return (T)x.Deserialize(value.ToUtf8Stream());
        }

        private static readonly ILog Log = LogManager.GetLogger("ZenteLor.IO");
    }
}
