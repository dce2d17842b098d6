/*
 * Computes checksums over byte arrays: a bitwise CRC-32 fed most significant bit first, a variant
 * that first pads the data to a 4-byte multiple, and a reflected CRC-16 returned as two bytes.
 */
using System;

namespace 智能红外控制器配置工具
{
    public class CRC
    {
        public static uint Crc32(byte[] data)
        {
            uint crc = 0xffffffff;
            int i, j;
            for (i = 0; i < data.Length; i++)
            {
                for (j = 0; j < 8; j++)
                {
                    // Data bits enter most significant first; when the register's top bit differs
                    // from the data bit, the shifted register is XORed with 0x04C11DB7.
                    if ((((crc >> 31) & 1) != ((data[i] >> (7 - j)) & 1)))
                        crc = (crc << 1) ^ 0x4c11db7;
                    else
                        crc <<= 1;
                }
            }
            // No final XOR, so empty input returns 0xFFFFFFFF.
            return crc;
        }

        public static uint Crc32Ext(byte[] data)
        {
            if ((data.Length % 4) > 0)
            {
                // Pads with 0xFF up to the next 4-byte boundary, e.g. 6 bytes gets 2 pad bytes and
                // 8 are hashed; the input array stays unchanged.
                int lastData = data.Length % 4;
                byte[] d = new byte[4 - lastData];
                for (int i = 0; i < d.Length; i++) d[i] = 0xFF;
                byte[] extData = new byte[data.Length + d.Length];
                Array.Copy(data, extData, data.Length);
                Array.Copy(d, 0, extData, data.Length, d.Length);
                return Crc32(extData);
            }
            else
            {
                return Crc32(data);
            }
        }

        public static byte[] Crc16ByLen(byte[] byteData, int byteLength)
        {
            byte[] Crc = new byte[2];
            ushort CrcReg = 0xffff;
            int N, M;
            // Only the first byteLength bytes count; zero returns {0xFF, 0xFF}.
            for (M = 0; M < byteLength; M++)
            {
                CrcReg = (ushort)(CrcReg ^ byteData[M]);
                for (N = 0; N < 8; N++)
                {
                    if ((CrcReg & 0x01) == 1)
                    {
                        CrcReg = (ushort)(CrcReg >> 1);
                        CrcReg = (ushort)(CrcReg ^ 0xa001);
                    }
                    else
                    {
                        CrcReg = (ushort)(CrcReg >> 1);
                    }
                }
            }
            // The low byte of the register goes first in the result.
            Crc[1] = (byte)((CrcReg & 0xff00) >> 8);
            Crc[0] = (byte)(CrcReg & 0x00ff);
            return Crc;
        }
    }

}
