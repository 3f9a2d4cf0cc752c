// Stand-in for the client framework's row serializer: writes each value to the stream and reads it
// back in the same order; null strings, byte arrays and dates carry a leading has-value flag.
using System;
using System.IO;
using System.Text;

namespace Ice.Utility
{
    public static class Serializer
    {
        public static void Serialize(byte[] value, Stream stream)
        {
            BinaryWriter writer = Writer(stream);
            writer.Write(value != null);
            if (value != null)
            {
                writer.Write(value.Length);
                writer.Write(value);
            }
        }

        public static void Serialize(string value, Stream stream)
        {
            BinaryWriter writer = Writer(stream);
            writer.Write(value != null);
            if (value != null)
            {
                writer.Write(value);
            }
        }

        public static void Serialize(bool value, Stream stream) => Writer(stream).Write(value);

        public static void Serialize(int value, Stream stream) => Writer(stream).Write(value);

        public static void Serialize(long value, Stream stream) => Writer(stream).Write(value);

        public static void Serialize(Guid value, Stream stream) => Writer(stream).Write(value.ToByteArray());

        public static void SerializeDate(DateTime? value, Stream stream)
        {
            BinaryWriter writer = Writer(stream);
            writer.Write(value.HasValue);
            if (value.HasValue)
            {
                writer.Write(value.Value.ToBinary());
            }
        }

        public static byte[] DeserializeBytes(Stream stream)
        {
            BinaryReader reader = Reader(stream);
            return reader.ReadBoolean() ? reader.ReadBytes(reader.ReadInt32()) : null;
        }

        public static string DeserializeString(Stream stream)
        {
            BinaryReader reader = Reader(stream);
            return reader.ReadBoolean() ? reader.ReadString() : null;
        }

        public static bool DeserializeBoolean(Stream stream) => Reader(stream).ReadBoolean();

        public static int DeserializeInt32(Stream stream) => Reader(stream).ReadInt32();

        public static long DeserializeInt64(Stream stream) => Reader(stream).ReadInt64();

        public static Guid DeserializeGuid(Stream stream) => new Guid(Reader(stream).ReadBytes(16));

        public static DateTime? DeserializeNullableDateTime(Stream stream)
        {
            BinaryReader reader = Reader(stream);
            return reader.ReadBoolean() ? DateTime.FromBinary(reader.ReadInt64()) : null;
        }

        private static BinaryWriter Writer(Stream stream) => new BinaryWriter(stream, Encoding.UTF8, true);

        private static BinaryReader Reader(Stream stream) => new BinaryReader(stream, Encoding.UTF8, true);
    }
}
