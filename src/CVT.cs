/*
 * Static helpers join two byte arrays and convert between byte arrays and space-separated hex
 * text. The command rows use StrToHexByte to turn hex-mode commands into the bytes they send.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace SerialTool
{
    /// <summary>
    /// 数据转换
    /// </summary>
    public static class CVT
    {
        /// <summary>
        /// 两个字节数组相连
        /// </summary>
        public static byte[] ByteAdd(byte[] a, byte[] b)
        {
            byte[] result = new byte[a.Length + b.Length];
            a.CopyTo(result, 0);
            b.CopyTo(result, a.Length);
            return result;
        }

        /// <summary>
        /// 字节数组转成十六进制字符串，如 "1B 5B 41 "
        /// </summary>
        public static string ByteToHexStr(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                // Each byte becomes two uppercase digits followed by a space, so the result ends
                // with a space; an empty array gives an empty string.
                sb.Append(b.ToString("X2") + " ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// 十六进制字符串转成字节数组，如 "1b 5b 41"，每两个数字一个字节，
        /// 其它字符作为分隔，分隔前单独的一个数字也是一个字节
        /// </summary>
        public static byte[] StrToHexByte(string hexString)
        {
            List<byte> result = new List<byte>();
            string digits = "";
            // The appended space flushes a trailing lone digit: "1b5" gives 0x1B from "1b", then
            // "5" is left and the space emits 0x05.
            foreach (char c in hexString + " ")
            {
                if (Uri.IsHexDigit(c))
                {
                    digits += c;
                }
                // A byte is emitted once two digits are collected, or when a separator ends a
                // single digit; runs of separators emit nothing because digits is empty.
                if (digits.Length == 2 || (!Uri.IsHexDigit(c) && digits != ""))
                {
                    result.Add(Convert.ToByte(digits, 16));
                    digits = "";
                }
            }
            return result.ToArray();
        }
    }
}
