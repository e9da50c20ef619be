/*
 * Holds one received frame's bytes with the time it arrived, and declares two callback shapes for
 * posting text, the second taking time, length and text separately.
 */
using System;

namespace SerialTool
{
    /// <summary>
    /// 收到的一帧数据
    /// </summary>
    public class Data
    {
        public byte[] data;
        public DateTime time;

        public Data(byte[] data, DateTime time)
        {
            this.data = data;
            this.time = time;
        }
    }

    public delegate void SetTextCallBack(string text);

    public delegate void SetTextSimpleCallBack(string time, string len, string text);
}
