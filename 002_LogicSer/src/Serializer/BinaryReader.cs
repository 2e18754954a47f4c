/*
 * Decodes bytes in the layout the matching writer produces: a cursor walks the array, and each
 * Read call first asks Present whether its field was written, returning the type's default (0,
 * false, "", an empty collection or default(T)) when it was not. At the top level every field
 * counts as present; inside a struct, Unpack reads a 2-byte field count and a presence bitmap,
 * then lets T.Deserialize call the Read methods field by field, saving and restoring the outer
 * bitmap so structs can nest. Fields must be read in the same order and with the same types as
 * they were written, since nothing in the bytes names them.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Serializer
{
    /// <summary>
    /// 解包协议数据(格式见 BinaryWriter), 没写入的字段给默认值
    /// </summary>
    public class BinaryReader
    {
        private readonly byte[] data;
        private readonly ByteOrder order;
        /// <summary>
        /// Read cursor into data; each read moves it forward by exactly the bytes it consumes.
        /// </summary>
        private int pos;
        private byte[] bits;  // 当前结构的存在位图, null = 顶层
        private int count;    // 当前结构写入的字段数
        private int index;    // 下一个字段

        public BinaryReader(byte[] data, ByteOrder order = ByteOrder.LittleEndian)
        {
            this.data = data;
            this.order = order;
        }

        public bool ReadBool()
        {
            // The && short-circuits, so an absent bool consumes no byte and yields false.
            return Present() && data[pos++] != 0;
        }

        public int ReadInt32()
        {
            // The int cast keeps the low 32 bits, so bytes FF FF FF FF come back as -1, matching
            // the writer's int-to-uint cast.
            return Present() ? (int)Raw(4) : 0;
        }

        public long ReadInt64()
        {
            return Present() ? (long)Raw(8) : 0;
        }

        public string ReadString()
        {
            return Present() ? Str() : "";
        }

        public List<byte> ReadByteList()
        {
            var list = new List<byte>();
            if (!Present()) return list;
            // Collections start with a 4-byte element count; the elements themselves carry no
            // presence bits.
            int n = (int)Raw(4);
            for (int i = 0; i < n; i++) list.Add(data[pos++]);
            return list;
        }

        public List<int> ReadInt32List()
        {
            var list = new List<int>();
            if (!Present()) return list;
            int n = (int)Raw(4);
            for (int i = 0; i < n; i++) list.Add((int)Raw(4));
            return list;
        }

        public List<long> ReadInt64List()
        {
            var list = new List<long>();
            if (!Present()) return list;
            int n = (int)Raw(4);
            for (int i = 0; i < n; i++) list.Add((long)Raw(8));
            return list;
        }

        public List<string> ReadStringList()
        {
            var list = new List<string>();
            if (!Present()) return list;
            int n = (int)Raw(4);
            for (int i = 0; i < n; i++) list.Add(Str());
            return list;
        }

        public Dictionary<int, int> ReadInt32Int32()
        {
            var map = new Dictionary<int, int>();
            if (!Present()) return map;
            int n = (int)Raw(4);
            // C# evaluates the key before the value, matching the key-then-value order on the
            // wire; a repeated key overwrites, so the later value wins.
            for (int i = 0; i < n; i++) map[(int)Raw(4)] = (int)Raw(4);
            return map;
        }

        public Dictionary<long, bool> ReadInt64Bool()
        {
            var map = new Dictionary<long, bool>();
            if (!Present()) return map;
            int n = (int)Raw(4);
            for (int i = 0; i < n; i++) map[(long)Raw(8)] = data[pos++] != 0;
            return map;
        }

        public Dictionary<string, bool> ReadStringBool()
        {
            var map = new Dictionary<string, bool>();
            if (!Present()) return map;
            int n = (int)Raw(4);
            for (int i = 0; i < n; i++) map[Str()] = data[pos++] != 0;
            return map;
        }

        public Dictionary<string, int> ReadStringInt32()
        {
            var map = new Dictionary<string, int>();
            if (!Present()) return map;
            int n = (int)Raw(4);
            for (int i = 0; i < n; i++) map[Str()] = (int)Raw(4);
            return map;
        }

        public T ReadEnum<T>() where T : struct, Enum
        {
            // Enums travel as 4-byte ints; Enum.ToObject also accepts numbers not declared in T.
            return Present() ? (T)Enum.ToObject(typeof(T), (int)Raw(4)) : default(T);
        }

        public T ReadStruct<T>() where T : ISerializable, new()
        {
            // An absent struct gives default(T), which is null for a class type; a struct written
            // with zero fields instead comes back as a new T with every field defaulted.
            return Present() ? Unpack<T>() : default(T);
        }

        public List<T> ReadStructList<T>() where T : ISerializable, new()
        {
            var list = new List<T>();
            if (!Present()) return list;
            int n = (int)Raw(4);
            // Each element carries its own field count and bitmap, read by Unpack.
            for (int i = 0; i < n; i++) list.Add(Unpack<T>());
            return list;
        }

        public Dictionary<int, T> ReadInt32Struct<T>() where T : ISerializable, new()
        {
            var map = new Dictionary<int, T>();
            if (!Present()) return map;
            int n = (int)Raw(4);
            for (int i = 0; i < n; i++) map[(int)Raw(4)] = Unpack<T>();
            return map;
        }

        public Dictionary<long, T> ReadInt64Struct<T>() where T : ISerializable, new()
        {
            var map = new Dictionary<long, T>();
            if (!Present()) return map;
            int n = (int)Raw(4);
            for (int i = 0; i < n; i++) map[(long)Raw(8)] = Unpack<T>();
            return map;
        }

        // 下一个字段是否写入了: 顶层总是有; 超出字段数的算默认值
        private bool Present()
        {
            // bits stays null until Unpack sets it, so top-level fields consume no presence bit.
            if (bits == null) return true;
            // index advances even for absent fields, keeping bit positions aligned with field
            // order.
            int i = index++;
            // Example: count 3 with bits[0] = 0b101 makes fields 0 and 2 present and field 1
            // absent; a fourth read (i = 3) is past count and gets its default, so a type may
            // declare more fields than the bytes contain.
            return i < count && (bits[i / 8] & (1 << (i % 8))) != 0;
        }

        // 结构: 字段数 + 位图, 再由 T.Deserialize 逐个读
        private T Unpack<T>() where T : ISerializable, new()
        {
            // Saves the enclosing struct's state so a nested Unpack called from Deserialize does
            // not lose the parent's remaining bits.
            var outerBits = bits;
            int outerCount = count, outerIndex = index;
            count = (int)Raw(2);
            // (count + 7) / 8 rounds up: 9 fields need 2 bitmap bytes, 0 fields need none.
            bits = new byte[(count + 7) / 8];
            Array.Copy(data, pos, bits, 0, bits.Length);
            pos += bits.Length;
            index = 0;
            var value = new T();
            value.Deserialize(this);
            // Restores the enclosing struct's bitmap and position once this struct's fields are
            // consumed.
            bits = outerBits;
            count = outerCount;
            index = outerIndex;
            return value;
        }

        private string Str()
        {
            int n = (int)Raw(4);
            // Strings are a 4-byte byte length followed by that many UTF-8 bytes; length 0 gives
            // "".
            string s = Encoding.UTF8.GetString(data, pos, n);
            pos += n;
            return s;
        }

        private ulong Raw(int size)
        {
            ulong value = 0;
            for (int i = 0; i < size; i++)
            {
                // Example: bytes 01 02 00 00 at size 4 read as 0x00000201 = 513 little-endian;
                // big-endian the first byte is most significant, giving 0x01020000.
                int shift = order == ByteOrder.LittleEndian ? i : size - 1 - i;
                value |= (ulong)data[pos++] << (shift * 8);
            }
            return value;
        }
    }
}
