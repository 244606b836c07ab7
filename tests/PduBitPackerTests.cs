/*
 * Checks PduBitPacker's packing of seven-bit bytes, eight into seven, its inverse, and its hex
 * conversion.
 */
using System.Linq;
using System.Text;
using PduBitPackerDemo;
using Xunit;

/// <summary>GSM 7-bit packing of message text.</summary>
public class PduBitPackerTests
{
    [Fact]
    public void PacksAndUnpacksTheKnownVector()
    {
        byte[] packed = PduBitPacker.ConvertHexToBytes("E8329BFD4697D9EC37");
        Assert.Equal("E8329BFD4697D9EC37", PduBitPacker.ConvertBytesToHex(PduBitPacker.PackBytes(Encoding.ASCII.GetBytes("hellohello"))));
        Assert.Equal("hellohello", Encoding.ASCII.GetString(PduBitPacker.UnpackBytes(packed)));
    }

    [Fact]
    public void EveryLengthTakesSevenBitsAChar()
    {
        string text = "The quick brown fox jumps 0123";
        for (int n = 1; n <= text.Length; n++)
        {
            byte[] septets = Encoding.ASCII.GetBytes(text.Substring(0, n));
            byte[] packed = PduBitPacker.PackBytes(septets);
            // The packed size is 7n bits rounded up to bytes: n = 10 gives 77 / 8 = 9, the nine
            // bytes of the known vector.
            Assert.Equal((7 * n + 7) / 8, packed.Length);
            byte[] unpacked = PduBitPacker.UnpackBytes(packed);
            Assert.Equal(packed.Length * 8 / 7, unpacked.Length);
            Assert.Equal(septets, unpacked.Take(n));
            // Unpacking gives every whole septet of the bytes, so n = 7 packs into 7 bytes and
            // unpacks to 8, the last of them zero.
            Assert.All(unpacked.Skip(n), b => Assert.Equal(0, b));
        }
    }
}
