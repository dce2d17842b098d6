/*
 * Checks the three CRC routines against fixed results for the ASCII digits "123456789" and against
 * edge-case inputs.
 */
using System.Text;
using Xunit;

namespace 智能红外控制器配置工具
{
    public class CRCTests
    {
        private static readonly byte[] Check = Encoding.ASCII.GetBytes("123456789");

        [Fact]
        public void Crc32()
        {
            Assert.Equal(0x0376E6E7u, CRC.Crc32(Check));
            Assert.Equal(0xFFFFFFFFu, CRC.Crc32(new byte[0]));
        }

        [Fact]
        public void Crc32Ext()
        {
            Assert.Equal(0xE6409D9Du, CRC.Crc32Ext(Check));
            byte[] words = Encoding.ASCII.GetBytes("12345678");
            // On this eight-byte input the two routines must agree, while on the nine-byte check
            // string they give different results.
            Assert.Equal(CRC.Crc32(words), CRC.Crc32Ext(words));
        }

        [Fact]
        public void Crc16ByLen()
        {
            Assert.Equal(new byte[] { 0x37, 0x4B }, CRC.Crc16ByLen(Check, 9));
            // Only the first len bytes count, so four bytes of the check string must match "1234".
            Assert.Equal(CRC.Crc16ByLen(Encoding.ASCII.GetBytes("1234"), 4), CRC.Crc16ByLen(Check, 4));
            Assert.Equal(new byte[] { 0xFF, 0xFF }, CRC.Crc16ByLen(Check, 0));
        }
    }
}
