using System;

namespace PduBitPackerDemo
{
    /// <summary>
    /// GSM 7-bit default-alphabet packing of short message text (3GPP TS 23.038): the low seven bits
    /// of septet i go to bit 7·i onward of the packed bytes, least significant bit first. There is no
    /// alphabet translation; the callers pass and take the septets as bytes.
    /// </summary>
    public static class PduBitPacker
    {
        /// <summary>
        /// Two hex digits to a byte: "E832" gives { 0xE8, 0x32 }.
        /// </summary>
        public static byte[] ConvertHexToBytes(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// Two uppercase hex digits a byte: { 0xE8, 0x32 } gives "E832".
        /// </summary>
        public static string ConvertBytesToHex(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }

        /// <summary>
        /// Packs n septets into ceil(7n/8) bytes: "hellohello" gives E8 32 9B FD 46 97 D9 EC 37.
        /// </summary>
        public static byte[] PackBytes(byte[] septets)
        {
            byte[] packed = new byte[(septets.Length * 7 + 7) / 8];
            for (int i = 0; i < septets.Length; i++)
            {
                int bit = i * 7;
                int value = (septets[i] & 0x7F) << (bit % 8);
                packed[bit / 8] |= (byte)value;
                if ((value >> 8) != 0)
                {
                    packed[bit / 8 + 1] |= (byte)(value >> 8);
                }
            }
            return packed;
        }

        /// <summary>
        /// Unpacks n bytes into floor(8n/7) septets, the inverse of PackBytes.
        /// </summary>
        public static byte[] UnpackBytes(byte[] packed)
        {
            byte[] septets = new byte[packed.Length * 8 / 7];
            for (int i = 0; i < septets.Length; i++)
            {
                int bit = i * 7;
                int value = packed[bit / 8] >> (bit % 8);
                if (bit / 8 + 1 < packed.Length)
                {
                    value |= packed[bit / 8 + 1] << (8 - bit % 8);
                }
                septets[i] = (byte)(value & 0x7F);
            }
            return septets;
        }
    }
}
