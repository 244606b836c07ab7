// Stand-in for a GSM SIM card in the reader of PCSCLib.cs. Its files and ATR come from a card
// image (the format is in sim-card.txt and the README), and it answers class A0 commands as
// GSM 11.11 has them: SELECT, GET RESPONSE, READ and UPDATE RECORD, READ and UPDATE BINARY, and
// the script line RST(). No CHV or access condition is checked. Writes change the card in memory,
// never the image.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace CSL.SCRD.NET.SCARD
{
    class SimCard
    {
        class CardFile
        {
            public string Id;
            public CardFile Parent;
            public List<CardFile> Children = new List<CardFile>();
            public bool IsEf;
            public int RecordLength;
            public List<byte> Data = new List<byte>();
        }

        readonly CardFile mf = new CardFile { Id = "3F00" };
        CardFile currentDf, currentEf;
        byte[] selectResponse = new byte[0];

        public string Atr = "";
        public bool Powered;

        /// <summary>
        /// Reads an image: "#" starts a comment; "ATR hex"; "EF path record-length" (0 for a
        /// transparent EF) followed by one hex line a record, or the whole content.
        /// </summary>
        public static SimCard Load(string path)
        {
            SimCard card = new SimCard();
            CardFile ef = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0)
                    continue;
                string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words[0] == "ATR")
                    card.Atr = string.Concat(words.Skip(1)).ToUpperInvariant();
                else if (words[0] == "EF")
                {
                    ef = card.mf;
                    foreach (string id in words[1].ToUpperInvariant().Split('/').Skip(1))
                    {
                        CardFile parent = ef;
                        ef = parent.Children.Find(c => c.Id == id);
                        if (ef == null)
                        {
                            ef = new CardFile { Id = id, Parent = parent };
                            parent.Children.Add(ef);
                        }
                    }
                    ef.IsEf = true;
                    ef.RecordLength = int.Parse(words[2]);
                }
                else
                    ef.Data.AddRange(FromHex(line));
            }
            card.Reset();
            return card;
        }

        /// <summary>The MF is selected again, as at power-on.</summary>
        public void Reset()
        {
            currentDf = mf;
            currentEf = null;
            selectResponse = new byte[0];
        }

        public string Transmit(string command)
        {
            string text = Regex.Replace(command, @"\s", "").ToUpperInvariant();
            if (text == "RST()")
            {
                Reset();
                return Atr;
            }
            byte[] apdu;
            try
            {
                apdu = FromHex(text);
            }
            catch (FormatException)
            {
                return "6700";
            }
            if (apdu.Length < 5)
                return "6700";
            if (apdu[0] != 0xA0)
                return "6E00";

            int p1 = apdu[2], p2 = apdu[3], p3 = apdu[4];
            byte[] data = apdu.Skip(5).ToArray();
            switch (apdu[1])
            {
                case 0xA4: return Select(data);
                case 0xC0: return p3 > selectResponse.Length ? "6700" : ToHex(selectResponse.Take(p3)) + "9000";
                case 0xB2: return Record(p1, p2, p3, data, false);
                case 0xDC: return Record(p1, p2, p3, data, true);
                case 0xB0: return Binary(p1 << 8 | p2, p3, data, false);
                case 0xD6: return Binary(p1 << 8 | p2, p3, data, true);
                default: return "6D00";
            }
        }

        /// <summary>
        /// The MF, a DF under the MF, or a file under the current DF: 9F0F for an EF, 9F16 for the
        /// MF or a DF, with the file's details kept for GET RESPONSE.
        /// </summary>
        string Select(byte[] data)
        {
            if (data.Length != 2)
                return "6700";
            string id = ToHex(data);
            CardFile file = id == mf.Id ? mf : currentDf.Children.Find(c => c.Id == id) ?? mf.Children.Find(c => c.Id == id);
            if (file == null)
                return "9404";
            byte idHigh = data[0], idLow = data[1];
            if (file.IsEf)
            {
                currentEf = file;
                currentDf = file.Parent;
                int size = file.Data.Count;
                byte structure = (byte)(file.RecordLength == 0 ? 0 : 1);
                selectResponse = new byte[] { 0, 0, (byte)(size >> 8), (byte)size, idHigh, idLow, 4, 0, 0, 0, 0, 1, 2, structure, (byte)file.RecordLength };
                return "9F0F";
            }
            currentDf = file;
            currentEf = null;
            byte type = (byte)(file == mf ? 1 : 2);
            byte dfs = (byte)file.Children.Count(c => !c.IsEf), efs = (byte)file.Children.Count(c => c.IsEf);
            selectResponse = new byte[] { 0, 0, 0, 0, idHigh, idLow, type, 0, 0, 0, 0, 0, 9, 0, dfs, efs, 0, 0, 0, 0, 0, 0 };
            return "9F16";
        }

        /// <summary>READ or UPDATE RECORD, absolute mode (P2 04), on the current linear fixed EF.</summary>
        string Record(int number, int mode, int length, byte[] data, bool update)
        {
            if (currentEf == null)
                return "9400";
            if (currentEf.RecordLength == 0)
                return "9408";
            if (mode != 4)
                return "6B00";
            if (number < 1 || number > currentEf.Data.Count / currentEf.RecordLength)
                return "9402";
            if (length != currentEf.RecordLength || update && data.Length != length)
                return "6700";
            return Access((number - 1) * length, length, data, update);
        }

        /// <summary>READ or UPDATE BINARY on the current transparent EF.</summary>
        string Binary(int offset, int length, byte[] data, bool update)
        {
            if (currentEf == null)
                return "9400";
            if (currentEf.RecordLength != 0)
                return "9408";
            if (offset + length > currentEf.Data.Count)
                return "9402";
            if (update && data.Length != length)
                return "6700";
            return Access(offset, length, data, update);
        }

        string Access(int offset, int length, byte[] data, bool update)
        {
            if (!update)
                return ToHex(currentEf.Data.GetRange(offset, length)) + "9000";
            for (int i = 0; i < length; i++)
                currentEf.Data[offset + i] = data[i];
            return "9000";
        }

        static byte[] FromHex(string hex)
        {
            hex = Regex.Replace(hex, @"\s", "");
            if (hex.Length % 2 == 1)
                throw new FormatException("Odd number of hex digits");
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }

        static string ToHex(IEnumerable<byte> bytes)
        {
            return string.Concat(bytes.Select(b => b.ToString("X2")));
        }
    }
}
