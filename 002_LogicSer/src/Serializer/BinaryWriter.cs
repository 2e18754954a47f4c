/*
 * Encodes values to a stream in the layout the matching reader expects. For a struct, Pack makes
 * two passes: the value's Detect must call Detect once per field, in field order, to record which
 * fields hold defaults; Pack then writes a 2-byte count and a bitmap with a bit set for each
 * non-default field; finally Serialize calls the Write methods in the same order, each consuming
 * one flag through Present and skipping defaulted fields. At the top level flags is null, so every
 * Write emits its field. Nested structs save and restore the outer flags and index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Serializer
{
    /// <summary>
    /// 打包协议数据: 结构 = uint16 字段数 + 存在位图(bit i = 第 i 个字段有值) + 有值的字段
    /// </summary>
    public class BinaryWriter
    {
        private readonly Stream stream;
        private readonly ByteOrder order;
        private List<bool> flags; // 当前结构各字段是否为默认值(Detect 记录), null = 顶层
        private int index;        // 下一个字段

        public BinaryWriter(Stream stream, ByteOrder order = ByteOrder.LittleEndian)
        {
            this.stream = stream;
            this.order = order;
        }

        /// <summary>
        /// 记录一个字段是否为默认值(默认值不写入)
        /// </summary>
        public void Detect(bool isDefault)
        {
            // Only meaningful during Pack's Detect pass; at the top level flags is null.
            flags.Add(isDefault);
        }

        public void WriteBool(bool value)
        {
            if (Present()) stream.WriteByte(value ? (byte)1 : (byte)0);
        }

        public void WriteInt32(int value)
        {
            // Casting to uint keeps the two's-complement bits, so -1 is written as FF FF FF FF.
            if (Present()) Raw((uint)value, 4);
        }

        public void WriteInt64(long value)
        {
            if (Present()) Raw((ulong)value, 8);
        }

        public void WriteString(string value)
        {
            if (Present()) Str(value);
        }

        public void WriteByteList(List<byte> list)
        {
            if (!Present()) return;
            Count(list);
            // A null list writes count 0 and no elements, so it reads back as an empty list, not
            // null.
            if (list != null) stream.Write(list.ToArray(), 0, list.Count);
        }

        public void WriteInt32List(List<int> list)
        {
            if (!Present()) return;
            Count(list);
            if (list != null) foreach (var v in list) Raw((uint)v, 4);
        }

        public void WriteInt64List(List<long> list)
        {
            if (!Present()) return;
            Count(list);
            if (list != null) foreach (var v in list) Raw((ulong)v, 8);
        }

        public void WriteStringList(List<string> list)
        {
            if (!Present()) return;
            Count(list);
            if (list != null) foreach (var v in list) Str(v);
        }

        public void WriteInt32Int32(Dictionary<int, int> map)
        {
            if (!Present()) return;
            Count(map);
            // Entries follow dictionary enumeration order; the reader rebuilds a map, so that
            // order carries no meaning.
            if (map != null) foreach (var kv in map) { Raw((uint)kv.Key, 4); Raw((uint)kv.Value, 4); }
        }

        public void WriteInt64Bool(Dictionary<long, bool> map)
        {
            if (!Present()) return;
            Count(map);
            if (map != null) foreach (var kv in map) { Raw((ulong)kv.Key, 8); stream.WriteByte(kv.Value ? (byte)1 : (byte)0); }
        }

        public void WriteStringBool(Dictionary<string, bool> map)
        {
            if (!Present()) return;
            Count(map);
            if (map != null) foreach (var kv in map) { Str(kv.Key); stream.WriteByte(kv.Value ? (byte)1 : (byte)0); }
        }

        public void WriteStringInt32(Dictionary<string, int> map)
        {
            if (!Present()) return;
            Count(map);
            if (map != null) foreach (var kv in map) { Str(kv.Key); Raw((uint)kv.Value, 4); }
        }

        public void WriteEnum<T>(T value) where T : struct, Enum
        {
            // Enums are written as 4-byte ints through Convert.ToInt32.
            if (Present()) Raw((uint)Convert.ToInt32(value), 4);
        }

        public void WriteStruct<T>(T value) where T : ISerializable
        {
            // A null struct that is present is still packed, writing a zero field count and no
            // bitmap.
            if (Present()) Pack(value);
        }

        public void WriteStructList<T>(List<T> list) where T : ISerializable
        {
            if (!Present()) return;
            Count(list);
            if (list != null) foreach (var v in list) Pack(v);
        }

        public void WriteInt32Struct<T>(Dictionary<int, T> map) where T : ISerializable
        {
            if (!Present()) return;
            Count(map);
            if (map != null) foreach (var kv in map) { Raw((uint)kv.Key, 4); Pack(kv.Value); }
        }

        public void WriteInt64Struct<T>(Dictionary<long, T> map) where T : ISerializable
        {
            if (!Present()) return;
            Count(map);
            if (map != null) foreach (var kv in map) { Raw((ulong)kv.Key, 8); Pack(kv.Value); }
        }

        // 取下一个字段的标记: 顶层总是写
        private bool Present()
        {
            // A flag is true for a defaulted field, so presence is its negation; index advances
            // for every field, written or not.
            return flags == null || !flags[index++];
        }

        // 结构: 先 Detect 得到各字段的标记, 写字段数和位图, 再 Serialize (null 写成 0 个字段)
        private void Pack(ISerializable value)
        {
            var outerFlags = flags;
            int outerIndex = index;
            flags = new List<bool>();
            index = 0;
            // Detect has to run before any byte of this struct is written, because the count and
            // bitmap precede the fields.
            if (value != null) value.Detect(this);
            // The count is 2 bytes, so at most 65535 fields fit in one struct.
            Raw((ulong)flags.Count, 2);
            var bits = new byte[(flags.Count + 7) / 8];
            for (int i = 0; i < flags.Count; i++)
            {
                // Example: flags [false, true, false] (field 1 defaulted) gives bits[0] = 0b101 =
                // 5.
                if (!flags[i]) bits[i / 8] |= (byte)(1 << (i % 8));
            }
            stream.Write(bits, 0, bits.Length);
            // Serialize must call the Write methods in the same order as Detect recorded flags, or
            // flags are matched to the wrong fields.
            if (value != null) value.Serialize(this);
            flags = outerFlags;
            index = outerIndex;
        }

        private void Count(System.Collections.ICollection c)
        {
            // Taking ICollection lets every list and dictionary share one 4-byte count prefix.
            Raw((uint)(c == null ? 0 : c.Count), 4);
        }

        private void Str(string value)
        {
            // null is written as an empty string; the prefix is the UTF-8 byte count, not the
            // character count.
            var bytes = Encoding.UTF8.GetBytes(value ?? "");
            Raw((uint)bytes.Length, 4);
            stream.Write(bytes, 0, bytes.Length);
        }

        private void Raw(ulong value, int size)
        {
            for (int i = 0; i < size; i++)
            {
                // Little-endian writes the least significant byte first: 513 as 4 bytes becomes 01
                // 02 00 00, and big-endian 00 00 02 01.
                int shift = order == ByteOrder.LittleEndian ? i : size - 1 - i;
                stream.WriteByte((byte)(value >> (shift * 8)));
            }
        }
    }
}
