// Stand-in for the vendor's PC/SC wrapper CSL.SCRD.NET.SCARD.PCSCLib, which no registry serves.
// Own code, written from Form1's calls, with only the members that Form1 uses. Behind it is no
// real reader: one virtual reader holds the SIM card of SimCard.cs, whose contents come from the
// card image file (sim-card.txt beside the program, or the file that SIM_CARD_IMAGE names).
using System;
using System.IO;

namespace CSL.SCRD.NET.SCARD
{
    public class PCSCLib
    {
        const string ReaderName = "Virtual SIM Reader 0";

        // PC/SC error codes of the situations the stand-in can meet.
        const int InvalidHandle = unchecked((int)0x80100003);
        const int UnknownReader = unchecked((int)0x80100009);
        const int NotConnected = unchecked((int)0x8010000C);

        bool established;
        SimCard card;
        int lastError;
        string lastErrorInfo = "";

        public string SelectedReader { get; set; }

        bool CardConnected
        {
            get { return card != null && card.Powered; }
        }

        static string ImagePath
        {
            get { return Environment.GetEnvironmentVariable("SIM_CARD_IMAGE") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sim-card.txt"); }
        }

        public string[] GetReaderList()
        {
            return File.Exists(ImagePath) ? new[] { ReaderName } : new string[0];
        }

        public void Establish()
        {
            established = true;
            SetError(0, "Context established");
        }

        public void Release()
        {
            established = false;
            SetError(0, "Context released");
        }

        /// <summary>
        /// Connects to SelectedReader and powers the card. The image is read at the first connect
        /// and kept, so writes last until the program ends.
        /// </summary>
        public void Connect()
        {
            if (!established)
                SetError(InvalidHandle, "No context: call Establish first");
            else if (SelectedReader != ReaderName || !File.Exists(ImagePath))
                SetError(UnknownReader, "Unknown reader: " + SelectedReader);
            else
            {
                if (card == null)
                    card = SimCard.Load(ImagePath);
                card.Reset();
                card.Powered = true;
                SetError(0, "Connected to " + ReaderName);
            }
        }

        public void Disconnect()
        {
            if (!CardConnected)
            {
                SetError(NotConnected, "No card connected");
                return;
            }
            card.Powered = false;
            SetError(0, "Disconnected");
        }

        public int GetLastError()
        {
            return lastError;
        }

        public string GetLastErrorInfo()
        {
            return lastErrorInfo;
        }

        public string GetATR()
        {
            return CardConnected ? card.Atr : "XXXX";
        }

        /// <summary>
        /// Sends a command in hex (whitespace ignored) or RST(); the response is the card's answer in
        /// uppercase hex, the data then SW1 SW2, or empty with no card connected.
        /// </summary>
        public void SendAPDU(string command, ref string response)
        {
            if (!CardConnected)
            {
                response = "";
                SetError(NotConnected, "No card connected");
                return;
            }
            response = card.Transmit(command);
            SetError(0, "OK");
        }

        void SetError(int code, string info)
        {
            lastError = code;
            lastErrorInfo = info;
        }
    }
}
