using System.Buffers.Binary;
using System.Collections.Generic;
using System.Text;

namespace U3DTools.Assets
{
    /// <summary>
    /// Byte layout of the save file: numbers are little-endian (int and uint 4 bytes, long 8, bool
    /// 1), strings are UTF-8 in a fixed width, cut at a character's boundary or padded with zero bytes to that width. The
    /// readers take their bytes from the front of the list and remove them.
    /// </summary>
    public static class CustomConvert
    {
        public static byte[] GetBytes(int value)
        {
            byte[] arrData = new byte[4];
            BinaryPrimitives.WriteInt32LittleEndian(arrData, value);
            return arrData;
        }

        public static byte[] GetBytes(uint value)
        {
            byte[] arrData = new byte[4];
            BinaryPrimitives.WriteUInt32LittleEndian(arrData, value);
            return arrData;
        }

        public static byte[] GetBytes(long value)
        {
            byte[] arrData = new byte[8];
            BinaryPrimitives.WriteInt64LittleEndian(arrData, value);
            return arrData;
        }

        public static byte[] GetBytes(bool value)
        {
            return new byte[] { (byte)(value ? 1 : 0) };
        }

        public static byte[] GetBytes(string value, int length)
        {
            byte[] arrData = new byte[length];
            byte[] arrText = Encoding.UTF8.GetBytes(value);
            int count = System.Math.Min(length, arrText.Length);
            // A cut goes back to the start of the character it would split.
            while (count < arrText.Length && (arrText[count] & 0xC0) == 0x80)
                --count;
            System.Array.Copy(arrText, arrData, count);
            return arrData;
        }

        public static int GetInt32(List<byte> list)
        {
            return BinaryPrimitives.ReadInt32LittleEndian(Take(list, 4));
        }

        public static uint GetUInt32(List<byte> list)
        {
            return BinaryPrimitives.ReadUInt32LittleEndian(Take(list, 4));
        }

        public static long GetInt64(List<byte> list)
        {
            return BinaryPrimitives.ReadInt64LittleEndian(Take(list, 8));
        }

        public static bool GetBoolean(List<byte> list)
        {
            return Take(list, 1)[0] != 0;
        }

        public static string GetString(List<byte> list, int length)
        {
            return Encoding.UTF8.GetString(Take(list, length)).TrimEnd('\0');
        }

        private static byte[] Take(List<byte> list, int count)
        {
            byte[] arrData = list.GetRange(0, count).ToArray();
            list.RemoveRange(0, count);
            return arrData;
        }
    }
}
