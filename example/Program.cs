/*
 * Prints each argument file's name with its Crc32 and Crc32Ext values and Crc16ByLen bytes over
 * the whole file.
 */
using System;
using System.IO;

namespace 智能红外控制器配置工具
{
    public class Program
    {
        public static void Main(string[] args)
        {
            foreach (string file in args)
            {
                byte[] data = File.ReadAllBytes(file);
                // BitConverter joins bytes with dashes, which become spaces, e.g. "37 4B".
                Console.WriteLine("{0} {1:X8} {2:X8} {3}", file, CRC.Crc32(data), CRC.Crc32Ext(data),
                    BitConverter.ToString(CRC.Crc16ByLen(data, data.Length)).Replace("-", " "));
            }
        }
    }
}
