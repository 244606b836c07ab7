/*
 * Reads, builds and replays GSM SIM files through a PC/SC reader from one ribbon form. Connect
 * selects EF 6F3C (messages) and EF 6F3A (phonebook) under DF 7F10. It writes each file's size,
 * record length and record count into text boxes, which the read, add and save handlers parse
 * again, so a reader must be picked and Connect run first. Read handlers decode READ RECORD
 * replies into rows of the shared listView1, add handlers build hex records as rows, and save
 * handlers write UPDATE RECORD scripts. Other tabs send text lines to the card and turn trace logs
 * into I:/O: pairs that are replayed and compared.
 */
using System;
using System.Collections;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using CSL.SCRD.NET.SCARD;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Beta_Tools_V1._1
{
    /// <summary>
    /// Keeps every control and all card state in one form. listView1 is shared by the message and
    /// phonebook tabs, so its columns are those of the last tab activated. Every handler that reads
    /// rows indexes subitems by position. Message rows carry eleven subitems with the card data
    /// last, and phonebook rows carry seven with the record last.
    /// </summary>
    public class Form1 : Form
    {
        #region *** Declarations ***

        // Variable initialization
        public int MessageFileSize;
        /// <summary>
        /// MessageFileSize and MessageRecordLength hold the message file's size and record length
        /// set by Connect.
        /// </summary>
        public int MessageRecordLength;
        public int Hasil;

        // PCSC.NET　Initialize
        PCSCLib pcsc = new PCSCLib();
        /// <summary>
        /// File.ReadAllLines in Open_File_Compare_Tappping_Click replaces this array with the lines
        /// of the chosen trace file, so the starting size of 10000 does not limit how long a file
        /// can be.
        /// </summary>
        String[] data = new String[10000];
        String[] data2 = new String[10000];
        String[] clean_data = new String[10000];

        // Components declaration
        private Ribbon ribbon1;
        private RibbonTab ribbonTab1;
        private RibbonPanel ribbonPanel2;
        private RibbonTab ribbonTab2;
        private RibbonPanel ribbonPanel7;
        private RibbonPanel ribbonPanel8;
        private RibbonItemGroup ribbonItemGroup1;
        private RibbonTextBox Length_of_Record_SMS_Textbox;
        private RibbonLabel ribbonLabel13;
        private RibbonItemGroup ribbonItemGroup3;
        private RibbonTextBox Num_of_Record_SMS_Textbox;
        private RibbonLabel ribbonLabel11;
        internal RibbonPanel ribbonPanel1;
        private RibbonSeparator ribbonSeparator7;
        private RibbonItemGroup ribbonItemGroup9;
        private RibbonTextBox Sender_Message_U;
        private RibbonLabel ribbonLabel7;
        private RibbonButton ribbonButton8;
        private RibbonSeparator ribbonSeparator1;
        private RibbonTextBox ribbonTextBox2;
        private RibbonLabel ribbonLabel2;
        private RibbonSeparator ribbonSeparator2;
        private RibbonComboBox ribbonComboBox2;
        private RibbonLabel ribbonLabel1;
        private RibbonComboBox ribbonComboBox1;
        private RibbonLabel ribbonLabel9;
        private RibbonTextBox ribbonTextBox1;
        private RibbonLabel ribbonLabel8;
        private RibbonSeparator ribbonSeparator12;
        private RibbonSeparator ribbonSeparator13;
        private RibbonItemGroup ribbonItemGroup4;
        private RibbonTextBox File_Size_Message_Textbox;
        private RibbonLabel ribbonLabel10;
        private RibbonButton ribbonButton5;
        private RibbonItemGroup ribbonItemGroup8;
        private RibbonButton ribbonButton7;
        private RibbonTextBox Write_Message_U;
        private ComboBox Card_List_Reader;
        private TextBox textBox1;
        private Label label1;
        private Label label2;
        private Button Connect_btn;
        private ListView listView1;
        private RibbonButton ribbonButton1;
        private RibbonSeparator ribbonSeparator8;
        private RibbonItemGroup ribbonItemGroup12;
        private RibbonTextBox File_Size_Phonebook_Textbox;
        private RibbonLabel ribbonLabel3;
        private RibbonItemGroup ribbonItemGroup13;
        private RibbonTextBox Length_of_Record_Phonebook_Textbox;
        private RibbonLabel ribbonLabel4;
        private RibbonItemGroup ribbonItemGroup14;
        private RibbonTextBox Num_of_Record_Phonebook_Textbox;
        private RibbonLabel ribbonLabel5;
        private RibbonSeparator ribbonSeparator3;
        private RibbonItemGroup ribbonItemGroup18;
        private RibbonItemGroup ribbonItemGroup19;
        private RibbonItemGroup ribbonItemGroup20;
        private RibbonItemGroup ribbonItemGroup21;
        private RibbonButton ribbonButton10;
        private RibbonTextBox Name_Phonebook_U;
        private RibbonTextBox Number_phonebook_U;
        private RibbonButton ribbonButton15;
        private RibbonButton ribbonButton16;
        private RibbonSeparator ribbonSeparator9;
        private RibbonButton Add_Phonebook_Update;
        private RibbonSeparator ribbonSeparator10;
        private RibbonButton Delete_Phonebook_Update;
        private RibbonSeparator ribbonSeparator11;
        private RibbonButton Save_Phonebook_Update;
        private RibbonButton Read_Phonebook_R;
        private RibbonSeparator ribbonSeparator15;
        private RibbonButton Clear_Phonebook_R;
        private RibbonSeparator ribbonSeparator4;
        private RibbonButton Save_Phonebook_R;
        private RibbonButton Read_Message_R;
        private RibbonSeparator ribbonSeparator16;
        private RibbonButton Clear_Message_R_;
        private RibbonSeparator ribbonSeparator17;
        private RibbonButton Save_Messages_R;
        private RibbonSeparator ribbonSeparator18;
        private RibbonButton ribbonButton6;
        private RibbonSeparator ribbonSeparator19;
        private RibbonButton Update_Message_Add;
        private RibbonSeparator ribbonSeparator20;
        private RibbonButton ribbonButton23;
        private RibbonSeparator ribbonSeparator21;
        private RibbonButton Delete_Message_Update;
        private RibbonButton Delete_Message_U;
        private RibbonComboBox Calendar_Message_U;
        private RibbonButton ribbonButton4;
        private RibbonItemGroup ribbonItemGroup11;
        private RibbonItemGroup ribbonItemGroup10;
        private RibbonButton Date_time_Update;
        private RibbonTextBox Data_Time_textBox;
        private RibbonLabel ribbonLabel12;
        private RibbonLabel ribbonLabel6;
        private RibbonLabel ribbonLabel14;
        private RibbonButton ribbonButton19;
        private RibbonSeparator ribbonSeparator22;
        private RibbonItemGroup ribbonItemGroup2;
        private RibbonLabel Data_Label_SMSC;
        private RibbonButton Telkomsel;
        private RibbonButton XL_Axiata;
        private RibbonButton Indosat_Ooredo;
        private RibbonButton Three;
        private RibbonButton Smartfren;
        private RibbonButton Axis;
        private RibbonButton Date_And_Time_Update;
        private RibbonSeparator ribbonSeparator5;
        private RibbonLabel Label_Sender_Message_U;
        private RibbonLabel ribbonLabel16;
        private RibbonOrbMenuItem ribbonOrbMenuItem1;
        private RibbonButton ribbonButton2;
        private RibbonButton Open_fileAll;
        private RibbonButton Refresh_all;
        private RibbonOrbMenuItem ribbonOrbMenuItem2;
        private RibbonOrbMenuItem ribbonOrbMenuItem3;
        private RibbonButton ribbonButton11;
        private RibbonSeparator ribbonSeparator23;
        private RibbonButton Save_Message_Update;
        private RibbonButton Clear_all;
        private RibbonTab Storage_to_simcard;
        private RibbonPanel ribbonPanel3;
        private RibbonButton Open_File;
        private RibbonPanel ribbonPanel4;
        private RibbonButton Upload_Message;
        private RibbonPanel ribbonPanel5;
        private RibbonButton Upload_phonebook;
        private RichTextBox richTextBox1;
        private RichTextBox richTextBox2;
        private RibbonLabel ribbonLabel15;
        private RibbonLabel ribbonLabel17;
        private GroupBox groupBox1;
        private RibbonPanel ribbonPanel6;
        private RibbonButton Clear_Richth_box;
        private RibbonTab Compare_Tapping;
        private RibbonTab Setting_System;
        private ProgressBar progressBar1;
        private RibbonPanel ribbonPanel9;
        private RibbonPanel ribbonPanel10;
        private RibbonPanel ribbonPanel11;
        private RibbonButton Open_File_Compare_Tappping;
        private RibbonButton Send_Data_Compare_Tapping;
        private RibbonButton ribbonButton12;
        private Label label3;
        private OpenFileDialog openFileDialog1;
        private Button Disconnect_Btn;
        private RibbonPanel ribbonPanel12;
        private RibbonButton Generate_Compare_Tapping;
        private RibbonPanel ribbonPanel13;
        private RibbonButton ribbonButton3;
        private RibbonButton ribbonButton9;
        private RibbonButton ribbonButton13;
        private RibbonButton ribbonButton14;
        private RibbonButton Save_Result_Compare;
        private ContextMenuStrip contextMenuStrip;
        private System.ComponentModel.IContainer components = null;


        #endregion


        #region
        public Form1()
        {
            this.InitializeComponent();
            // Must come after InitializeComponent, which creates ribbon1; before that the theme
            // change would reach a null ribbon.
            this.ChangeTheme();

        }

        /// <summary>
        /// Swaps the ribbon's colour table for MyCoolThemeSkin and repaints. The cast requires
        /// ribbon1.Renderer to be a RibbonProfessionalRenderer; any other renderer type makes it
        /// throw InvalidCastException from the constructor.
        /// </summary>
        private void ChangeTheme()
        {
            ((RibbonProfessionalRenderer)this.ribbon1.Renderer).ColorTable = new MyCoolThemeSkin();
            this.ribbon1.Refresh();
        }
        #endregion


        /// <summary>
        /// Turns hex text into bytes, two digits per byte. An odd-length input gets its first digit
        /// as a byte of its own and the pair loop then starts one character later, so "ABC" gives
        /// 0x0A, 0xBC. A non-hex digit makes Convert throw FormatException.
        /// </summary>
        private static byte[] ConvertHexToBytes(string input)
        {
            byte[] output = new byte[(input.Length + 1) / 2];
            int start = 0;

            if (input.Length % 2 == 1)
            {
                output[0] = (byte)Convert.ToUInt32(input[0].ToString(), 16);
                start = 1;
            }

            for (int i = 0; i < input.Length / 2; i++)
            {
                output[i + start] = Convert.ToByte(input.Substring(i * 2 + start, 2), 16);
            }

            return output;
        }


        /// <summary>
        /// Appends each character's code in lowercase hex with no padding, so the width per
        /// character varies. '9' (0x39) gives "39", but a tab (0x9) gives the single digit "9", and
        /// a code of 256 or more gives three or four digits. Connect passes responses through this
        /// and then ConvertHexToString, which needs exactly two digits per character.
        /// </summary>
        public string toHex(string inp)
        {
            string hexString = string.Empty;
            char[] ch = inp.ToCharArray();
            for (int i = 0; i < ch.Length; i++)
            {
                int value = Convert.ToInt16(ch[i]);
                hexString += string.Format("{0:x}", value);
            }
            return hexString;
        }

        /// <summary>
        /// Adds each digit's value times 16 raised to its place, so "1A" gives 1×16 + 10 = 26. The
        /// text is upper-cased first, so "1a" gives the same. The sum is kept as a double and cast
        /// to int at the end, and an empty string gives 0.
        /// </summary>
        public static int HexadecimalToDecimal(string hex)
        {
            hex = hex.ToUpper();
            int hexLength = hex.Length;
            double dec = 0;
            for (int i = 0; i < hexLength; ++i)
            {
                byte b = (byte)hex[i];
                if (b >= 48 && b <= 57)
                    b -= 48;
                else if (b >= 65 && b <= 70)
                    b -= 55;

                dec += b * Math.Pow(16, ((hexLength - i) - 1));
            }

            return (int)dec;
        }

        /// <summary>
        /// Reverses the two characters of each pair, which is the semi-octet order used for numbers
        /// and timestamps on the card. "1234567F" becomes "214365F7", and applying it again
        /// restores the input. An odd-length input gets a trailing space first, so "123" becomes
        /// "21 3". Callers that need an F filler nibble append it themselves before calling.
        /// </summary>
        private static string StringSwap2(string stringToSwap)
        {
            //pad-> if the length is an odd number, add a space to the end. 
            if ((stringToSwap.Length % 2).Equals(1))
            {
                stringToSwap += " ";
            }

            var firstString = stringToSwap.Where((w, i) => i % 2 == 0);
            var secondString = stringToSwap.Where((w, i) => i % 2 == 1);
            var output = firstString.Zip(secondString, (left, right) => right + left.ToString());
            return string.Concat(output);
        }

        /// <summary>
        /// Writes each character's code as at least two lowercase hex digits, so "AB" gives "4142"
        /// and codes above 255 give more than two. The code passes through ToString and back to
        /// UInt32 before formatting, which leaves its value unchanged.
        /// </summary>
        public static string ConvertStringToHex(string asciiString)
        {
            string hex = "";


            //We obtain the ASCII values of the characters.
            for (int i = 0; i < asciiString.Length; i++)
            {
                char letter = asciiString[i];
                int value = Convert.ToInt32(letter);
                hex += (String.Format("{0:x2}", System.Convert.ToUInt32(value.ToString())));
            }
            return hex;
        }



        /// <summary>
        /// Reads the hex two digits at a time and turns each pair into the char with that code, so
        /// "4142" gives "AB". With an odd-length input the last Substring(0, 2) throws
        /// ArgumentOutOfRangeException, and a non-hex pair throws FormatException.
        /// </summary>
        public static string ConvertHexToString(string HexValue)
        {
            string StrValue = "";
            while (HexValue.Length > 0)
            {
                StrValue += System.Convert.ToChar(System.Convert.ToUInt32(HexValue.Substring(0, 2), 16)).ToString();
                HexValue = HexValue.Substring(2, HexValue.Length - 2);
            }

            return StrValue;
        }

        /// <summary>
        /// Converts hex text of any length to decimal text with no integer limit. decimalOutput
        /// keeps base-10 digits least significant first. For each hex digit, every stored digit is
        /// multiplied by 16 with the hex digit as the first carry, and leftover carry becomes new
        /// digits. For "1A", the list is [1] after '1'; after 'A' it holds 1×16+10 = 26 as [6, 2],
        /// reversed to "26". An empty input gives "0", and a non-hex character throws
        /// FormatException.
        /// </summary>
        private static string HexToDecimal(string hex)
        {
            List<int> decimalOutput = new List<int>() { 0 };
            foreach (var charater in hex)
            {
                int carry = Convert.ToInt32(charater.ToString(), 16);
                for (int i = 0; i < decimalOutput.Count; i++)
                {
                    int sum = decimalOutput[i] * 16 + carry;
                    decimalOutput[i] = sum % 10;
                    carry = sum / 10;
                }

                while (carry > 0)
                {
                    decimalOutput.Add(carry % 10);
                    carry /= 10;
                }
            }

            IEnumerable<char> result = decimalOutput
                                        .Select(d => (char)('0' + d));

            char[] resultArray = result
                                 .Reverse()
                                 .ToArray();

            return new string(resultArray);
        }

        /// <summary>
        /// Gives the bits of a hex value padded to four per hex digit, so leading zeros stay: "04"
        /// → "100" → "00000100". The switches on the first octet and on the type-of-number byte
        /// compare against these eight-character strings. More than eight hex digits make
        /// Convert.ToInt32 throw OverflowException.
        /// </summary>
        public static string hex2bin(string value)
        {
            return Convert.ToString(Convert.ToInt32(value, 16), 2).PadLeft(value.Length * 4, '0');
        }


        public static void encoding()
        {
            // Creates an instance of the UTF7Encoding class.
            System.Text.UTF7Encoding utf7 = new System.Text.UTF7Encoding();

            // Gets the name of the encoding used.
            string encode_name = utf7.EncodingName;
        }


        /// <summary>
        /// ASCIIEncoding replaces every character above 0x7F with '?', so "é" becomes the single
        /// byte 0x3F.
        /// </summary>
        public byte[] ASCIIEncode(string myRegionalData)
        {
            System.Text.ASCIIEncoding encode = new ASCIIEncoding();


            return encode.GetBytes(myRegionalData);



        }


        /// <summary>
        /// Decodes two hex digits at a time into the char with that code, so "48" gives 'H'. The
        /// read handlers pass in unpacked septets, one byte each, and each byte value is used as
        /// the character code as it stands. An odd-length input throws at its last Substring.
        /// </summary>
        public string HEX2ASCII(string hex)
        {
            string res = String.Empty;
            for (int i = 0; i < hex.Length; i = i + 2)
            {
                string Char2Convert = hex.Substring(i, 2);
                int n = Convert.ToInt32(Char2Convert, 16);
                char c = (char)n;
                res += c.ToString();
            }
            return res;
        }




        /// <summary>
        /// Encodes the text as UTF-8 and writes each byte as two lowercase hex digits. "Bob" gives
        /// "426f62", while "é" gives the two bytes "c3a9". Add_Phonebook_U_Click sizes the name
        /// field from this output's length, so a non-ASCII character takes more of the field.
        /// </summary>
        public string ASCIITOHex(string ascii)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(ascii);
            foreach (byte b in bytes)
            {
                result.Append(string.Format("{0:x2}", b));
            }
            return result.ToString();
        }



        /// <summary>
        /// Builds uppercase hex by repeated division by 16, putting each remainder at the front.
        /// For 26 the first remainder is 10, written 'A' as code 10 + 55, then 1, giving "1A". Zero
        /// or a negative number skips the loop and returns an empty string. No leading zero is
        /// added, so callers prefix "0" to one-digit results.
        /// </summary>
        private static string DecimalToHex(long num)
        {
            var builder = new StringBuilder();

            while (num > 0)
            {
                long remainder = num % 16;

                if (remainder > 9)
                {
                    builder.Insert(0, (char)(remainder + 55));
                }
                else
                {
                    builder.Insert(0, remainder);
                }

                num /= 16;
            }

            return builder.ToString();
        }

        //Connecting
        private void ConnectAndDisconnect_btn_Click(object sender, EventArgs e)
        {
            // Any exception in the sequence ends in the "Not Found Reader" box: a missing reader,
            // a response too short for the fixed offsets, or a record length of zero. Text boxes
            // filled before the throw keep their values.
            try
            {
                //---Resource Manager Connect-----------------
                string info = "";
                // Establish creates the resource-manager context, and Connect runs only if that
                // left GetLastError at 0. Neither result stops the rest of the try block; the
                // APDUs below are sent either way.
                pcsc.Establish();

                if (pcsc.GetLastError() == 0)
                    pcsc.Connect();

                info = pcsc.GetLastErrorInfo();

                //---Get ATR-----------------------
                String s = pcsc.GetATR();

                if (s == "XXXX")
                    info = pcsc.GetLastErrorInfo();

                // The box gets a fresh GetATR call; s is only compared with "XXXX".
                textBox1.Text = pcsc.GetATR();


                // Selects the master file 3F00, then DF 7F10, then EF 6F3C. Each A0A4 command is
                // class A0, instruction A4, P1 P2 00 00, Lc 02 and the two-byte file ID. The
                // responses go into locals and are not checked, so the GET RESPONSE below relies
                // on the last select having succeeded.
                string apduSelectFileMF = "A0A40000023F00";
                String output = "";
                pcsc.SendAPDU(apduSelectFileMF, ref output);

                string apduSelectFileDF = "A0A40000027F10";
                String output2 = "";
                pcsc.SendAPDU(apduSelectFileDF, ref output2);

                string apduSelectFileEFMessage = "A0A40000026F3C";
                String output3 = "";
                pcsc.SendAPDU(apduSelectFileEFMessage, ref output3);

                // GET RESPONSE (A0 C0) for 0x0F = 15 bytes fetches the reply to the EF 6F3C
                // select. output4 holds it as hex text, which the fixed character offsets below
                // index into.
                string apduGetFileDetial = "A0C000000F";
                String output4 = "";
                pcsc.SendAPDU(apduGetFileDetial, ref output4);

                // toHex followed by ConvertHexToString returns the same text, since every hex
                // digit has a two-digit character code, so responseHex is the response hex.
                // Characters 4–7 (bytes 3–4) hold the file size, and 28–29 (byte 15) hold the record
                // length.
                string Hexdata = toHex(output4);
                string responseHex = ConvertHexToString(Hexdata);
                string fileSizeHex = Convert.ToString(responseHex[4]) + Convert.ToString(responseHex[5]) + Convert.ToString(responseHex[6]) + Convert.ToString(responseHex[7]);     // File size from characters 4 to 7 of the response
                File_Size_Message_Textbox.TextBoxText = HexToDecimal(fileSizeHex);

                // File size of the message file
                string fileSize = HexToDecimal(fileSizeHex);

                string recordLengthHex = Convert.ToString(responseHex[28]) + Convert.ToString(responseHex[29]);     // Record length from characters 28 and 29 of the response
                string recordLength = HexToDecimal(recordLengthHex);
                Length_of_Record_SMS_Textbox.TextBoxText = recordLength;

                // Convert.ToInt16 throws OverflowException for a size above 32767, and a record
                // length of 0 throws DivideByZeroException; both land in the catch. The count is
                // the floor of size / length, so a size of 0x0DC0 = 3520 with 0xB0 = 176-byte
                // records gives 20 records.
                MessageFileSize = Convert.ToInt16(fileSize);
                MessageRecordLength = Convert.ToInt16(recordLength);
                int recordCount = MessageFileSize / MessageRecordLength;
                Num_of_Record_SMS_Textbox.TextBoxText = Convert.ToString(recordCount);

                // Moves from EF 6F3C back to DF 7F10 and then selects EF 6F3A. Its reply is read
                // at the same offsets as the message file's and fills the phonebook boxes.
                string apduSelectFileDFSMS = "A0A40000027F10";
                String output7 = "";
                pcsc.SendAPDU(apduSelectFileDFSMS, ref output7);

                string apduSelectFilePhonebook = "A0A40000026F3A";
                String output8 = "";
                pcsc.SendAPDU(apduSelectFilePhonebook, ref output8);

                string apduGetFileDetialPhone = "A0C000000F";
                String output9 = "";
                pcsc.SendAPDU(apduGetFileDetialPhone, ref output9);

                string phonebookdetail = toHex(output9);
                string phonebookreader = ConvertHexToString(phonebookdetail);

                string strresultphone = Convert.ToString(phonebookreader[4]) + Convert.ToString(phonebookreader[5]) + Convert.ToString(phonebookreader[6]) + Convert.ToString(phonebookreader[7]);     // File size from characters 4 to 7 of the response
                string phonefilesize;

                phonefilesize = HexToDecimal(strresultphone);
                File_Size_Phonebook_Textbox.TextBoxText = phonefilesize;

                string Hexdataphone = Convert.ToString(phonebookreader[28]) + Convert.ToString(phonebookreader[29]);     // Record length from characters 28 and 29 of the response
                string phonerecordlength;
                phonerecordlength = HexToDecimal(Hexdataphone);
                Length_of_Record_Phonebook_Textbox.TextBoxText = phonerecordlength;

                // Same arithmetic as for messages: a file size of 0x0118 = 280 with 0x1C = 28-byte
                // records shows 10 records.
                int phonefilesize2 = Convert.ToInt16(phonefilesize);
                int phonerecordlength2 = Convert.ToInt16(phonerecordlength);
                int phonenumofrecord = phonefilesize2 / phonerecordlength2;
                Num_of_Record_Phonebook_Textbox.TextBoxText = Convert.ToString(phonenumofrecord);

                // These columns follow the order Read_Message_R fills subitems. They are added only
                // to an empty header, so connecting again or on another tab keeps the columns shown.
                listView1.Show();
                listView1.View = View.Details;
                listView1.FullRowSelect = true;
                if (listView1.Columns.Count == 0)
                {
                    listView1.Columns.Add("Number of Record", 100);
                    listView1.Columns.Add("Type of address of SMSC", 140);
                    listView1.Columns.Add("SMSC number", 120);
                    listView1.Columns.Add("TP-MMS", 100);
                    listView1.Columns.Add("Sender Number", 160);
                    listView1.Columns.Add("TP-PID", 60);
                    listView1.Columns.Add("TP-DCS", 60);
                    listView1.Columns.Add("Date And Time", 140);
                    listView1.Columns.Add("Short Message", 900);
                    listView1.Columns.Add("Length", 50);
                    listView1.Columns.Add("Original Data Receiver from SIM Card", 1700);
                }

            }
            catch (Exception)
            {
                MessageBox.Show("Not Found Reader");

            }
        }



        // Button to read message
        private void Read_Message_Click(object sender, EventArgs e)
        {
            // Reads every record of EF 6F3C into message rows with the same offsets as
            // Read_Message_R_Click, but without a try block. A reader error or a record that fails
            // to parse therefore throws out of the handler. The record count is parsed first, so
            // an empty box throws FormatException before any APDU is sent.
            int MaxRecord = Int32.Parse(Num_of_Record_SMS_Textbox.TextBoxText);

            string apduSelectFileMF = "A0A40000023F00";
            String output = "";
            pcsc.SendAPDU(apduSelectFileMF, ref output);

            string apduSelectFileDFSMS = "A0A40000027F10";
            String output2 = "";
            pcsc.SendAPDU(apduSelectFileDFSMS, ref output2);

            string apduSelectFileEFMessage = "A0A40000026F3C";
            String output3 = "";
            pcsc.SendAPDU(apduSelectFileEFMessage, ref output3);

            string length = Length_of_Record_SMS_Textbox.TextBoxText;
            int value = Convert.ToInt16(length);
            // The record length is written as unpadded uppercase hex (176 → "B0") and used as the
            // Le of READ RECORD. Each command is A0 B2, the record number as two hex digits, mode
            // 04 (absolute) and that length, so record 3 of 176 bytes is "A0B20304B0".
            string hex = value.ToString("X");
            int record_num = Convert.ToInt32(Num_of_Record_SMS_Textbox.TextBoxText);
            for (int rs = 1; rs <= record_num; rs++)
            {
                string resrecord = "A0B2" + rs.ToString("X2") + "04" + hex;

                string resrecord2 = resrecord;
                String outres = "";
                pcsc.SendAPDU(resrecord2, ref outres);
                string res = outres;
                string get1 = " ";
                // The status byte is read as decimal text after a leading space. "00", "01", "03",
                // "05" and "07" select the branches below; other values either match none and add
                // no row, or, like "0A", throw.
                for (int z = 0; z <= 1; z++)
                {
                    get1 += res[z];
                }
                string get2 = get1;
                int get3 = int.Parse(get2);
                if (get3 == 0)
                {
                    ListViewItem item1 = new ListViewItem(rs.ToString());

                    // A free record gets FF in the nine decoded columns and the raw response in
                    // the last one, so its row has the same eleven subitems as a filled one.
                    item1.SubItems.Add("FF");
                    item1.SubItems.Add("FF");
                    item1.SubItems.Add("FF");
                    item1.SubItems.Add("FF");
                    item1.SubItems.Add("FF");
                    item1.SubItems.Add("FF");
                    item1.SubItems.Add("FF");
                    item1.SubItems.Add("FF");
                    item1.SubItems.Add("FF");
                    item1.SubItems.Add(outres);
                    listView1.Items.Add(item1);
                }
                else if (get3 == 1 || get3 == 3)
                {


                    // The second byte is the SMSC length L in bytes, counting the type byte. It is
                    // parsed as decimal text, which matches its hex value only for 00–09. The type
                    // sits at 4–5, the SMSC digits at 6 to 2L+3 and the first octet at 2L+4–2L+5,
                    // so with L = 7 the digits occupy 6–17 and the first octet 18–19.
                    string get1SMSC = " ";
                    for (int z = 2; z <= 3; z++)
                    {
                        get1SMSC += res[z];
                    }
                    string get2SMSC = get1SMSC;
                    int get3SMSC = int.Parse(get2SMSC);
                    string smscNumberText = "";
                    for (int x = 4; x <= get3SMSC * 2 + 4; x++)
                    {
                        smscNumberText += res[x];
                    }
                    string smscNumberText2 = smscNumberText;

                    string smscaType = "";
                    for (int x = 4; x <= 5; x++)
                    {
                        smscaType += res[x];
                    }
                    string smscAType2 = smscaType;

                    // Positions 6 to 2L+3 are the SMSC digits. After the swap and F trim further
                    // down they fill the SMSC number column.
                    string senderNumberText = "";
                    for (int x = 6; x <= get3SMSC * 2 + 3; x++)		   //Sender Number
                    {
                        senderNumberText += res[x];
                    }
                    string senderNumberText2 = senderNumberText;


                    string TP_MMSText = "";
                    for (int x = get3SMSC * 2 + 4; x <= get3SMSC * 2 + 5; x++)
                    {
                        TP_MMSText += res[x];
                    }
                    string TP_MMSText2 = TP_MMSText;
                    string bin = hex2bin(TP_MMSText2);

                    string SMS_DELIVER = "SMS DELIVER";
                    string SMS_SUBMIT = "SMS SUBMIT";
                    string Reserved = "Reserved";

                    string bin2 = bin;
                    string bin3 = "";

                    // Only these exact first-octet bit patterns get a label; any other flag bit
                    // set gives "Not Found". A record built by Update_Message_Add_Click has first
                    // octet 04, "00000100", so it reads back as "Not Found".
                    switch (bin2)
                    {
                        case "00000000":
                            bin3 = SMS_DELIVER;
                            break;

                        case "00000001":
                            bin3 = SMS_SUBMIT;
                            break;

                        case "00000111":
                            bin3 = "bit 0 = 1; bit 1 = 1;" + Reserved + " / Bit no 2 = 1; No more messages are waiting for the MS in this SC" + "/Bit no 3 = 0;" + " The message has not been forwarded and is not a spawned message" + " (or the sending network entity (e.g. an SC) does not support the setting of this bit /" + " Bit no. 5 = 0; A status report shall not be returned to the SME /" + " Bit no. 6 = 0;  The TP-UD field contains only the short message / bit 7 = 0" + " ; TP-Reply-Path parameter is not set in this SMS-SUBMIT/DELIVER";
                            break;

                        default:
                            bin3 = "Not Found";
                            break;
                    }


                    // The byte at 2L+6 is the hex count n of address digits, for example 0B = 11.
                    // An odd count is raised to the next even number because the digits are stored
                    // two per byte with an F filler, so 11 digits take 12 characters.
                    string tppid_text = "";
                    for (int x = get3SMSC * 2 + 6; x <= get3SMSC * 2 + 7; x++)
                    {
                        tppid_text += res[x];
                    }
                    string tppid_text2 = tppid_text;
                    string conv = HexToDecimal(tppid_text2);

                    int ololi = Convert.ToInt16(conv);
                    if (ololi % 2 == 1)			// round an odd digit count up to an even one
                    {
                        ololi = ololi + 1;
                    }

                    // From 2L+8 the fields follow one another: the address type byte, n address
                    // characters from 2L+10, one byte at 2L+10+n, one byte at 2L+12+n and fourteen
                    // timestamp characters from 2L+14+n. With L = 7 and n = 12 the timestamp spans
                    // 40 to 53.
                    string tpdsc_text = "";
                    for (int x = get3SMSC * 2 + 8; x <= get3SMSC * 2 + 8 + 1; x++)
                    {
                        tpdsc_text += res[x];
                    }
                    string tpdsc_text2 = tpdsc_text;

                    string timervalid_text = "";
                    for (int x = get3SMSC * 2 + 8 + 1 + 1; x <= get3SMSC * 2 + 8 + 1 + 1 + ololi - 1; x++)
                    {
                        timervalid_text += res[x];
                    }
                    string timervalid_text2 = StringSwap2(timervalid_text);

                    string dataijuk_text = "";
                    for (int x = get3SMSC * 2 + 8 + 1 + 1 + ololi - 1 + 1; x <= get3SMSC * 2 + 8 + 1 + 1 + ololi - 1 + 1 + 1; x++)
                    {
                        dataijuk_text += res[x];
                    }
                    string dataijuk_text2 = dataijuk_text;

                    string time_stamp_text = "";
                    for (int x = get3SMSC * 2 + 8 + 1 + 1 + ololi - 1 + 1 + 1 + 1; x <= get3SMSC * 2 + 8 + 1 + 1 + ololi - 1 + 1 + 1 + 1 + 1; x++)
                    {
                        time_stamp_text += res[x];
                    }
                    string time_stamp_text2 = time_stamp_text;

                    string close_text = "";
                    for (int x = get3SMSC * 2 + 8 + 1 + 1 + ololi - 1 + 1 + 1 + 1 + 1 + 1; x <= get3SMSC * 2 + 8 + 1 + 1 + ololi - 1 + 1 + 1 + 1 + 1 + 14; x++)
                    {
                        close_text += res[x];
                    }
                    // After the pair swap the timestamp reads yy MM dd hh mm ss followed by a zone
                    // byte. The date is built as dd/MM/yy from pairs 4–5, 2–3 and 0–1, the time as
                    // hh:mm:ss from 6–11, and the zone pair is left out.
                    string close_text2 = StringSwap2(close_text);
                    string year = close_text2[4].ToString() + close_text2[5].ToString() + "/" + close_text2[2].ToString() + close_text2[3].ToString() + "/" + close_text2[0].ToString() + close_text2[1].ToString();
                    string time = close_text2[6].ToString() + close_text2[7].ToString() + ":" + close_text2[8].ToString() + close_text2[9].ToString() + ":" + close_text2[10].ToString() + close_text2[11].ToString();
                    string datetime = year + "  " + time;


                    // UDL sits at 2L+28+n and counts septets. The slice after it takes 2×UDL −
                    // 2×(UDL/8) characters from 2L+30+n, so UDL = 5 takes 10 characters, the 5
                    // bytes that 35 bits fill.
                    string udl_text = "";
                    for (int x = get3SMSC * 2 + 8 + 1 + 1 + ololi - 1 + 1 + 1 + 1 + 1 + 14 + 1; x <= get3SMSC * 2 + 8 + 1 + 1 + ololi - 1 + 1 + 1 + 1 + 1 + 14 + 1 + 1; x++)
                    {
                        udl_text += res[x];
                    }
                    string udl_text2 = udl_text;
                    int udl = HexadecimalToDecimal(udl_text);
                    string udl2 = udl.ToString();

                    int byteToEncode = udl / 8;
                    byteToEncode = byteToEncode * 2;

                    string message_text = "";
                    for (int x = get3SMSC * 2 + 8 + 1 + 1 + ololi - 1 + 1 + 1 + 1 + 1 + 14 + 1 + 1 + 1; x <= get3SMSC * 2 + 8 + 1 + 1 + ololi - 1 + 1 + 1 + 1 + 1 + 14 + 1 + 1 + udl * 2 - byteToEncode; x++)
                    {
                        message_text += res[x];
                    }
                    string message_text2 = message_text;
                    // The packed septets are unpacked to one byte each, and those byte values are
                    // then read as character codes.
                    byte[] messageBytes = PduBitPackerDemo.PduBitPacker.ConvertHexToBytes(message_text2);
                    byte[] unpackedBytes = PduBitPackerDemo.PduBitPacker.UnpackBytes(messageBytes);
                    string unpackedHex = PduBitPackerDemo.PduBitPacker.ConvertBytesToHex(unpackedBytes);
                    string message_text4 = HEX2ASCII(unpackedHex);

                    // Trailing F filler is cut from the swapped address digits and then from the
                    // swapped SMSC digits, so odd-length numbers show without the padding nibble.
                    char[] MyChar = { 'F' };
                    timervalid_text2 = timervalid_text2.TrimEnd(MyChar);
                    senderNumberText = StringSwap2(senderNumberText);
                    char[] MyChar2 = { 'F' };
                    senderNumberText = senderNumberText.TrimEnd(MyChar2);

                    ListViewItem item1 = new ListViewItem(rs.ToString());
                    item1.SubItems.Add(smscAType2);
                    item1.SubItems.Add(senderNumberText);
                    item1.SubItems.Add(bin3);
                    item1.SubItems.Add(timervalid_text2);
                    item1.SubItems.Add(dataijuk_text2);
                    item1.SubItems.Add(time_stamp_text2);
                    item1.SubItems.Add(datetime);
                    item1.SubItems.Add(message_text4);
                    item1.SubItems.Add(udl2);
                    item1.SubItems.Add(outres);
                    listView1.Items.Add(item1);
                }
                else if (get3 == 5 || get3 == 7)
                {
                    // Sent and unsent records use the SMS-SUBMIT offsets also used in
                    // Read_Message_R_Click. The byte at 2L+6 and the type byte at 2L+10 are passed
                    // over, the destination digit count is at 2L+8 and its digits start at 2L+12.
                    // PID, DCS and UDL follow the digits with nothing between DCS and UDL.
                    string get1SMSC = " ";
                    for (int z = 2; z <= 3; z++)
                    {
                        get1SMSC += res[z];
                    }
                    int get3SMSC = int.Parse(get1SMSC);

                    string smscaType = "";
                    for (int x = 4; x <= 5; x++)
                    {
                        smscaType += res[x];
                    }

                    string senderNumberText = "";
                    for (int x = 6; x <= get3SMSC * 2 + 3; x++)
                    {
                        senderNumberText += res[x];
                    }

                    string TP_MMSText = "";
                    for (int x = get3SMSC * 2 + 4; x <= get3SMSC * 2 + 5; x++)
                    {
                        TP_MMSText += res[x];
                    }
                    string bin = hex2bin(TP_MMSText);

                    string bin3 = "";
                    switch (bin)
                    {
                        case "00000000":
                            bin3 = "SMS DELIVER";
                            break;

                        case "00000010":
                        case "00000001":
                            bin3 = "SMS SUBMIT";
                            break;

                        case "00000111":
                            bin3 = "bit 0 = 1; bit 1 = 1;" + "Reserved" + " / Bit no 2 = 1; No more messages are waiting for the MS in this SC" + "/Bit no 3 = 0;" + " The message has not been forwarded and is not a spawned message" + " (or the sending network entity (e.g. an SC) does not support the setting of this bit /" + " Bit no. 5 = 0; A status report shall not be returned to the SME /" + " Bit no. 6 = 0;  The TP-UD field contains only the short message / bit 7 = 0" + " ; TP-Reply-Path parameter is not set in this SMS-SUBMIT/DELIVER";
                            break;

                        default:
                            bin3 = "Not Found";
                            break;
                    }

                    // Destination number length
                    string destLengthText = "";
                    for (int x = get3SMSC * 2 + 8; x <= get3SMSC * 2 + 9; x++)
                    {
                        destLengthText += res[x];
                    }
                    int destLength = Convert.ToInt32(HexToDecimal(destLengthText));
                    if (destLength % 2 == 1)
                    {
                        destLength = destLength + 1;
                    }

                    // Destination number
                    string destNumberText = "";
                    for (int x = get3SMSC * 2 + 12; x <= get3SMSC * 2 + destLength + 11; x++)
                    {
                        destNumberText += res[x];
                    }
                    string destNumberText2 = StringSwap2(destNumberText);

                    string pidText = "";
                    for (int x = get3SMSC * 2 + destLength + 12; x <= get3SMSC * 2 + destLength + 13; x++)
                    {
                        pidText += res[x];
                    }

                    string dcsText = "";
                    for (int x = get3SMSC * 2 + destLength + 14; x <= get3SMSC * 2 + destLength + 15; x++)
                    {
                        dcsText += res[x];
                    }

                    string udlText = "";
                    for (int x = get3SMSC * 2 + destLength + 16; x <= get3SMSC * 2 + destLength + 17; x++)
                    {
                        udlText += res[x];
                    }
                    int udl = Convert.ToInt32(HexToDecimal(udlText));

                    int byteToEncode = udl / 8;
                    byteToEncode = byteToEncode * 2;

                    // The slice end here is inclusive, so the slice runs one character past the
                    // packed bytes and its length is odd. The F appended below makes it even
                    // again; Read_Message_R_Click stops one character earlier.
                    string message_text = "";
                    for (int x = get3SMSC * 2 + destLength + 18; x <= get3SMSC * 2 + destLength + 18 + udl * 2 - byteToEncode; x++)
                    {
                        message_text += res[x];
                    }
                    if (message_text.Length % 2 == 1)
                    {
                        message_text = message_text + "F";
                    }
                    byte[] messageBytes = PduBitPackerDemo.PduBitPacker.ConvertHexToBytes(message_text);
                    byte[] unpackedBytes = PduBitPackerDemo.PduBitPacker.UnpackBytes(messageBytes);
                    string unpackedHex = PduBitPackerDemo.PduBitPacker.ConvertBytesToHex(unpackedBytes);
                    string message_text4 = HEX2ASCII(unpackedHex);

                    destNumberText2 = destNumberText2.TrimEnd('F');
                    int messageLength = message_text4.Length;

                    // The date column gets the fixed text "Relative", and the length column gets
                    // the count of decoded characters rather than the UDL value.
                    ListViewItem item1 = new ListViewItem(rs.ToString());
                    item1.SubItems.Add(smscaType);
                    item1.SubItems.Add(StringSwap2(senderNumberText));
                    item1.SubItems.Add(bin3);
                    item1.SubItems.Add(destNumberText2);
                    item1.SubItems.Add(pidText);
                    item1.SubItems.Add(dcsText);
                    item1.SubItems.Add("Relative");
                    item1.SubItems.Add(message_text4);
                    item1.SubItems.Add(messageLength.ToString());
                    item1.SubItems.Add(outres);
                    listView1.Items.Add(item1);
                }

            }
        }



        // clear message list and columns
        private void Clear_Message_R_Click(object sender, EventArgs e)
        {
            // Also removes the columns, so rows added afterwards stay invisible until a tab switch
            // or Connect adds columns again.
            listView1.Items.Clear();
            listView1.Columns.Clear();
        }

        // button hapus message
        private void Clear_Message_R__Click(object sender, EventArgs e)
        {
            // Removes rows only; the columns set by the last tab stay.
            listView1.Items.Clear();
        }


        private void Save_Message_R_Click(object sender, EventArgs e)
        {

        }

        // button save message
        private void Save_Messages_R_Click(object sender, EventArgs e)
        {
            int i = 1;
            // Both boxes are parsed before the dialog opens, so empty boxes throw FormatException
            // here.
            int to = Convert.ToInt16(Num_of_Record_SMS_Textbox.TextBoxText);
            int length = int.Parse(Length_of_Record_SMS_Textbox.TextBoxText);
            string hex = length.ToString("X");

            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "text document |* .txt";
            savefile.ValidateNames = true;
            using (SaveFileDialog sfd = savefile)
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    using (TextWriter tw = new StreamWriter(sfd.FileName, false, Encoding.UTF8))
                    {
                        // The while body runs at most once. A count of 0 writes nothing; otherwise
                        // foreach writes every row of listView1 in list order and break ends the
                        // loop, so the count does not limit the rows written.
                        while (i <= to)
                        {
                            foreach (ListViewItem item in listView1.Items)
                            {
                                // Each row needs at least nine subitems, so rows built by the
                                // phonebook tab, which have seven, throw
                                // ArgumentOutOfRangeException. Columns 0–4 go on one line and 5–8
                                // on a second line indented by two tabs; the UDL and the raw
                                // response are not written.
                                tw.WriteLine(item.SubItems[0].Text + "\t"
                                    + item.SubItems[1].Text + "\t"
                                    + item.SubItems[2].Text + "\t"
                                    + item.SubItems[3].Text + "\t"
                                    + item.SubItems[4].Text + "\n\t\t"
                                    + item.SubItems[5].Text + "\t"
                                    + item.SubItems[6].Text + "\t"
                                    + item.SubItems[7].Text + "\t"
                                    + item.SubItems[8].Text);
                                i++;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // button baca message
        private void Read_Message_R_Click(object sender, EventArgs e)
        {
            try
            {
                // Parsing the count first makes an empty box throw into the catch before any APDU.
                // The catch shows "Cek Reader" for every kind of failure, and rows already added
                // stay in the list.
                int MaxRecord = Int32.Parse(Num_of_Record_SMS_Textbox.TextBoxText);

                string apduSelectFileMF = "A0A40000023F00";
                String output = "";
                pcsc.SendAPDU(apduSelectFileMF, ref output);

                string apduSelectFileDFSMS = "A0A40000027F10";
                String output2 = "";
                pcsc.SendAPDU(apduSelectFileDFSMS, ref output2);

                string apduSelectFileEFMessage = "A0A40000026F3C";
                String output3 = "";
                pcsc.SendAPDU(apduSelectFileEFMessage, ref output3);

                string length = Length_of_Record_SMS_Textbox.TextBoxText;
                int value = Convert.ToInt16(length);
                string hex = value.ToString("X");
                int record_num = Convert.ToInt32(Num_of_Record_SMS_Textbox.TextBoxText);
                for (int rs = 1; rs <= record_num; rs++)
                {
                    // READ RECORD in absolute mode, with the record number as two hex digits and
                    // the unpadded record-length hex as Le; record 10 of 176 bytes is
                    // "A0B20A04B0".
                    string apduReadRecord = "A0B2" + rs.ToString("X2") + "04" + hex;

                    String res = "";
                    pcsc.SendAPDU(apduReadRecord, ref res);
                    // The first two characters are the record status byte. int.Parse accepts the
                    // leading space and reads the digits as decimal, so "00" gives 0 (free), "01"
                    // gives 1 and "05" gives 5. Only 0, the received 1 and 3 (read, unread) and
                    // the sent 5 and 7 (sent, unsent) produce a row. Other decimal values are
                    // passed over, and a byte such as "0A" throws.
                    string statusText = " ";
                    for (int z = 0; z <= 1; z++)
                    {
                        statusText += res[z];
                    }
                    int status = int.Parse(statusText);
                    if (status == 0)
                    {
                        ListViewItem item1 = new ListViewItem(rs.ToString());

                        item1.SubItems.Add("FF");
                        item1.SubItems.Add("FF");
                        item1.SubItems.Add("FF");
                        item1.SubItems.Add("FF");
                        item1.SubItems.Add("FF");
                        item1.SubItems.Add("FF");
                        item1.SubItems.Add("FF");
                        item1.SubItems.Add("FF");
                        item1.SubItems.Add("FF");
                        item1.SubItems.Add(res);
                        listView1.Items.Add(item1);
                    }
                    else if (status == 1 || status == 3)
                    {


                        // Every later offset is computed from 2L, so L = 7 puts the first octet at
                        // 18–19 and the sender digit count at 20–21.
                        string smscLengthText = " ";
                        for (int z = 2; z <= 3; z++)
                        {
                            smscLengthText += res[z];
                        }
                        int smscLength = int.Parse(smscLengthText);
                        string smscNumberText = "";
                        for (int x = 4; x <= smscLength * 2 + 4; x++)
                        {
                            smscNumberText += res[x];
                        }

                        string smscaType = "";
                        for (int x = 4; x <= 5; x++)
                        {
                            smscaType += res[x];
                        }

                        // Positions 6 to 2L+3 hold the L − 1 bytes of SMSC digits in semi-octet
                        // order. They are swapped and F-trimmed only after the message text is
                        // decoded.
                        string smscDigitsText = "";
                        for (int x = 6; x <= smscLength * 2 + 3; x++)		   //SMSC number
                        {
                            smscDigitsText += res[x];
                        }


                        string TP_MMSText = "";
                        for (int x = smscLength * 2 + 4; x <= smscLength * 2 + 5; x++)
                        {
                            TP_MMSText += res[x];
                        }
                        string bin = hex2bin(TP_MMSText);

                        string SMS_DELIVER = "SMS DELIVER";
                        string SMS_SUBMIT = "SMS SUBMIT";
                        string Reserved = "Reserved";

                        string messageType = "";

                        // Only the exact patterns listed here are named. This branch names
                        // "00000001" SMS SUBMIT, while the sent branch also accepts "00000010".
                        switch (bin)
                        {
                            case "00000000":
                                messageType = SMS_DELIVER;
                                break;

                            case "00000001":
                                messageType = SMS_SUBMIT;
                                break;

                            case "00000111":
                                messageType = "bit 0 = 1; bit 1 = 1;" + Reserved + " / Bit no 2 = 1; No more messages are waiting for the MS in this SC" + "/Bit no 3 = 0;" + " The message has not been forwarded and is not a spawned message" + " (or the sending network entity (e.g. an SC) does not support the setting of this bit /" + " Bit no. 5 = 0; A status report shall not be returned to the SME /" + " Bit no. 6 = 0;  The TP-UD field contains only the short message / bit 7 = 0" + " ; TP-Reply-Path parameter is not set in this SMS-SUBMIT/DELIVER";
                                break;

                            default:
                                messageType = "Not Found";
                                break;
                        }


                        // This byte counts address digits in hex, not bytes: "0B" is 11 digits and
                        // becomes 12 characters after the round-up. Every offset after it adds
                        // this even count n.
                        string senderLengthText = "";
                        for (int x = smscLength * 2 + 6; x <= smscLength * 2 + 7; x++)
                        {
                            senderLengthText += res[x];
                        }
                        string conv = HexToDecimal(senderLengthText);

                        int senderLength = Convert.ToInt16(conv);
                        if (senderLength % 2 == 1)			// round an odd digit count up to an even one
                        {
                            senderLength = senderLength + 1;
                        }

                        string senderTypeText = "";
                        for (int x = smscLength * 2 + 8; x <= smscLength * 2 + 8 + 1; x++)
                        {
                            senderTypeText += res[x];
                        }

                        // The sender digits run for n characters from 2L+10. StringSwap2 puts each
                        // pair back in reading order, and the trailing F of an odd count is
                        // trimmed after decoding.
                        string senderNumberText = "";
                        for (int x = smscLength * 2 + 8 + 1 + 1; x <= smscLength * 2 + 8 + 1 + 1 + senderLength - 1; x++)
                        {
                            senderNumberText += res[x];
                        }
                        string senderNumberText2 = StringSwap2(senderNumberText);

                        string pidText = "";
                        // The next two fields are one byte (two characters) each, pidText
                        // and then dcsText. They go to the sixth and seventh columns
                        // unconverted.
                        for (int x = smscLength * 2 + 8 + 1 + 1 + senderLength - 1 + 1; x <= smscLength * 2 + 8 + 1 + 1 + senderLength - 1 + 1 + 1; x++)
                        {
                            pidText += res[x];
                        }

                        string dcsText = "";
                        for (int x = smscLength * 2 + 8 + 1 + 1 + senderLength - 1 + 1 + 1 + 1; x <= smscLength * 2 + 8 + 1 + 1 + senderLength - 1 + 1 + 1 + 1 + 1; x++)
                        {
                            dcsText += res[x];
                        }

                        // Fourteen characters from 2L+14+n. After the swap the pairs read yy, MM,
                        // dd, hh, mm, ss and zone, and the zone pair goes into neither the date
                        // nor the time text.
                        string timestampText = "";
                        for (int x = smscLength * 2 + 8 + 1 + 1 + senderLength - 1 + 1 + 1 + 1 + 1 + 1; x <= smscLength * 2 + 8 + 1 + 1 + senderLength - 1 + 1 + 1 + 1 + 1 + 14; x++)
                        {
                            timestampText += res[x];
                        }
                        string timestampText2 = StringSwap2(timestampText);
                        string date = timestampText2[4].ToString() + timestampText2[5].ToString() + "/" + timestampText2[2].ToString() + timestampText2[3].ToString() + "/" + timestampText2[0].ToString() + timestampText2[1].ToString();
                        string time = timestampText2[6].ToString() + timestampText2[7].ToString() + ":" + timestampText2[8].ToString() + timestampText2[9].ToString() + ":" + timestampText2[10].ToString() + timestampText2[11].ToString();
                        string datetime = date + "  " + time;


                        string udl_text = "";
                        // UDL sits right after the timestamp, at 2L+senderLength+28, and counts
                        // septets rather than bytes.
                        for (int x = smscLength * 2 + 8 + 1 + 1 + senderLength - 1 + 1 + 1 + 1 + 1 + 14 + 1; x <= smscLength * 2 + 8 + 1 + 1 + senderLength - 1 + 1 + 1 + 1 + 1 + 14 + 1 + 1; x++)
                        {
                            udl_text += res[x];
                        }
                        int udl = HexadecimalToDecimal(udl_text);
                        string udl2 = udl.ToString();

                        // Packed 7-bit text takes UDL − UDL/8 bytes (integer division), which
                        // equals ceil(7×UDL/8). With UDL = 10 that is 10 − 1 = 9 bytes, or 18
                        // characters, so the slice below runs from 2L+senderLength+30 to
                        // 2L+senderLength+47.
                        int byteToEncode = udl / 8;
                        byteToEncode = byteToEncode * 2;

                        string message_text = "";
                        for (int x = smscLength * 2 + 8 + 1 + 1 + senderLength - 1 + 1 + 1 + 1 + 1 + 14 + 1 + 1 + 1; x <= smscLength * 2 + 8 + 1 + 1 + senderLength - 1 + 1 + 1 + 1 + 1 + 14 + 1 + 1 + udl * 2 - byteToEncode; x++)
                        {
                            message_text += res[x];
                        }
                        // PduBitPacker unpacks the septets to one byte each, and HEX2ASCII then
                        // takes each byte value directly as a character code.
                        byte[] messageBytes = PduBitPackerDemo.PduBitPacker.ConvertHexToBytes(message_text);
                        byte[] unpackedBytes = PduBitPackerDemo.PduBitPacker.UnpackBytes(messageBytes);
                        string unpackedHex = PduBitPackerDemo.PduBitPacker.ConvertBytesToHex(unpackedBytes);
                        string messageText = HEX2ASCII(unpackedHex);

                        senderNumberText2 = senderNumberText2.TrimEnd('F');
                        smscDigitsText = StringSwap2(smscDigitsText);
                        smscDigitsText = smscDigitsText.TrimEnd('F');

                        // The subitem order follows the message columns: SMSC address type, SMSC
                        // digits, first-octet label, sender, PID, DCS, date and time, text, UDL,
                        // and the raw response with its status word.
                        ListViewItem item1 = new ListViewItem(rs.ToString());
                        item1.SubItems.Add(smscaType);
                        item1.SubItems.Add(smscDigitsText);
                        item1.SubItems.Add(messageType);
                        item1.SubItems.Add(senderNumberText2);
                        item1.SubItems.Add(pidText);
                        item1.SubItems.Add(dcsText);
                        item1.SubItems.Add(datetime);
                        item1.SubItems.Add(messageText);
                        item1.SubItems.Add(udl2);
                        item1.SubItems.Add(res);
                        listView1.Items.Add(item1);
                    }
                    else if (status == 5 || status == 7)
                    {
                        // Sent and unsent records are read as SMS-SUBMIT. The byte at 2L+6 and the
                        // destination type byte at 2L+10 are passed over, and the destination
                        // digit count sits at 2L+8. With L = 7 and 11 destination digits (raised
                        // to 12), the digits span 26–37, and PID, DCS and UDL start at 38, 40 and
                        // 42 with the text from 44.
                        string smscLengthText = " ";
                        for (int z = 2; z <= 3; z++)
                        {
                            smscLengthText += res[z];
                        }
                        int smscLength = int.Parse(smscLengthText);

                        string smscaType = "";
                        for (int x = 4; x <= 5; x++)
                        {
                            smscaType += res[x];
                        }

                        string smscDigitsText = "";
                        for (int x = 6; x <= smscLength * 2 + 3; x++)
                        {
                            smscDigitsText += res[x];
                        }

                        string TP_MMSText = "";
                        for (int x = smscLength * 2 + 4; x <= smscLength * 2 + 5; x++)
                        {
                            TP_MMSText += res[x];
                        }
                        string bin = hex2bin(TP_MMSText);

                        string messageType = "";
                        switch (bin)
                        {
                            case "00000000":
                                messageType = "SMS DELIVER";
                                break;

                            case "00000010":
                            case "00000001":
                                messageType = "SMS SUBMIT";
                                break;

                            case "00000111":
                                messageType = "bit 0 = 1; bit 1 = 1;" + "Reserved" + " / Bit no 2 = 1; No more messages are waiting for the MS in this SC" + "/Bit no 3 = 0;" + " The message has not been forwarded and is not a spawned message" + " (or the sending network entity (e.g. an SC) does not support the setting of this bit /" + " Bit no. 5 = 0; A status report shall not be returned to the SME /" + " Bit no. 6 = 0;  The TP-UD field contains only the short message / bit 7 = 0" + " ; TP-Reply-Path parameter is not set in this SMS-SUBMIT/DELIVER";
                                break;

                            default:
                                messageType = "Not Found";
                                break;
                        }

                        // Destination number length
                        string destLengthText = "";
                        for (int x = smscLength * 2 + 8; x <= smscLength * 2 + 9; x++)
                        {
                            destLengthText += res[x];
                        }
                        int destLength = Convert.ToInt32(HexToDecimal(destLengthText));
                        if (destLength % 2 == 1)
                        {
                            destLength = destLength + 1;
                        }

                        // Destination number
                        string destNumberText = "";
                        // The destination digits start two characters after the count byte, past
                        // the type byte, and run for the even count destLength.
                        for (int x = smscLength * 2 + 12; x <= smscLength * 2 + destLength + 11; x++)
                        {
                            destNumberText += res[x];
                        }
                        string destNumberText2 = StringSwap2(destNumberText);

                        string pidText = "";
                        for (int x = smscLength * 2 + destLength + 12; x <= smscLength * 2 + destLength + 13; x++)
                        {
                            pidText += res[x];
                        }

                        string dcsText = "";
                        for (int x = smscLength * 2 + destLength + 14; x <= smscLength * 2 + destLength + 15; x++)
                        {
                            dcsText += res[x];
                        }

                        string udlText = "";
                        for (int x = smscLength * 2 + destLength + 16; x <= smscLength * 2 + destLength + 17; x++)
                        {
                            udlText += res[x];
                        }
                        int udl = Convert.ToInt32(HexToDecimal(udlText));

                        int byteToEncode = udl / 8;
                        byteToEncode = byteToEncode * 2;

                        string message_text = "";
                        // The slice covers the packed bytes, as in the status 1 branch: with UDL = 10
                        // it takes 18 characters.
                        for (int x = smscLength * 2 + destLength + 18; x < smscLength * 2 + destLength + 18 + udl * 2 - byteToEncode; x++)
                        {
                            message_text += res[x];
                        }
                        if (message_text.Length % 2 == 1)
                        {
                            message_text = message_text + "F";
                        }
                        byte[] messageBytes = PduBitPackerDemo.PduBitPacker.ConvertHexToBytes(message_text);
                        byte[] unpackedBytes = PduBitPackerDemo.PduBitPacker.UnpackBytes(messageBytes);
                        string unpackedHex = PduBitPackerDemo.PduBitPacker.ConvertBytesToHex(unpackedBytes);
                        string messageText = HEX2ASCII(unpackedHex);

                        destNumberText2 = destNumberText2.TrimEnd('F');
                        int messageLength = messageText.Length;

                        // Unlike the received branch, the SMSC digits here are swapped but not
                        // F-trimmed, the date column holds "Relative", and the length column
                        // counts decoded characters.
                        ListViewItem item1 = new ListViewItem(rs.ToString());
                        item1.SubItems.Add(smscaType);
                        item1.SubItems.Add(StringSwap2(smscDigitsText));
                        item1.SubItems.Add(messageType);
                        item1.SubItems.Add(destNumberText2);
                        item1.SubItems.Add(pidText);
                        item1.SubItems.Add(dcsText);
                        item1.SubItems.Add("Relative");
                        item1.SubItems.Add(messageText);
                        item1.SubItems.Add(messageLength.ToString());
                        item1.SubItems.Add(res);
                        listView1.Items.Add(item1);
                    }

                }
            }
            catch (Exception)
            {
                MessageBox.Show("Cek Reader");
            }
        }




        // button baca phonebook
        private void Read_Phonebook_R_Click(object sender, EventArgs e)
        {
            // Reads every record of EF 6F3A and adds one row per record. In both empty and filled
            // rows the raw response sits at subitem 5, matching the phonebook tab's columns, and
            // the record without its status word at subitem 6 for Save_Phonebook_Update. Any
            // exception ends the loop with "Cek Reader".
            try
            {

                // The count is parsed before any card command, so an empty box throws straight
                // into the catch.
                int MaxRecord = Int32.Parse(Num_of_Record_Phonebook_Textbox.TextBoxText);

                string apduSelectFileMF = "A0A40000023F00";
                String output = "";
                pcsc.SendAPDU(apduSelectFileMF, ref output);

                string apduSelectFileDFSMS = "A0A40000027F10";
                String output2 = "";
                pcsc.SendAPDU(apduSelectFileDFSMS, ref output2);

                string apduSelectFileEFMessage = "A0A40000026F3A";
                String output3 = "";
                pcsc.SendAPDU(apduSelectFileEFMessage, ref output3);

                int i = 1;
                int to = Convert.ToInt16(Num_of_Record_Phonebook_Textbox.TextBoxText);
                int length = Int32.Parse(Length_of_Record_Phonebook_Textbox.TextBoxText);
                string hex = length.ToString("X");

                while (i <= to)
                {
                    // Records run from 1 to the count in the box. Each READ RECORD uses the record
                    // length as unpadded hex, so record 1 of 28 bytes is "A0B201041C".
                    string apduReadPhonebook = "A0B2" + i.ToString("X2") + "04" + hex;
                    string resPhonebook = "";
                    pcsc.SendAPDU(apduReadPhonebook, ref resPhonebook);
                    // cleanData drops the four status-word characters. With 28-byte records the
                    // response has 60 characters, giving cleanData 56, cleanDatakuy 26,
                    // usernameLength 12 and usernameLengthFilled 24. The name therefore takes
                    // characters 0–27, which is record length − 14 bytes, and the number length
                    // byte sits at 28–29.
                    int cleanData = (resPhonebook.Length - 4);
                    int cleanDatakuy = cleanData / 2 - 2;
                    int usernameLength = cleanDatakuy - 14;
                    int usernameLengthFilled = usernameLength * 2;

                    //UserName
                    string usernameTextBase = "";
                    for (int j = 0; j <= (usernameLengthFilled + 3); j++)
                    {
                        usernameTextBase += resPhonebook[j];
                    }
                    // Trailing FF bytes are unused name space. Trimming whole FF bytes before
                    // HEX2ASCII keeps filler out of the displayed name.
                    string usernameText3 = Regex.Replace(usernameTextBase, "(FF)+$", "");
                    string usernameText = HEX2ASCII(usernameText3);

                    //Length of number
                    string numberLengthText = "";
                    for (int j = (usernameLengthFilled + 4); j <= (usernameLengthFilled + 5); j++)
                    {
                        numberLengthText += resPhonebook[j];
                    }
                    // HexToDecimal turns the length byte into the count of TON/NPI plus digit
                    // bytes. "FF" gives 255 here, but the test below sends that record down the
                    // empty path before the value is used.
                    int numberLength = Int32.Parse(HexToDecimal(numberLengthText));
                    int numberLengthFilled = numberLength * 2;

                    // FF in the length byte marks an unused record. Its row gets FF in every
                    // column except the raw response and the record.
                    if (numberLengthText == "FF")
                    {
                        ListViewItem emptyItem = new ListViewItem(i.ToString());
                        emptyItem.SubItems.Add("FF");
                        emptyItem.SubItems.Add("FF");
                        emptyItem.SubItems.Add("FF");
                        emptyItem.SubItems.Add("FF");
                        emptyItem.SubItems.Add(resPhonebook);
                        emptyItem.SubItems.Add(resPhonebook.Substring(0, cleanData));
                        listView1.Items.Add(emptyItem);
                    }
                    else
                    {
                        //Number
                        string numberTextBase = "";
                        // The slice starts at the TON/NPI byte and takes 2×length characters,
                        // covering that byte and the digit bytes. For length "06", type "91" and
                        // digits "26214365F7", the swap gives "19621234567F". Its first pair
                        // swapped back is "91", and characters 2 onward are "621234567F".
                        for (int j = (usernameLengthFilled + 6); j <= (usernameLengthFilled + 6 + numberLengthFilled - 1); j++)
                        {
                            numberTextBase += resPhonebook[j];
                        }
                        string numberText = StringSwap2(numberTextBase);

                        //TON + NPI
                        string tonnpiTextBase = "";
                        for (int j = 0; j <= 1; j++)
                        {
                            tonnpiTextBase += numberText[j];
                        }

                        string tonnpiText = StringSwap2(tonnpiTextBase);
                        int typeCheck = Int32.Parse(HexToDecimal(tonnpiText));

                        string tonNpiBits = hex2bin(tonnpiText);

                        string tonNpiDescription = "";

                        // hex2bin("91") is "10010001", the international ISDN case. Bit patterns
                        // not listed, including every byte with the top bit clear, fall to the RFU
                        // text.
                        switch (tonNpiBits)
                        {
                            case "10000000":
                                tonNpiDescription = "TON = Unknow : NPI = Unknow ";
                                break;

                            case "10000001":
                                tonNpiDescription = "TON = Unknow : NPI = ISDN/telephone numbering plan ";
                                break;

                            case "10010001":
                                tonNpiDescription = "TON = International Number : NPI = ISDN/telephone numbering plan ";
                                break;

                            case "10100000":
                                tonNpiDescription = "TON = National Number : NPI = Unknow ";
                                break;

                            case "10110000":
                                tonNpiDescription = "TON = Network : NPI = Unknow ";
                                break;

                            case "11000000":
                                tonNpiDescription = "TON = Subscriber number : NPI = Unknow ";
                                break;

                            case "11010000":
                                tonNpiDescription = "TON = Alphanumeric, (coded according to 3GPP TS 23.038 [9] GSM 7 bit default alphabet) : NPI = Unknow ";
                                break;

                            case "11100000":
                                tonNpiDescription = "TON = Abbreviated number : NPI = Unknow ";
                                break;

                            default:
                                tonNpiDescription = "TON = RFU : NPI = RFU";
                                break;
                        }
                        string tonNpiSummary = tonnpiText + @" : " + tonNpiDescription;

                        //Country
                        string numberDigits = "";
                        // numberDigits keeps the swapped digits after the TON/NPI pair, and its
                        // first two digits pick a country name. "621234567F" gives "62" and, after
                        // the F trim, "621234567". A length byte of 1 leaves no digits, so
                        // indexing the first digit throws and the catch ends the loop.
                        for (int j = 2; j <= (numberLengthFilled - 1); j++)
                        {
                            numberDigits += numberText[j];
                        }
                        string countryCode = "";
                        for (int j = 0; j <= 1; j++)
                        {
                            countryCode += numberDigits[j];
                        }
                        string countryName = "";
                        switch (countryCode)
                        {
                            case "60":
                                countryName = "MALAYSIA";
                                break;
                            case "61":
                                countryName = "AUSTRALIA";
                                break;
                            case "62":
                                countryName = "INDOENSIA";
                                break;
                            case "63":
                                countryName = "PHILIPPINES";
                                break;
                            case "64":
                                countryName = "NEW ZEALAND";
                                break;
                            case "65":
                                countryName = "SINGAPORE";
                                break;
                            case "66":
                                countryName = "THAILAND";
                                break;
                            case "84":
                                countryName = "VIETNAM";
                                break;
                            default:
                                countryName = "-";
                                break;
                        }


                        string ResEnd = "";
                        for (int j = cleanData - 2; j <= (cleanData - 1); j++)
                        {
                            ResEnd += resPhonebook[j];
                        }
                        numberDigits = numberDigits.TrimEnd('F');
                        // Filled rows have seven subitems like empty ones: record number, name,
                        // length byte text, country name, digits, raw response, and the record
                        // without its status word.
                        ListViewItem item1 = new ListViewItem(i.ToString());
                        item1.SubItems.Add(usernameText);
                        item1.SubItems.Add(numberLengthText);
                        item1.SubItems.Add(countryName);
                        item1.SubItems.Add(numberDigits);
                        item1.SubItems.Add(resPhonebook);
                        item1.SubItems.Add(resPhonebook.Substring(0, cleanData));
                        listView1.Items.Add(item1);
                    }
                    i = i + 1;
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show("Cek Reader");
            }

        }


        private void Clear_Phonebook_R_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
        }

        // button save phonebook
        private void Save_Phonebook_R_Click(object sender, EventArgs e)
        {
            int i = 1;
            int to = Convert.ToInt16(Num_of_Record_Phonebook_Textbox.TextBoxText);
            int length = int.Parse(Length_of_Record_Phonebook_Textbox.TextBoxText);
            string hex = length.ToString("X");

            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "text document |* .txt";
            savefile.ValidateNames = true;
            using (SaveFileDialog sfd = savefile)
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    using (TextWriter tw = new StreamWriter(sfd.FileName, false, Encoding.UTF8))
                    {
                        // This is the same single pass as the message save. The count only decides
                        // whether anything is written, and then every row goes out with its first
                        // five subitems tab-separated.
                        while (i <= to)
                        {
                            foreach (ListViewItem item in listView1.Items)
                            {
                                tw.WriteLine(item.SubItems[0].Text + "\t"
                                    + item.SubItems[1].Text + "\t"
                                    + item.SubItems[2].Text + "\t"
                                    + item.SubItems[3].Text + "\t"
                                    + item.SubItems[4].Text);
                                i++;
                            }
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Builds one EF 6F3A record as hex from the name and number boxes and adds it as a row;
        /// nothing is sent to the card. The record-length box must hold a number, so Connect has to
        /// have run. Save_Phonebook_Update_Click later writes the record into a script.
        /// </summary>
        private void Add_Phonebook_U_Click(object sender, EventArgs e)
        {

            string numberText = Number_phonebook_U.TextBoxText;

            int numberLength = numberText.Length;
            string numLengthHex = numberLength.ToString("X");

            // The name becomes UTF-8 hex, two characters per ASCII letter; "Bob" gives "426f62", 6
            // characters.
            string getNameHex = ASCIITOHex(Name_Phonebook_U.TextBoxText);

            int getNameHexLength = getNameHex.Length;
            string getNameHexLength2 = DecimalToHex(getNameHexLength);


            int property = 40 - getNameHexLength;


            int recordLength = Convert.ToInt16(Length_of_Record_Phonebook_Textbox.TextBoxText);
            int recordLengthUn = recordLength * 2;
            // The name field is padded with F to recordLength×2 − 28 characters in total. With a
            // 28-byte record the field is 28 characters, so "Bob" gives 6 characters of name and
            // 22 F. nameFiller has 74 entries, so padding past 74 characters throws.
            int property2 = recordLengthUn - 28 - getNameHexLength;

            int getNumberLength = numberText.Length;
            int getNumberEx = 28 - getNumberLength;
            string getNumberEx2 = getNumberEx.ToString();
            string getCCode = "";
            
            // The first two digits choose the type byte: one of the listed codes gives "91" and
            // any other gives "80". A number of fewer than two digits throws
            // IndexOutOfRangeException, which this handler does not catch.
            for (int i = 0; i <= 1; i++)
            {
                getCCode += numberText[i].ToString();
            }

            string ccodeName = "";
            string ccodeTypeOfNumber = "";
            switch (getCCode)
            {
                case "60":
                    ccodeName = "MALAYSIA";
                    ccodeTypeOfNumber = 91.ToString();
                    break;
                case "61":
                    ccodeName = "AUSTRALIA";
                    ccodeTypeOfNumber = 91.ToString();
                    break;
                case "62":
                    ccodeName = "INDOENSIA";
                    ccodeTypeOfNumber = 91.ToString();
                    break;
                case "63":
                    ccodeTypeOfNumber = 91.ToString();
                    ccodeName = "PHILIPPINES";
                    break;
                case "64":
                    ccodeName = "NEW ZEALAND";
                    ccodeTypeOfNumber = 91.ToString();
                    break;
                case "65":
                    ccodeName = "SINGAPORE";
                    ccodeTypeOfNumber = 91.ToString();
                    break;
                case "66":
                    ccodeName = "THAILAND";
                    ccodeTypeOfNumber = 91.ToString();
                    break;
                case "84":
                    ccodeName = "VIETNAM";
                    ccodeTypeOfNumber = 91.ToString();
                    break;
                default:
                    ccodeName = "National";
                    ccodeTypeOfNumber = 80.ToString();
                    break;

            }



            // withoutCode copies every digit, the country code included.
            string withoutCode = "";
            for (int i = 0; i <= (numberLength - 1); i++)
            {
                withoutCode += numberText[i].ToString();

            }

            string[] nameFiller = new string[] {
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F" };


            string[] numberFiller = new string[] {
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F" };

            string namePadding = " ";
            for (int cv = 0; cv <= (property2 - 1); cv++)
            {
                namePadding += nameFiller[cv];
            }

            // If the name hex is longer than the field, property2 is negative, no F is added, and
            // the record grows beyond the record length.
            string nameField = getNameHex + namePadding;

            string numberDigits = withoutCode;

            int digitCount = numberText.Length;

            // An odd digit count gets an F so the digits fill whole bytes. StringSwap2 then puts
            // each pair in semi-octet order: "1234567" becomes "1234567F" and then "214365F7", so
            // numberByteCount = 4 bytes.
            if (digitCount % 2 == 1)
            {
                numberDigits = numberDigits + 'F';
            }

            numberDigits = StringSwap2(numberDigits);

            int numberByteCount = numberDigits.Length / 2;

            string numberPadding = " ";
            // The F padding after the digits is (14 − numberByteCount)×2 − 4 characters. For up to
            // 12 digit bytes, digits plus padding always total 24 characters (12 bytes). With
            // numberByteCount = 4 that is 16 F.
            for (int cv = 0; cv <= ((14 - numberByteCount) * 2 - 5); cv++)
            {
                numberPadding += numberFiller[cv];
            }

            string numberField = numberDigits + numberPadding;
            // The length byte is the digit bytes plus 1 for the type byte. numberField.Length −
            // numberPadding.Length equals numberDigits.Length, so with 4 bytes the result is
            // (8 + 1)/2 + 1 = 5, written "05". The "0" prefix widens a one-digit hex value to a full
            // byte.
            int lengthByte = (numberField.Length - numberPadding.Length + 1) / 2 + 1;

            // For up to 12 digit bytes lengthByte is at most 13, which DecimalToHex writes as "D",
            // so the "0" prefix gives two characters in that range.
            string lengthByteHex = "0" + DecimalToHex(lengthByte);
            // When the name fits, the parts add up to exactly the record length: (2Y − 28) name
            // characters + 2 + 2 + 24 = 2Y, for example 56 characters for a 28-byte record.
            string recordText = nameField + lengthByteHex + ccodeTypeOfNumber + numberField;
            // The " " seeds of namePadding and numberPadding end up inside the string, and removing
            // all whitespace here takes them out. The record is the name field, then the length
            // byte, the type byte, and 24 characters of digits and F.
            string record = Regex.Replace(recordText, @"\s", "");

            // The row has an empty first column and the record at subitem 6, the index
            // Save_Phonebook_Update_Click writes. The digit column shows the swap undone, with any
            // F filler included.
            ListViewItem item1 = new ListViewItem("");

            item1.SubItems.Add(Name_Phonebook_U.TextBoxText);
            item1.SubItems.Add(lengthByteHex);
            item1.SubItems.Add(ccodeTypeOfNumber);
            item1.SubItems.Add(ccodeName);
            item1.SubItems.Add(StringSwap2(numberDigits));
            item1.SubItems.Add(record);



            listView1.Items.Add(item1);

        }
        // end of  add phonebook




        // message tab: show message columns
        private void ribbonTab1_ActiveChanged(object sender, EventArgs e)
        {
            // listView1.Clear removes rows and columns alike, so switching to this tab drops rows
            // read on another tab. It then rebuilds the eleven message columns in the order the
            // read handlers fill subitems.
            richTextBox1.Hide();
            richTextBox2.Hide();
            groupBox1.Hide();
            listView1.Show();
            listView1.Clear();
            listView1.View = View.Details;
            listView1.FullRowSelect = true;
            listView1.Columns.Add("Number of Record", 100);
            listView1.Columns.Add("Type of address of SMSC", 140);
            listView1.Columns.Add("SMSC number", 120);
            listView1.Columns.Add("TP-MMS", 100);
            listView1.Columns.Add("Sender Number", 160);
            listView1.Columns.Add("TP-PID", 60);
            listView1.Columns.Add("TP-DCS", 60);
            listView1.Columns.Add("Date And Time", 140);
            listView1.Columns.Add("Short Message", 900);
            listView1.Columns.Add("Length", 50);
            listView1.Columns.Add("Original Data Receiver from SIM Card", 1700);
        }

        // phonebook tab: show phonebook columns
        private void ribbonTab2_ActiveChanged(object sender, EventArgs e)
        {
            // Six columns for seven-subitem rows. The record without its status word at subitem 6
            // has no column and stays hidden, but Save_Phonebook_Update_Click still reads it.
            richTextBox1.Hide();
            richTextBox2.Hide();
            groupBox1.Hide();
            listView1.Show();
            listView1.Clear();
            listView1.View = View.Details;
            listView1.FullRowSelect = true;
            listView1.Columns.Add("Number of Record", 100);
            listView1.Columns.Add("Name", 200);
            listView1.Columns.Add("Length Data", 120);
            listView1.Columns.Add("Country Calling Codes", 200);
            listView1.Columns.Add("Phonebook", 200);
            listView1.Columns.Add("Original Data Receiver", 500);
                     
        }

        /// <summary>
        /// Removes only the first selected row. The save handlers number records by list position,
        /// so every row after it moves up one record number.
        /// </summary>
        private void Delete_Phonebook_Update_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count == 0)
                return;
            this.listView1.SelectedItems[0].Remove();
        }

        private void Save_Phonebook_Update_Click(object sender, EventArgs e)
        {
            // Writes RST() and selects for MF, DF 7F10 and EF 6F3A, then one UPDATE RECORD per
            // row, numbered from 1 in list order. A count of 0 in the box writes no records. Each
            // line is A0 DC, the number as two hex digits, mode 04, the record-length hex and
            // subitem 6, so row 2 with 28-byte records begins "A0DC02041C". Subitem 6 is written
            // as it stands.
            int i = 1;
            int to = Convert.ToInt16(Num_of_Record_Phonebook_Textbox.TextBoxText);
            int length = int.Parse(Length_of_Record_Phonebook_Textbox.TextBoxText);
            string hex = length.ToString("X");

            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "text document |* .txt";
            savefile.ValidateNames = true;
            using (SaveFileDialog sfd = savefile)
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    using (TextWriter tw = new StreamWriter(sfd.FileName, false, Encoding.UTF8))
                    {


                        // add reset and select commands
                        tw.WriteLineAsync("RST()");
                        tw.WriteLineAsync("A0A40000023F00");
                        tw.WriteLineAsync("A0A40000027F10");
                        tw.WriteLineAsync("A0A40000026F3A");
                        while (i <= to)
                        {
                            foreach (ListViewItem item in listView1.Items)
                            {
                                string x = "A0DC" + i.ToString("X2") + "04" + hex;
                                tw.WriteLine(x + item.SubItems[6].Text);
                                i++;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// As on the phonebook list, removing a row shifts the record numbers that
        /// Save_Message_Update_Click gives to the rows after it.
        /// </summary>
        private void Delete_Message_Update_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count == 0)
                return;
            this.listView1.SelectedItems[0].Remove();
        }


        /// <summary>
        /// Starts with only listView1 visible. LabelEdit lets the user edit each row's first
        /// column, which the read-side save handlers write out.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            richTextBox1.Hide();
            richTextBox2.Hide();
            groupBox1.Hide();
            listView1.LabelEdit = true;
        }



        private void ribbonButton9_Click(object sender, EventArgs e)
        {

            MessageBox.Show("OK");
        }

        private void Date_time_Update_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Each operator button only replaces the label text with "name;+number".
        /// Update_Message_Add_Click reads the part after ';', takes the two digits after '+' as the
        /// country code and packs the rest.
        /// </summary>
        private void Telkomsel_Click(object sender, EventArgs e)
        {
            Data_Label_SMSC.Text = "Telkomsel(As, Simpati, Halo);+6281100000";
        }

        private void XL_Axiata_Click(object sender, EventArgs e)
        {
            Data_Label_SMSC.Text = "XL Axiata;+62818445009";
        }

        private void Indosat_Ooredo_Click(object sender, EventArgs e)
        {
            Data_Label_SMSC.Text = "Indosat Ooredoo (IM3);+62855000000";
        }

        private void Three_Click(object sender, EventArgs e)
        {
            Data_Label_SMSC.Text = " 3 (Three);+62896440000013";
        }

        private void Smartfren_Click(object sender, EventArgs e)
        {
            Data_Label_SMSC.Text = " Smartfren;+628811223344";
        }

        private void Axis_Click(object sender, EventArgs e)
        {
            Data_Label_SMSC.Text = "Axis;+628315000032";
        }


        private void Update_Message_Add_Click(object sender, EventArgs e)
        {
            // Builds one EF 6F3C record as hex and adds it as a list row; nothing is sent. Subitem
            // 10 holds the record that Save_Message_Update writes. Data_Label_SMSC must hold
            // "name;+digits", as the SMSC menu buttons set it; its initial text has no ';', so
            // the user is asked to choose an SMSC first.
            string[] smscParts = Data_Label_SMSC.Text.Split(';');
            if (smscParts.Length < 2)
            {
                MessageBox.Show("Choose SMSC");
                return;
            }
            string SmscNumber = smscParts[1];
            string SmscCode = "";

            // Characters 1 and 2 follow the '+'; an SMSC text of fewer than three characters after
            // ';' throws here.
            for (int x = 1; x <= 2; x++)
            {
                SmscCode += SmscNumber[x].ToString();
            }


            string SmscText = "";
            string SmscCodeNumberName = "";

            switch (SmscCode)
            {
                case "60":
                    SmscText = "MALAYSIA";
                    SmscCodeNumberName = 91.ToString();
                    break;
                case "61":
                    SmscText = "AUSTRALIA";
                    SmscCodeNumberName = 91.ToString();
                    break;
                case "62":
                    SmscText = "INDOENSIA";
                    SmscCodeNumberName = 91.ToString();
                    break;
                case "63":
                    SmscCodeNumberName = 91.ToString();
                    SmscText = "PHILIPPINES";
                    break;
                case "64":
                    SmscText = "NEW ZEALAND";
                    SmscCodeNumberName = 91.ToString();
                    break;
                case "65":
                    SmscText = "SINGAPORE";
                    SmscCodeNumberName = 91.ToString();
                    break;
                case "66":
                    SmscText = "THAILAND";
                    SmscCodeNumberName = 91.ToString();
                    break;
                case "84":
                    SmscText = "VIETNAM";
                    SmscCodeNumberName = 91.ToString();
                    break;
                default:
                    SmscText = "National";
                    SmscCodeNumberName = 80.ToString();
                    break;

            }

            int SmscNumberLength = SmscNumber.Length;
            string SmscWithZero = "";
            // The digits from index 3 on are packed apart from the code: "+621234567" gives
            // "1234567", then "1234567F", then "214365F7". With "26" in front the address is
            // "26214365F7". Because the code has two digits it fills one byte by itself, so
            // packing in two parts gives the same bytes as packing all digits at once.
            for (int x = 3; x <= (SmscNumber.Length - 1); x++)
            {
                SmscWithZero += SmscNumber[x].ToString();
            }

            int smscDigitCount = SmscWithZero.Length;

            if (smscDigitCount % 2 == 1)
            {
                SmscWithZero = SmscWithZero + "F";
            }

            SmscWithZero = StringSwap2(SmscWithZero);

            string scaFinish = StringSwap2(SmscCode) + SmscWithZero;
            // smscByteCount is the address length in bytes, and smscLength adds one for the
            // type-of-address byte. With 12 digits after '+', that is 6 bytes, written "06", which
            // becomes 7, written "07".
            int smscByteCount = scaFinish.Length / 2;
            string smscByteCountHex = DecimalToHex(smscByteCount);

            if (smscByteCountHex.Length == 1)
            {
                smscByteCountHex = "0" + smscByteCountHex;
            }

            // Convert.ToInt16 reads smscByteCountHex as decimal, which agrees with its hex value
            // for 01–09. smscLengthHex then prefixes "0" to the decimal result, which gives two
            // characters for lengths up to 9.
            int smscLength = Convert.ToInt16(smscByteCountHex) + 1;
            string smscLengthHex = "0" + smscLength.ToString();


            int SenderTextLength = Sender_Message_U.TextBoxText.Length;
            string SenderText = Sender_Message_U.TextBoxText;

            // An odd sender digit count gets an F before packing, but senderLengthHex takes the
            // count before padding, because the address length counts digits: 11 digits give "0B"
            // and 12 packed characters.
            if (SenderTextLength % 2 == 1)
            {
                SenderText = SenderText + "F";
            }
            int paddedSenderLength = SenderText.Length;

            // The first two sender digits choose "91" or "80" as the type byte; an empty sender
            // box throws IndexOutOfRangeException here.
            string senderCountryCode = "";
            for (int x = 0; x <= 1; x++)
            {
                senderCountryCode += SenderText[x].ToString();
            }


            string SenderNumberCode1 = "";
            string SenderNumberCode2 = "";

            switch (senderCountryCode)
            {
                case "60":
                    SenderNumberCode1 = "MALAYSIA";
                    SenderNumberCode2 = 91.ToString();
                    break;
                case "61":
                    SenderNumberCode1 = "AUSTRALIA";
                    SenderNumberCode2 = 91.ToString();
                    break;
                case "62":
                    SenderNumberCode1 = "INDOENSIA";
                    SenderNumberCode2 = 91.ToString();
                    break;
                case "63":
                    SenderNumberCode1 = "PHILIPPINES";
                    SenderNumberCode2 = 91.ToString();
                    break;
                case "64":
                    SenderNumberCode1 = "NEW ZEALAND";
                    SenderNumberCode2 = 91.ToString();
                    break;
                case "65":
                    SenderNumberCode1 = "SINGAPORE";
                    SenderNumberCode2 = 91.ToString();
                    break;
                case "66":
                    SenderNumberCode1 = "THAILAND";
                    SenderNumberCode2 = 91.ToString();
                    break;
                case "84":
                    SenderNumberCode1 = "VIETNAM";
                    SenderNumberCode2 = 91.ToString();
                    break;
                default:
                    SenderNumberCode1 = "National";
                    SenderNumberCode2 = 80.ToString();
                    break;

            }

            string getSender = "";
            for (int x = 0; x <= (paddedSenderLength - 1); x++)
            {
                getSender += SenderText[x].ToString();
            }

            string getSenderReverse = StringSwap2(getSender);

            string senderLengthHex = DecimalToHex(SenderTextLength);

            if (senderLengthHex.Length == 1)
            {
                senderLengthHex = "0" + senderLengthHex;
            }

            // Timestamp digits are picked by position from the current time written as
            // dd/MM/yyyy HH:mm:ss, whatever the culture: positions 0–1, 3–4, 8–9, 11–12, 14–15 and
            // 17–18. Each pair is written reversed for semi-octet order, and the constant "07"
            // closes the seven-byte stamp.
            string getDateFormat = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            int getDateFormatLength = getDateFormat.Length;

            // Service centre time stamp built from the current date and time, semi-octet swapped
            string monthDate = getDateFormat[9].ToString() + getDateFormat[8].ToString() + getDateFormat[4].ToString() + getDateFormat[3].ToString() + getDateFormat[1].ToString() + getDateFormat[0].ToString();
            string hourDate = getDateFormat[12].ToString() + getDateFormat[11].ToString() + getDateFormat[15].ToString() + getDateFormat[14].ToString() + getDateFormat[18].ToString() + getDateFormat[17].ToString();
            string generateDate = monthDate + hourDate + "07";

            // PID 00 and DCS 00 mark a plain message in the GSM 7-bit default alphabet, which
            // matches the septet packing below.
            string pid = "00";
            string dcsIndosat = "00";

            string messageText = Write_Message_U.TextBoxText;

            // UDL counts characters, each packed as one septet. An empty message gives
            // DecimalToHex(0) = "", which the one-digit check leaves empty, so no UDL byte goes
            // into the record.
            int udl = messageText.Length;

            string udlHex = DecimalToHex(udl);

            if (udlHex.Length == 1)
            {
                udlHex = "0" + udlHex;
            }

            // Encoding.ASCII turns characters above 0x7F into '?' before packing, and each byte
            // value is packed as a septet as it stands.
            byte[] byteArray = Encoding.ASCII.GetBytes(Write_Message_U.TextBoxText);
            byte[] PackBytes = PduBitPackerDemo.PduBitPacker.PackBytes(byteArray);
            string packedText = PduBitPackerDemo.PduBitPacker.ConvertBytesToHex(PackBytes);
            int packedTextLength = packedText.Length;
            string textHex = ASCIITOHex(messageText);
            // Record layout: status 01, SMSC length, SMSC type, SMSC digits, first octet 04,
            // sender digit count, sender type, sender digits, PID, DCS, seven timestamp bytes, UDL
            // and the packed text. This first build is only measured, to size the F padding.
            string setUpdate = "01" + smscLengthHex + SmscCodeNumberName + scaFinish + "04" + senderLengthHex + SenderNumberCode2 + getSenderReverse + pid + dcsIndosat + generateDate + udlHex + packedText;
            string unpaddedRecord = Regex.Replace(setUpdate, @"\s", "");
            int unpaddedRecordLength = unpaddedRecord.Length;

            // The record is padded with F to 352 characters (176 bytes), whatever record length
            // Connect reported. filler holds 360 entries, and content already 352 characters
            // or longer gets no padding.
            int paddingLength = 352 - unpaddedRecordLength;

            string[] filler = new string[] {
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F",
                "F", "F", "F", "F", "F", "F", "F", "F", "F", "F" };

            string padding = " ";
            for (int i = 0; i <= (paddingLength - 1); i++)
            {
                padding += filler[i];
            }

            string setUpdate2 = "01" + smscLengthHex + SmscCodeNumberName + scaFinish + "04" + senderLengthHex + SenderNumberCode2 + getSenderReverse + pid + dcsIndosat + generateDate + udlHex + packedText + padding;
            // The " " seed of padding is removed with all other whitespace, which leaves 352
            // characters whenever the content was shorter. The row stores this record at subitem
            // 10 with the readable fields before it.
            string record = Regex.Replace(setUpdate2, @"\s", "");
            int recordLength = record.Length;
            ListViewItem item1 = new ListViewItem("");
            item1.SubItems.Add(SmscText);
            item1.SubItems.Add(SmscNumber);
            item1.SubItems.Add("SMS DELIVER_04");
            item1.SubItems.Add(StringSwap2(getSenderReverse));
            item1.SubItems.Add(pid);
            item1.SubItems.Add(dcsIndosat);
            // The date column shows DateTime.Now in the current culture's format. It is read
            // separately from the time packed into the record.
            item1.SubItems.Add(System.DateTime.Now.ToString());
            item1.SubItems.Add(Write_Message_U.TextBoxText);
            item1.SubItems.Add(udlHex);
            item1.SubItems.Add(record);


            listView1.Items.Add(item1);
        }




        // sender accepts digits only
        private void Sender_Message_U_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits and backspace (code 8); setting Handled to true discards any other
            // typed character.
            char ch = e.KeyChar;

            if (!Char.IsDigit(ch) && ch != 8)
            {
                e.Handled = true;

            }

            else
            {
                e.Handled = false;
            }
        }


        // hitung jumlah char
        private void Sender_Message_U_TextBoxTextChanged(object sender, EventArgs e)
        {
            // Only updates the label; the limit of 14 appears in the text alone.
            Label_Sender_Message_U.Text = "Max: " + Sender_Message_U.TextBoxText.Length + " From14";
        }




        private void Save_Message_Update_Click(object sender, EventArgs e)
        {
            // Writes an update script: RST(), then selects of MF, DF 7F10 and EF 6F3C, then one
            // UPDATE RECORD (A0DC, absolute mode 04) per list row. Rows are numbered from 1 in
            // list order, and the first record-length bytes of each row's subitem 10 are appended
            // as the data, which leaves out the status word of a row read from the card. Every
            // row needs eleven subitems. The record length comes from the text box, not the row.
            int i = 1;
            int to = Convert.ToInt16(Num_of_Record_SMS_Textbox.TextBoxText);
            int length = int.Parse(Length_of_Record_SMS_Textbox.TextBoxText);
            // hex is the record length as unpadded uppercase hex, 176 → "B0", and serves as Lc;
            // row 3 with 176-byte records begins "A0DC0304B0". A count of 0 in the box writes no
            // records.
            string hex = length.ToString("X");

            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "text document |* .txt";
            savefile.ValidateNames = true;
            using (SaveFileDialog sfd = savefile)
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    using (TextWriter tw = new StreamWriter(sfd.FileName, false, Encoding.UTF8))
                    {
                        // add reset and select commands
                        tw.WriteLineAsync("RST()");
                        tw.WriteLineAsync("A0A40000023F00");
                        tw.WriteLineAsync("A0A40000027F10");
                        tw.WriteLineAsync("A0A40000026F3C");
                        while (i <= to)
                        {
                            foreach (ListViewItem item in listView1.Items)
                            {
                                string x = "A0DC" + i.ToString("X2") + "04" + hex;
                                tw.WriteLine(x + item.SubItems[10].Text.Substring(0, length * 2));
                                i++;
                            }
                            break;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Clear removes the columns as well as the rows.
        /// </summary>
        private void Clear_all_Click(object sender, EventArgs e)
        {
            listView1.Clear();
        }


        /// <summary>
        /// Refresh repaints the form immediately, and Invalidate then queues one more repaint.
        /// </summary>
        private void Refresh_all_Click(object sender, EventArgs e)
        {
            this.Refresh();
            this.Invalidate();
        }

        private void ribbonOrbMenuItem3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Loads the chosen text file into richTextBox1 as plain text, replacing what was there;
        /// the upload handlers send these lines.
        /// </summary>
        private void Open_File_Click(object sender, EventArgs e)
        {
            OpenFileDialog Message = new OpenFileDialog();
            Message.Filter = ("Text Files|*.txt");
            if (Message.ShowDialog() == DialogResult.OK)
                richTextBox1.LoadFile(Message.FileName, RichTextBoxStreamType.PlainText);
        }

        private void Upload_Message_Click(object sender, EventArgs e)
        {
            // Upload Message and Upload Phonebook run the same code, sending richTextBox1 line by
            // line whatever file is loaded.
            Upload_phonebook_Click(sender, e);
        }
        // Max.Lentgh Name

        private void Name_Phonebook_U_TextBoxTextChanged(object sender, EventArgs e)
        {
            ribbonLabel15.Text = "Max: " + Name_Phonebook_U.TextBoxText.Length + " From 20";
        }

        /// <summary>
        /// Same filter as the sender box: digits and backspace only.
        /// </summary>
        private void Number_phonebook_U_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            if (!Char.IsDigit(ch) && ch != 8)
            {
                e.Handled = true;

            }

            else
            {
                e.Handled = false;
            }
        }

        private void Number_phonebook_U_TextBoxTextChanged(object sender, EventArgs e)
        {
            ribbonLabel17.Text = "Max: " + Number_phonebook_U.TextBoxText.Length + " From 20";
        }

        /// <summary>
        /// Shows the two text panes inside groupBox1 in the area listView1 uses; the list keeps its
        /// rows and columns while hidden.
        /// </summary>
        private void Storage_to_simcard_ActiveChanged(object sender, EventArgs e)
        {
            listView1.Hide();
            richTextBox1.Show();
            richTextBox2.Show();
            groupBox1.Show();
        }

        private void Clear_Richth_box_Click(object sender, EventArgs e)
        {
            richTextBox1.Clear();
            richTextBox2.Clear();
        }

        private void Upload_phonebook_Click(object sender, EventArgs e)
        {
            // Sends each line of richTextBox1 as a command string and appends each response on its
            // own line in richTextBox2. A file loaded by Open File has no empty line after its
            // last, so every line is sent.
            string txData = string.Empty;
            string txtRcv;
            // Lines go out as they stand, so a script written by the save handlers also passes its
            // RST() line to SendAPDU. There is no try block, so a throw from SendAPDU leaves the
            // remaining lines unsent.
            string[] lines = richTextBox1.Lines;

            for (int i = 0; i < lines.Length; i++)
            {
                txData = lines[i];
                string outA = "";
                pcsc.SendAPDU(txData, ref outA);

                txtRcv = outA;
                richTextBox2.AppendText(txtRcv + "\n");
            }
        }

        private void Open_fileAll_Click(object sender, EventArgs e)

        {
            OpenFileDialog Message = new OpenFileDialog();
            Message.Filter = ("Text Files|*.txt");
            if (Message.ShowDialog() == DialogResult.OK)
                richTextBox1.LoadFile(Message.FileName, RichTextBoxStreamType.PlainText);
        }

        /// <summary>
        /// Hides groupBox1, and with it both text panes, and listView1, leaving only the ribbon and
        /// the reader controls.
        /// </summary>
        private void Setting_System_ActiveChanged(object sender, EventArgs e)
        {
            groupBox1.Hide();
            listView1.Hide();
        }

        /// <summary>
        /// Shows groupBox1 without hiding listView1. groupBox1 was added to Controls before
        /// listView1, so it is drawn on top.
        /// </summary>
        private void Compare_Tapping_ActiveChanged(object sender, EventArgs e)
        {
            groupBox1.Show();
            richTextBox1.Show();
            richTextBox2.Show();
        }

        private void Card_List_Reader_DropDown(object sender, EventArgs e)
        {

        }

        private void Open_File_Compare_Tappping_Click(object sender, EventArgs e)
        {
            richTextBox1.Clear();
            richTextBox2.Clear();
            {

                string textFile;
                int Textlength = 0;
                bool cekFormatTxT = false;
                bool Origindata = false;
                int lineCount = 0;
                // openFileDialog1 has no filter, so any file can be chosen. Every line is read
                // into data at once, and the progress bar and counter label track the loop.
                DialogResult result = openFileDialog1.ShowDialog(); // Show the dialog.
                if (result == DialogResult.OK) // Test result.
                {
                    textFile = openFileDialog1.FileName;

                    try
                    {
                        data = System.IO.File.ReadAllLines(textFile);
                        // Maximum is reset for each file but Value is not, so a second load starts
                        // from where the last ended, and Increment stops at Maximum.
                        progressBar1.Maximum = data.Count();
                        foreach (string line in data)
                        {
                            progressBar1.Increment(1);
                            lineCount = lineCount + 1;
                            label3.Text = lineCount + "/" + data.Count();
                            label3.Refresh();
                            // Each trace line begins with a 27-character prefix that is cut off. A
                            // shorter line, such as a blank one, leaves nothing. Lines with fewer
                            // than 5 characters left are passed over so the Substring(0, 5) tests
                            // cannot throw.
                            string res = line.Length < 27 ? "" : line.Remove(0, 27);
                            if (res.Length < 5) continue;
                            // Commands with data (D6, DC, 88, 10, C2, 14) set cekFormatTxT. The
                            // next line is then taken as their data and sets Origindata, and the
                            // line after that is written as the "O:" response. Origindata is
                            // tested before cekFormatTxT so the data line is not also written as a
                            // response. The prefix tests below still run on both lines.
                            if (Origindata)
                            {
                                richTextBox1.Text += "O: " + res + Environment.NewLine;
                                Origindata = false;
                            }
                            if (cekFormatTxT)
                            {
                                richTextBox1.Text += res + Environment.NewLine;
                                Origindata = true;
                                cekFormatTxT = false;

                            }

                    
                            //Get input
                            if (res.Substring(0, 5) == "A0 A4") {richTextBox1.Text += "I: " + res  + " ";}
                            if (res.Substring(0, 5) == "00 A4") { richTextBox1.Text += "I: " + res + " "; }
                            if (res.Substring(0, 2) == "7F" || res.Substring(0, 2) == "6F" || res.Substring(0, 2) == "3F" || res.Substring(0, 2) == "2F") { richTextBox1.Text += res + Environment.NewLine; }
                            



                            // Get Output
                            if (res.Substring(0, 2) == "94") { richTextBox1.Text += "O: " + res + Environment.NewLine; }
                            // Status-word lines such as 9F 0F, 9F 16, 9F 22, 61xx and 6Axx become
                            // "O:" lines.
                            if (res.Substring(0, 5) == "9F 0F" || res.Substring(0, 5) == "9F 16" || res.Substring(0, 5) == "9F 22"
                                || res.Substring(0, 2) == "61" || res.Substring(0, 2) == "6A") { richTextBox1.Text += "O: " + res + Environment.NewLine; }
                            if (res.Substring(0, 5) == "A0 F2") { richTextBox1.Text += "I: " + res + Environment.NewLine;}
                            if (res.Substring(0, 5) == "00 F2") { richTextBox1.Text += "I: " + res + Environment.NewLine; }
                            // Lines starting F2, B0, B2, C0 or 12 carry the instruction byte and
                            // then the response data. Remove(0, 3) drops that byte and its space
                            // before the "O:" line is written.
                            if (res.Substring(0, 2) == "F2") { string Status = res.Remove(0, 3); richTextBox1.Text += "O: " + Status + Environment.NewLine; }

                            // Get Output
                            if (res.Substring(0, 5) == "A0 B0") { richTextBox1.Text += "I: " + res + Environment.NewLine;}
                            if (res.Substring(0, 5) == "00 B0") { richTextBox1.Text += "I: " + res + Environment.NewLine; }
                            if (res.Substring(0, 2) == "B0") { string Status = res.Remove(0, 3); richTextBox1.Text += "O: " + Status + Environment.NewLine; }

                            if (res.Substring(0, 5) == "A0 D6") { richTextBox1.Text += "I: " + res;  cekFormatTxT = true;}
                            if (res.Substring(0, 5) == "00 D6") { richTextBox1.Text += "I: " + res; cekFormatTxT = true; }

                            // Get Output
                            if (res.Substring(0, 5) == "A0 DC") { richTextBox1.Text += "I: " + res + " "; cekFormatTxT = true;}
                            if (res.Substring(0, 5) == "00 DC") { richTextBox1.Text += "I: " + res + " "; cekFormatTxT = true; }



                            // Get Output
                            if (res.Substring(0, 5) == "A0 B2") { richTextBox1.Text += "I: " + res + Environment.NewLine;}
                            if (res.Substring(0, 5) == "00 B2") { richTextBox1.Text += "I: " + res + Environment.NewLine; }
                            if (res.Substring(0, 2) == "B2") { string Status = res.Remove(0, 3); richTextBox1.Text += "O: " + Status + Environment.NewLine;}
                            
                            // Get Output
                            if (res.Substring(0, 5) == "A0 88") { richTextBox1.Text += "I: " + res + " "; cekFormatTxT = true;}
                            if (res.Substring(0, 5) == "00 88") { richTextBox1.Text += "I: " + res + " "; cekFormatTxT = true; }
                            
                            // Get Output
                            if (res.Substring(0, 5) == "A0 C0") { richTextBox1.Text += "I: " + res + Environment.NewLine; }
                            if (res.Substring(0, 5) == "00 C0") { richTextBox1.Text += "I: " + res + Environment.NewLine; }
                            if (res.Substring(0, 2) == "C0") { string Status = res.Remove(0, 3); richTextBox1.Text += "O: " + Status + Environment.NewLine; }
                            
                            // Get Output
                            if (res.Substring(0, 5) == "A0 10") { richTextBox1.Text += "I: " + res  + " "; cekFormatTxT = true;}
                            if (res.Substring(0, 5) == "00 10") { richTextBox1.Text += "I: " + res + " "; cekFormatTxT = true; }

                            // Get Output
                            if (res.Substring(0, 5) == "A0 C2") { richTextBox1.Text += "I: " + res + " "; cekFormatTxT = true; }
                            if (res.Substring(0, 5) == "00 C2") { richTextBox1.Text += "I: " + res + " "; cekFormatTxT = true; }

                            // Get Output
                            
                            if (res.Substring(0, 5) == "A0 12") { richTextBox1.Text += "I: " + res + Environment.NewLine; }
                            if (res.Substring(0, 5) == "00 12") { richTextBox1.Text += "I: " + res + Environment.NewLine;}
                            if (res.Substring(0, 2) == "12") { string Status = res.Remove(0, 3); richTextBox1.Text += "O: " + Status + Environment.NewLine;}
                            
                            // Get Output
                            if (res.Substring(0, 5) == "A0 14") { richTextBox1.Text += "I: " + res; cekFormatTxT = true;}
                            if (res.Substring(0, 5) == "00 14") { richTextBox1.Text += "I: " + res; cekFormatTxT = true; }

                            

                        }
                        // End
                        StreamWriter wh = new StreamWriter("File A.txt");
                        wh.Write(richTextBox1.Text);
                        wh.Close();
                        Textlength = richTextBox1.Text.Length; ;
                    }
                    catch (Exception ev)
                    {
                        // A failure while reading or parsing is only written to the console.
                        // richTextBox1 keeps what was built so far, and no file is written.
                        Console.WriteLine(ev); // Something went wrong               

                    }

                }
            }




        }


        private void Send_Data_Compare_Tapping_Click(object sender, EventArgs e)
        {
            richTextBox2.Clear();
            int OutputAPDU = 0;
            List<int> listStJudgeResult = new List<int>();
            int ErrorCount = 0;

            string data_APDU;
            string res_APDU;
            string dataIN = "";
            Boolean dataOut = false;

            // Walks the I:/O: lines in order. An "I" line sends its text after "I: " and keeps the
            // reply in dataIN, spaced as in the trace; the next "O" line compares its expected
            // text with that reply. OutputAPDU counts non-empty lines from 0 and names the line in
            // the error text.
            foreach (var line in richTextBox1.Lines)
            {
                if (line == "") continue;
                if (line.Substring(0, 1) == "O")  
                {
                    // Dropping only "O:" keeps the leading space, which matches the leading space
                    // the formatter puts on dataIN. A reply "9000" becomes " 90 00", and "O: 90
                    // 00" also becomes " 90 00", so they compare equal.
                    string res_Exp = line.Remove(0, 2);
                    richTextBox2.Text = richTextBox2.Text + "Exp:" + res_Exp + Environment.NewLine;
                    // dataIN starts as "" and is never set to null, so every "O" line is compared;
                    // one that comes before any "I" line is compared against "".
                    if(dataIN != null)
                    {
                        if (dataIN == res_Exp)
                        {
                            richTextBox2.Text = richTextBox2.Text + "--> OK" + Environment.NewLine +
                            "\n";
                            dataOut = false;
                        }
                        else
                        {
                            richTextBox2.Text = richTextBox2.Text + "==========Error at Line No " + OutputAPDU + "==========" + Environment.NewLine +
                            "\n";
                            dataOut = true;
                            ErrorCount++;
                        }
                    }
                }
                // End here

                if (line.Substring(0, 1) == "I")
                {
                    // Continue into send and receive after get data
                    pcsc.GetATR();

                    // You can send output of data here
                   richTextBox2.Text = richTextBox2.Text + line + Environment.NewLine;

                    // Select lines from the trace include the spaces and the file ID on the same
                    // line, and a newline is appended; SendAPDU receives the string with these as
                    // they are.
                    string res_Send = line.Remove(0, 3);
                    data_APDU = res_Send + Environment.NewLine;
                    res_APDU = "";
                    pcsc.SendAPDU(data_APDU, ref res_APDU);

                    // This part to make new format
                    StringBuilder newHex = new StringBuilder();
                    // A space goes before every even index, grouping the reply into bytes with a
                    // leading space.
                    for (int i = 0; i < res_APDU.Length; i++)
                    {
                        if (i % 2 == 0) newHex.Append(' ');
                        newHex.Append(res_APDU[i]);
                    }
                    dataIN = newHex.ToString();
                    richTextBox2.Text = richTextBox2.Text + "Res:" + dataIN + Environment.NewLine;

                }
                OutputAPDU++;
            }

            // Done here

            richTextBox2.Text = richTextBox2.Text + "This taping result have " + ErrorCount + " error" + Environment.NewLine;
        }

        /// <summary>
        /// Writes each line of file1, the matching line of file2, and OK or an error note into
        /// richTextBox1. file2 needs at least as many lines as file1 or the index throws. The
        /// return value is false in every case.
        /// </summary>
        private bool FileCompare(string[] file1, string[] file2)
        {
            richTextBox1.Clear();
            int i = 0;

                foreach (string st in file1)
                {
                richTextBox1.Text = richTextBox1.Text + st + Environment.NewLine;
                richTextBox1.Text = richTextBox1.Text + file2[i] + Environment.NewLine;
                if (st != file2[i])
            {
                    richTextBox1.Text = richTextBox1.Text + "error in line " + i + Environment.NewLine +
                    "\n";
                }
                else
                {
                    richTextBox1.Text = richTextBox1.Text + "OK" + Environment.NewLine +
                    "\n";
                }
                i++;
            }

            return false;
        }


        private void Disconnect_Btn_Click(object sender, EventArgs e)
        {
            //---Resource Manager Disconnect-----------------
            string info = "";
            // Release runs only if Disconnect left no error. listView1.Clear also removes the
            // columns, and Connect adds the message columns again because it checks for an empty
            // header.
            pcsc.Disconnect();

            if (pcsc.GetLastError() == 0)
                pcsc.Release();

            info = pcsc.GetLastErrorInfo();
            textBox1.Clear();
            listView1.Clear();
        }





        // Method to update the list of available card readers
        private void refreshListEvent(object sender, EventArgs e)
        {
            // Update list of card readers
            String[] readerlst = pcsc.GetReaderList();

            // Fill combobox box
            Card_List_Reader.Items.Clear();
            // Runs each time the reader list drops down, and the first reader becomes
            // pcsc.SelectedReader. Picking another entry runs CardList_SelectedIndexChanged_1,
            // whose body is empty, so pcsc stays on the first reader. An empty list leaves
            // SelectedReader as it was.
            Card_List_Reader.Items.AddRange(readerlst);

            // Select reader - when available
            if (readerlst.Length != 0)
                pcsc.SelectedReader = readerlst[0];

            // Select first item (first reader)
            if (readerlst.Length != 0)
                Card_List_Reader.SelectedIndex = 0;

        }

        private void CardList_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void Generate_Compare_Tapping_Click(object sender, EventArgs e)
        {
            richTextBox2.Clear();
            // Pairs the non-empty lines in order after dropping three characters ("I: " or "O: ");
            // the first of each pair fills the first argument and the second fills the second. "I:
            // A0 B0 00 00 0A" then "O: 90 00" give Card_SendAPDU("A0 B0 00 00 0A", "90 00",
            // __LINE__);. A final unpaired line is left out, and a line shorter than three
            // characters throws.
            var lines = richTextBox1.Lines;
            string res_exp = "";
            string res_input = "";
            bool Exp_dt = true;
            foreach (string ln in lines)
            {
                if (ln == "") continue;
                string res = ln.Remove(0, 3);
                if (Exp_dt)
                {
                    res_exp = res;
                    Exp_dt = false;
                }

                else
                {
                    res_input = res;
                    Exp_dt = true;
                    richTextBox2.Text += String.Format("Card_SendAPDU(\"{0}\", \"{1}\", __LINE__);" + Environment.NewLine, res_exp, res_input);
                    richTextBox2.Refresh();
                }


            }
            // The script also goes to "File C.txt" in the current working directory, overwriting
            // it.
            StreamWriter wh = new StreamWriter("File C.txt");
            wh.Write(richTextBox2.Text);
            wh.Close();
        }

        private void Save_Result_Compare_Click(object sender, EventArgs e)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "text document |* .txt";
            savefile.ValidateNames = true;
            using (SaveFileDialog sfd = savefile)
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    using (TextWriter tw = new StreamWriter(sfd.FileName, false, Encoding.UTF8))
                    {
                        tw.Write(richTextBox2.Text);
                        tw.Close();

                    }
                }
            }
        }

        private void Write_Message_U_TextBoxTextChanged(object sender, EventArgs e)
        {
            ribbonLabel16.Text = "Max: " + Write_Message_U.TextBoxText.Length + " From 160";
        }

        private void Date_And_Time_Update_Click(object sender, EventArgs e)
        {
            // Shows UTC plus five and a half hours as dd/MM/yy with a 12-hour "hh" and no AM/PM
            // marker. Update_Message_Add_Click does not read this box; it stamps records from
            // DateTime.Now.
            Data_Time_textBox.TextBoxText = DateTime.UtcNow.AddHours(5.5).ToString("dd/MM/yy hh:mm:ss");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon's five tabs and the reader bar, and wires the handlers. Connect_btn
        /// runs ConnectAndDisconnect_btn_Click, the reader combo's DropDown runs refreshListEvent,
        /// and Add_Phonebook_Update runs Add_Phonebook_U_Click. Each tab's ActiveChanged sets what
        /// listView1 and groupBox1 show. Both controls fill the area under the ribbon, so the tab
        /// handlers decide which one is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.ribbonOrbMenuItem1 = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonOrbMenuItem2 = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonOrbMenuItem3 = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
            this.Open_fileAll = new System.Windows.Forms.RibbonButton();
            this.Refresh_all = new System.Windows.Forms.RibbonButton();
            this.Clear_all = new System.Windows.Forms.RibbonButton();
            this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton6 = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator12 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonItemGroup4 = new System.Windows.Forms.RibbonItemGroup();
            this.File_Size_Message_Textbox = new System.Windows.Forms.RibbonTextBox();
            this.ribbonLabel10 = new System.Windows.Forms.RibbonLabel();
            this.ribbonItemGroup1 = new System.Windows.Forms.RibbonItemGroup();
            this.Length_of_Record_SMS_Textbox = new System.Windows.Forms.RibbonTextBox();
            this.ribbonLabel13 = new System.Windows.Forms.RibbonLabel();
            this.ribbonItemGroup3 = new System.Windows.Forms.RibbonItemGroup();
            this.Num_of_Record_SMS_Textbox = new System.Windows.Forms.RibbonTextBox();
            this.ribbonLabel11 = new System.Windows.Forms.RibbonLabel();
            this.ribbonSeparator7 = new System.Windows.Forms.RibbonSeparator();
            this.Read_Message_R = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator16 = new System.Windows.Forms.RibbonSeparator();
            this.Clear_Message_R_ = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator17 = new System.Windows.Forms.RibbonSeparator();
            this.Save_Messages_R = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator18 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton19 = new System.Windows.Forms.RibbonButton();
            this.Telkomsel = new System.Windows.Forms.RibbonButton();
            this.XL_Axiata = new System.Windows.Forms.RibbonButton();
            this.Indosat_Ooredo = new System.Windows.Forms.RibbonButton();
            this.Three = new System.Windows.Forms.RibbonButton();
            this.Smartfren = new System.Windows.Forms.RibbonButton();
            this.Axis = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator22 = new System.Windows.Forms.RibbonSeparator();
            this.Date_And_Time_Update = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator5 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonItemGroup2 = new System.Windows.Forms.RibbonItemGroup();
            this.Data_Label_SMSC = new System.Windows.Forms.RibbonLabel();
            this.ribbonItemGroup9 = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonButton5 = new System.Windows.Forms.RibbonButton();
            this.Sender_Message_U = new System.Windows.Forms.RibbonTextBox();
            this.Label_Sender_Message_U = new System.Windows.Forms.RibbonLabel();
            this.ribbonItemGroup10 = new System.Windows.Forms.RibbonItemGroup();
            this.Date_time_Update = new System.Windows.Forms.RibbonButton();
            this.Data_Time_textBox = new System.Windows.Forms.RibbonTextBox();
            this.ribbonItemGroup8 = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonButton7 = new System.Windows.Forms.RibbonButton();
            this.Write_Message_U = new System.Windows.Forms.RibbonTextBox();
            this.ribbonLabel16 = new System.Windows.Forms.RibbonLabel();
            this.ribbonSeparator19 = new System.Windows.Forms.RibbonSeparator();
            this.Update_Message_Add = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator20 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonButton23 = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator21 = new System.Windows.Forms.RibbonSeparator();
            this.Delete_Message_Update = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator23 = new System.Windows.Forms.RibbonSeparator();
            this.Save_Message_Update = new System.Windows.Forms.RibbonButton();
            this.ribbonTab2 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel7 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator8 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonItemGroup12 = new System.Windows.Forms.RibbonItemGroup();
            this.File_Size_Phonebook_Textbox = new System.Windows.Forms.RibbonTextBox();
            this.ribbonLabel3 = new System.Windows.Forms.RibbonLabel();
            this.ribbonItemGroup13 = new System.Windows.Forms.RibbonItemGroup();
            this.Length_of_Record_Phonebook_Textbox = new System.Windows.Forms.RibbonTextBox();
            this.ribbonLabel4 = new System.Windows.Forms.RibbonLabel();
            this.ribbonItemGroup14 = new System.Windows.Forms.RibbonItemGroup();
            this.Num_of_Record_Phonebook_Textbox = new System.Windows.Forms.RibbonTextBox();
            this.ribbonLabel5 = new System.Windows.Forms.RibbonLabel();
            this.ribbonSeparator3 = new System.Windows.Forms.RibbonSeparator();
            this.Read_Phonebook_R = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator15 = new System.Windows.Forms.RibbonSeparator();
            this.Clear_Phonebook_R = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator4 = new System.Windows.Forms.RibbonSeparator();
            this.Save_Phonebook_R = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel8 = new System.Windows.Forms.RibbonPanel();
            this.ribbonItemGroup18 = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonButton15 = new System.Windows.Forms.RibbonButton();
            this.ribbonLabel12 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel15 = new System.Windows.Forms.RibbonLabel();
            this.ribbonItemGroup19 = new System.Windows.Forms.RibbonItemGroup();
            this.Name_Phonebook_U = new System.Windows.Forms.RibbonTextBox();
            this.ribbonItemGroup20 = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonButton16 = new System.Windows.Forms.RibbonButton();
            this.ribbonLabel6 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel17 = new System.Windows.Forms.RibbonLabel();
            this.ribbonItemGroup21 = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonLabel14 = new System.Windows.Forms.RibbonLabel();
            this.Number_phonebook_U = new System.Windows.Forms.RibbonTextBox();
            this.ribbonSeparator9 = new System.Windows.Forms.RibbonSeparator();
            this.Add_Phonebook_Update = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator10 = new System.Windows.Forms.RibbonSeparator();
            this.Delete_Phonebook_Update = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator11 = new System.Windows.Forms.RibbonSeparator();
            this.Save_Phonebook_Update = new System.Windows.Forms.RibbonButton();
            this.Storage_to_simcard = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            this.Open_File = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel4 = new System.Windows.Forms.RibbonPanel();
            this.Upload_Message = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel5 = new System.Windows.Forms.RibbonPanel();
            this.Upload_phonebook = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel6 = new System.Windows.Forms.RibbonPanel();
            this.Clear_Richth_box = new System.Windows.Forms.RibbonButton();
            this.Compare_Tapping = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel9 = new System.Windows.Forms.RibbonPanel();
            this.Open_File_Compare_Tappping = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel10 = new System.Windows.Forms.RibbonPanel();
            this.Send_Data_Compare_Tapping = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel11 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton12 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel12 = new System.Windows.Forms.RibbonPanel();
            this.Generate_Compare_Tapping = new System.Windows.Forms.RibbonButton();
            this.ribbonButton3 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton9 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton13 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton14 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel13 = new System.Windows.Forms.RibbonPanel();
            this.Save_Result_Compare = new System.Windows.Forms.RibbonButton();
            this.Setting_System = new System.Windows.Forms.RibbonTab();
            this.ribbonLabel7 = new System.Windows.Forms.RibbonLabel();
            this.ribbonButton8 = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator1 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonTextBox2 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonLabel2 = new System.Windows.Forms.RibbonLabel();
            this.ribbonSeparator2 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonComboBox2 = new System.Windows.Forms.RibbonComboBox();
            this.ribbonLabel1 = new System.Windows.Forms.RibbonLabel();
            this.ribbonComboBox1 = new System.Windows.Forms.RibbonComboBox();
            this.ribbonLabel9 = new System.Windows.Forms.RibbonLabel();
            this.ribbonTextBox1 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonLabel8 = new System.Windows.Forms.RibbonLabel();
            this.ribbonSeparator13 = new System.Windows.Forms.RibbonSeparator();
            this.Card_List_Reader = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Connect_btn = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.ribbonButton10 = new System.Windows.Forms.RibbonButton();
            this.Delete_Message_U = new System.Windows.Forms.RibbonButton();
            this.Calendar_Message_U = new System.Windows.Forms.RibbonComboBox();
            this.ribbonButton4 = new System.Windows.Forms.RibbonButton();
            this.ribbonItemGroup11 = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonButton11 = new System.Windows.Forms.RibbonButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Disconnect_Btn = new System.Windows.Forms.Button();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon1
            // 
            this.ribbon1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbon1.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            // 
            // 
            // 
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem1);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem2);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem3);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(527, 204);
            this.ribbon1.OrbDropDown.TabIndex = 0;
            this.ribbon1.OrbImage = ((System.Drawing.Image)(resources.GetObject("ribbon1.OrbImage")));
            // 
            // 
            // 
            this.ribbon1.QuickAcessToolbar.Items.Add(this.ribbonButton2);
            this.ribbon1.QuickAcessToolbar.Items.Add(this.Open_fileAll);
            this.ribbon1.QuickAcessToolbar.Items.Add(this.Refresh_all);
            this.ribbon1.QuickAcessToolbar.Items.Add(this.Clear_all);
            this.ribbon1.QuickAcessToolbar.Text = "Beta Icon";
            this.ribbon1.Size = new System.Drawing.Size(1350, 181);
            this.ribbon1.TabIndex = 0;
            this.ribbon1.Tabs.Add(this.ribbonTab1);
            this.ribbon1.Tabs.Add(this.ribbonTab2);
            this.ribbon1.Tabs.Add(this.Storage_to_simcard);
            this.ribbon1.Tabs.Add(this.Compare_Tapping);
            this.ribbon1.Tabs.Add(this.Setting_System);
            this.ribbon1.TabsMargin = new System.Windows.Forms.Padding(12, 26, 20, 0);
            this.ribbon1.TabSpacing = 7;
            this.ribbon1.Text = "Ribbon";
            // 
            // ribbonOrbMenuItem1
            // 
            this.ribbonOrbMenuItem1.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem1.Image")));
            this.ribbonOrbMenuItem1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem1.SmallImage")));
            this.ribbonOrbMenuItem1.Text = "Open File";
            // 
            // ribbonOrbMenuItem2
            // 
            this.ribbonOrbMenuItem2.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem2.Image")));
            this.ribbonOrbMenuItem2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem2.SmallImage")));
            this.ribbonOrbMenuItem2.Text = "Save File";
            // 
            // ribbonOrbMenuItem3
            // 
            this.ribbonOrbMenuItem3.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem3.Image")));
            this.ribbonOrbMenuItem3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem3.SmallImage")));
            this.ribbonOrbMenuItem3.Text = "Exit";
            this.ribbonOrbMenuItem3.Click += new System.EventHandler(this.ribbonOrbMenuItem3_Click);
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.Image")));
            this.ribbonButton2.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
            this.ribbonButton2.Text = "ribbonButton2";
            // 
            // Open_fileAll
            // 
            this.Open_fileAll.Image = ((System.Drawing.Image)(resources.GetObject("Open_fileAll.Image")));
            this.Open_fileAll.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Open_fileAll.SmallImage = ((System.Drawing.Image)(resources.GetObject("Open_fileAll.SmallImage")));
            this.Open_fileAll.Text = "ribbonButton3";
            this.Open_fileAll.Click += new System.EventHandler(this.Open_fileAll_Click);
            // 
            // Refresh_all
            // 
            this.Refresh_all.Image = ((System.Drawing.Image)(resources.GetObject("Refresh_all.Image")));
            this.Refresh_all.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Refresh_all.SmallImage = ((System.Drawing.Image)(resources.GetObject("Refresh_all.SmallImage")));
            this.Refresh_all.Text = "ribbonButton9";
            this.Refresh_all.Click += new System.EventHandler(this.Refresh_all_Click);
            // 
            // Clear_all
            // 
            this.Clear_all.Image = ((System.Drawing.Image)(resources.GetObject("Clear_all.Image")));
            this.Clear_all.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Clear_all.SmallImage = ((System.Drawing.Image)(resources.GetObject("Clear_all.SmallImage")));
            this.Clear_all.Text = "ribbonButton12";
            this.Clear_all.Click += new System.EventHandler(this.Clear_all_Click);
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Panels.Add(this.ribbonPanel1);
            this.ribbonTab1.Panels.Add(this.ribbonPanel2);
            this.ribbonTab1.Text = "Message";
            this.ribbonTab1.ActiveChanged += new System.EventHandler(this.ribbonTab1_ActiveChanged);
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.Items.Add(this.ribbonButton6);
            this.ribbonPanel1.Items.Add(this.ribbonSeparator12);
            this.ribbonPanel1.Items.Add(this.ribbonItemGroup4);
            this.ribbonPanel1.Items.Add(this.ribbonItemGroup1);
            this.ribbonPanel1.Items.Add(this.ribbonItemGroup3);
            this.ribbonPanel1.Items.Add(this.ribbonSeparator7);
            this.ribbonPanel1.Items.Add(this.Read_Message_R);
            this.ribbonPanel1.Items.Add(this.ribbonSeparator16);
            this.ribbonPanel1.Items.Add(this.Clear_Message_R_);
            this.ribbonPanel1.Items.Add(this.ribbonSeparator17);
            this.ribbonPanel1.Items.Add(this.Save_Messages_R);
            this.ribbonPanel1.Items.Add(this.ribbonSeparator18);
            this.ribbonPanel1.Text = "Read Message";
            // 
            // ribbonButton6
            // 
            this.ribbonButton6.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton6.Image")));
            this.ribbonButton6.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton6.SmallImage")));
            this.ribbonButton6.Text = "Message";
            this.ribbonButton6.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // ribbonSeparator12
            // 
            this.ribbonSeparator12.DrawBackground = false;
            // 
            // ribbonItemGroup4
            // 
            this.ribbonItemGroup4.Items.Add(this.File_Size_Message_Textbox);
            this.ribbonItemGroup4.Items.Add(this.ribbonLabel10);
            // 
            // File_Size_Message_Textbox
            // 
            this.File_Size_Message_Textbox.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.File_Size_Message_Textbox.TextBoxText = "";
            this.File_Size_Message_Textbox.TextBoxWidth = 60;
            // 
            // ribbonLabel10
            // 
            this.ribbonLabel10.LabelWidth = 110;
            this.ribbonLabel10.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel10.Text = "File Size";
            // 
            // ribbonItemGroup1
            // 
            this.ribbonItemGroup1.Items.Add(this.Length_of_Record_SMS_Textbox);
            this.ribbonItemGroup1.Items.Add(this.ribbonLabel13);
            // 
            // Length_of_Record_SMS_Textbox
            // 
            this.Length_of_Record_SMS_Textbox.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Length_of_Record_SMS_Textbox.TextBoxText = "";
            this.Length_of_Record_SMS_Textbox.TextBoxWidth = 60;
            // 
            // ribbonLabel13
            // 
            this.ribbonLabel13.LabelWidth = 110;
            this.ribbonLabel13.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel13.Text = "Length of Record     ";
            // 
            // ribbonItemGroup3
            // 
            this.ribbonItemGroup3.Items.Add(this.Num_of_Record_SMS_Textbox);
            this.ribbonItemGroup3.Items.Add(this.ribbonLabel11);
            // 
            // Num_of_Record_SMS_Textbox
            // 
            this.Num_of_Record_SMS_Textbox.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Num_of_Record_SMS_Textbox.TextBoxText = "";
            this.Num_of_Record_SMS_Textbox.TextBoxWidth = 60;
            // 
            // ribbonLabel11
            // 
            this.ribbonLabel11.LabelWidth = 110;
            this.ribbonLabel11.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel11.Text = "Number of Record ";
            // 
            // Read_Message_R
            // 
            this.Read_Message_R.Image = ((System.Drawing.Image)(resources.GetObject("Read_Message_R.Image")));
            this.Read_Message_R.SmallImage = ((System.Drawing.Image)(resources.GetObject("Read_Message_R.SmallImage")));
            this.Read_Message_R.Text = "Read Message";
            this.Read_Message_R.Click += new System.EventHandler(this.Read_Message_R_Click);
            // 
            // ribbonSeparator16
            // 
            this.ribbonSeparator16.DrawBackground = false;
            // 
            // Clear_Message_R_
            // 
            this.Clear_Message_R_.Image = ((System.Drawing.Image)(resources.GetObject("Clear_Message_R_.Image")));
            this.Clear_Message_R_.SmallImage = ((System.Drawing.Image)(resources.GetObject("Clear_Message_R_.SmallImage")));
            this.Clear_Message_R_.Text = "Clear Message";
            this.Clear_Message_R_.Click += new System.EventHandler(this.Clear_Message_R__Click);
            // 
            // ribbonSeparator17
            // 
            this.ribbonSeparator17.DrawBackground = false;
            // 
            // Save_Messages_R
            // 
            this.Save_Messages_R.Image = ((System.Drawing.Image)(resources.GetObject("Save_Messages_R.Image")));
            this.Save_Messages_R.SmallImage = ((System.Drawing.Image)(resources.GetObject("Save_Messages_R.SmallImage")));
            this.Save_Messages_R.Text = "Save Message";
            this.Save_Messages_R.Click += new System.EventHandler(this.Save_Messages_R_Click);
            // 
            // ribbonSeparator18
            // 
            this.ribbonSeparator18.DrawBackground = false;
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.Items.Add(this.ribbonButton19);
            this.ribbonPanel2.Items.Add(this.ribbonSeparator22);
            this.ribbonPanel2.Items.Add(this.Date_And_Time_Update);
            this.ribbonPanel2.Items.Add(this.ribbonSeparator5);
            this.ribbonPanel2.Items.Add(this.ribbonItemGroup2);
            this.ribbonPanel2.Items.Add(this.ribbonItemGroup9);
            this.ribbonPanel2.Items.Add(this.ribbonItemGroup10);
            this.ribbonPanel2.Items.Add(this.ribbonItemGroup8);
            this.ribbonPanel2.Items.Add(this.ribbonSeparator19);
            this.ribbonPanel2.Items.Add(this.Update_Message_Add);
            this.ribbonPanel2.Items.Add(this.ribbonSeparator20);
            this.ribbonPanel2.Items.Add(this.ribbonButton23);
            this.ribbonPanel2.Items.Add(this.ribbonSeparator21);
            this.ribbonPanel2.Items.Add(this.Delete_Message_Update);
            this.ribbonPanel2.Items.Add(this.ribbonSeparator23);
            this.ribbonPanel2.Items.Add(this.Save_Message_Update);
            this.ribbonPanel2.Text = "Update Message";
            // 
            // ribbonButton19
            // 
            this.ribbonButton19.DropDownArrowSize = new System.Drawing.Size(5, 4);
            this.ribbonButton19.DropDownItems.Add(this.Telkomsel);
            this.ribbonButton19.DropDownItems.Add(this.XL_Axiata);
            this.ribbonButton19.DropDownItems.Add(this.Indosat_Ooredo);
            this.ribbonButton19.DropDownItems.Add(this.Three);
            this.ribbonButton19.DropDownItems.Add(this.Smartfren);
            this.ribbonButton19.DropDownItems.Add(this.Axis);
            this.ribbonButton19.DropDownResizable = true;
            this.ribbonButton19.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton19.Image")));
            this.ribbonButton19.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton19.SmallImage")));
            this.ribbonButton19.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
            this.ribbonButton19.Text = "SMSC";
            // 
            // Telkomsel
            // 
            this.Telkomsel.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.Telkomsel.Image = ((System.Drawing.Image)(resources.GetObject("Telkomsel.Image")));
            this.Telkomsel.SmallImage = ((System.Drawing.Image)(resources.GetObject("Telkomsel.SmallImage")));
            this.Telkomsel.Click += new System.EventHandler(this.Telkomsel_Click);
            // 
            // XL_Axiata
            // 
            this.XL_Axiata.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.XL_Axiata.Image = ((System.Drawing.Image)(resources.GetObject("XL_Axiata.Image")));
            this.XL_Axiata.SmallImage = ((System.Drawing.Image)(resources.GetObject("XL_Axiata.SmallImage")));
            this.XL_Axiata.Click += new System.EventHandler(this.XL_Axiata_Click);
            // 
            // Indosat_Ooredo
            // 
            this.Indosat_Ooredo.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.Indosat_Ooredo.Image = ((System.Drawing.Image)(resources.GetObject("Indosat_Ooredo.Image")));
            this.Indosat_Ooredo.SmallImage = ((System.Drawing.Image)(resources.GetObject("Indosat_Ooredo.SmallImage")));
            this.Indosat_Ooredo.Click += new System.EventHandler(this.Indosat_Ooredo_Click);
            // 
            // Three
            // 
            this.Three.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.Three.Image = ((System.Drawing.Image)(resources.GetObject("Three.Image")));
            this.Three.SmallImage = ((System.Drawing.Image)(resources.GetObject("Three.SmallImage")));
            this.Three.Click += new System.EventHandler(this.Three_Click);
            // 
            // Smartfren
            // 
            this.Smartfren.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.Smartfren.Image = ((System.Drawing.Image)(resources.GetObject("Smartfren.Image")));
            this.Smartfren.SmallImage = ((System.Drawing.Image)(resources.GetObject("Smartfren.SmallImage")));
            this.Smartfren.Click += new System.EventHandler(this.Smartfren_Click);
            // 
            // Axis
            // 
            this.Axis.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.Axis.Image = ((System.Drawing.Image)(resources.GetObject("Axis.Image")));
            this.Axis.SmallImage = ((System.Drawing.Image)(resources.GetObject("Axis.SmallImage")));
            this.Axis.Click += new System.EventHandler(this.Axis_Click);
            // 
            // ribbonSeparator22
            // 
            this.ribbonSeparator22.DrawBackground = false;
            // 
            // Date_And_Time_Update
            // 
            this.Date_And_Time_Update.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Up;
            this.Date_And_Time_Update.DropDownArrowSize = new System.Drawing.Size(7, 5);
            this.Date_And_Time_Update.Image = ((System.Drawing.Image)(resources.GetObject("Date_And_Time_Update.Image")));
            this.Date_And_Time_Update.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.Date_And_Time_Update.SmallImage = ((System.Drawing.Image)(resources.GetObject("Date_And_Time_Update.SmallImage")));
            this.Date_And_Time_Update.Text = "Date And Time";
            this.Date_And_Time_Update.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.Date_And_Time_Update.Click += new System.EventHandler(this.Date_And_Time_Update_Click);
            // 
            // ribbonSeparator5
            // 
            this.ribbonSeparator5.DrawBackground = false;
            // 
            // ribbonItemGroup2
            // 
            this.ribbonItemGroup2.Items.Add(this.Data_Label_SMSC);
            // 
            // Data_Label_SMSC
            // 
            this.Data_Label_SMSC.LabelWidth = 455;
            this.Data_Label_SMSC.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Data_Label_SMSC.Text = "Data Message Center";
            this.Data_Label_SMSC.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // ribbonItemGroup9
            // 
            this.ribbonItemGroup9.Items.Add(this.ribbonButton5);
            this.ribbonItemGroup9.Items.Add(this.Sender_Message_U);
            this.ribbonItemGroup9.Items.Add(this.Label_Sender_Message_U);
            // 
            // ribbonButton5
            // 
            this.ribbonButton5.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.Image")));
            this.ribbonButton5.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton5.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.SmallImage")));
            // 
            // Sender_Message_U
            // 
            this.Sender_Message_U.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Sender_Message_U.Text = "SENDER";
            this.Sender_Message_U.TextBoxText = "";
            this.Sender_Message_U.TextBoxWidth = 300;
            this.Sender_Message_U.TextBoxTextChanged += new System.EventHandler(this.Sender_Message_U_TextBoxTextChanged);
            this.Sender_Message_U.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Sender_Message_U_TextBoxKeyPress);
            // 
            // Label_Sender_Message_U
            // 
            this.Label_Sender_Message_U.LabelWidth = 130;
            this.Label_Sender_Message_U.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Label_Sender_Message_U.Text = "Max Lengt of Number";
            // 
            // ribbonItemGroup10
            // 
            this.ribbonItemGroup10.Items.Add(this.Date_time_Update);
            this.ribbonItemGroup10.Items.Add(this.Data_Time_textBox);
            // 
            // Date_time_Update
            // 
            this.Date_time_Update.Image = ((System.Drawing.Image)(resources.GetObject("Date_time_Update.Image")));
            this.Date_time_Update.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Date_time_Update.SmallImage = ((System.Drawing.Image)(resources.GetObject("Date_time_Update.SmallImage")));
            this.Date_time_Update.Click += new System.EventHandler(this.Date_time_Update_Click);
            // 
            // Data_Time_textBox
            // 
            this.Data_Time_textBox.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Data_Time_textBox.TextBoxText = "";
            this.Data_Time_textBox.TextBoxWidth = 430;
            // 
            // ribbonItemGroup8
            // 
            this.ribbonItemGroup8.Items.Add(this.ribbonButton7);
            this.ribbonItemGroup8.Items.Add(this.Write_Message_U);
            this.ribbonItemGroup8.Items.Add(this.ribbonLabel16);
            // 
            // ribbonButton7
            // 
            this.ribbonButton7.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton7.Image")));
            this.ribbonButton7.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton7.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton7.SmallImage")));
            // 
            // Write_Message_U
            // 
            this.Write_Message_U.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Write_Message_U.TextBoxText = "";
            this.Write_Message_U.TextBoxWidth = 300;
            this.Write_Message_U.TextBoxTextChanged += new System.EventHandler(this.Write_Message_U_TextBoxTextChanged);
            // 
            // ribbonLabel16
            // 
            this.ribbonLabel16.LabelWidth = 130;
            this.ribbonLabel16.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel16.Text = "Max Lentth of Message ";
            // 
            // Update_Message_Add
            // 
            this.Update_Message_Add.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Up;
            this.Update_Message_Add.DropDownArrowSize = new System.Drawing.Size(5, 4);
            this.Update_Message_Add.Image = ((System.Drawing.Image)(resources.GetObject("Update_Message_Add.Image")));
            this.Update_Message_Add.SmallImage = ((System.Drawing.Image)(resources.GetObject("Update_Message_Add.SmallImage")));
            this.Update_Message_Add.Text = "Add Message";
            this.Update_Message_Add.Click += new System.EventHandler(this.Update_Message_Add_Click);
            // 
            // ribbonSeparator20
            // 
            this.ribbonSeparator20.DrawBackground = false;
            // 
            // ribbonButton23
            // 
            this.ribbonButton23.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton23.Image")));
            this.ribbonButton23.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton23.SmallImage")));
            this.ribbonButton23.Text = "Edit Messagge";
            // 
            // ribbonSeparator21
            // 
            this.ribbonSeparator21.DrawBackground = false;
            // 
            // Delete_Message_Update
            // 
            this.Delete_Message_Update.Image = ((System.Drawing.Image)(resources.GetObject("Delete_Message_Update.Image")));
            this.Delete_Message_Update.SmallImage = ((System.Drawing.Image)(resources.GetObject("Delete_Message_Update.SmallImage")));
            this.Delete_Message_Update.Text = "Delete Message";
            this.Delete_Message_Update.Click += new System.EventHandler(this.Delete_Message_Update_Click);
            // 
            // ribbonSeparator23
            // 
            this.ribbonSeparator23.DrawBackground = false;
            // 
            // Save_Message_Update
            // 
            this.Save_Message_Update.Image = ((System.Drawing.Image)(resources.GetObject("Save_Message_Update.Image")));
            this.Save_Message_Update.SmallImage = ((System.Drawing.Image)(resources.GetObject("Save_Message_Update.SmallImage")));
            this.Save_Message_Update.Text = "Save Message";
            this.Save_Message_Update.Click += new System.EventHandler(this.Save_Message_Update_Click);
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.Panels.Add(this.ribbonPanel7);
            this.ribbonTab2.Panels.Add(this.ribbonPanel8);
            this.ribbonTab2.Text = "Phonebook";
            this.ribbonTab2.ActiveChanged += new System.EventHandler(this.ribbonTab2_ActiveChanged);
            // 
            // ribbonPanel7
            // 
            this.ribbonPanel7.Items.Add(this.ribbonButton1);
            this.ribbonPanel7.Items.Add(this.ribbonSeparator8);
            this.ribbonPanel7.Items.Add(this.ribbonItemGroup12);
            this.ribbonPanel7.Items.Add(this.ribbonItemGroup13);
            this.ribbonPanel7.Items.Add(this.ribbonItemGroup14);
            this.ribbonPanel7.Items.Add(this.ribbonSeparator3);
            this.ribbonPanel7.Items.Add(this.Read_Phonebook_R);
            this.ribbonPanel7.Items.Add(this.ribbonSeparator15);
            this.ribbonPanel7.Items.Add(this.Clear_Phonebook_R);
            this.ribbonPanel7.Items.Add(this.ribbonSeparator4);
            this.ribbonPanel7.Items.Add(this.Save_Phonebook_R);
            this.ribbonPanel7.Text = "Read Phonebook";
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.Image")));
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            this.ribbonButton1.Text = "Phonebook";
            // 
            // ribbonSeparator8
            // 
            this.ribbonSeparator8.DrawBackground = false;
            // 
            // ribbonItemGroup12
            // 
            this.ribbonItemGroup12.Items.Add(this.File_Size_Phonebook_Textbox);
            this.ribbonItemGroup12.Items.Add(this.ribbonLabel3);
            // 
            // File_Size_Phonebook_Textbox
            // 
            this.File_Size_Phonebook_Textbox.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.File_Size_Phonebook_Textbox.TextBoxText = "";
            this.File_Size_Phonebook_Textbox.TextBoxWidth = 60;
            // 
            // ribbonLabel3
            // 
            this.ribbonLabel3.LabelWidth = 100;
            this.ribbonLabel3.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel3.Text = "File Size";
            // 
            // ribbonItemGroup13
            // 
            this.ribbonItemGroup13.Items.Add(this.Length_of_Record_Phonebook_Textbox);
            this.ribbonItemGroup13.Items.Add(this.ribbonLabel4);
            // 
            // Length_of_Record_Phonebook_Textbox
            // 
            this.Length_of_Record_Phonebook_Textbox.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Length_of_Record_Phonebook_Textbox.TextBoxText = "";
            this.Length_of_Record_Phonebook_Textbox.TextBoxWidth = 60;
            // 
            // ribbonLabel4
            // 
            this.ribbonLabel4.LabelWidth = 100;
            this.ribbonLabel4.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel4.Text = "Length of Record";
            // 
            // ribbonItemGroup14
            // 
            this.ribbonItemGroup14.Items.Add(this.Num_of_Record_Phonebook_Textbox);
            this.ribbonItemGroup14.Items.Add(this.ribbonLabel5);
            // 
            // Num_of_Record_Phonebook_Textbox
            // 
            this.Num_of_Record_Phonebook_Textbox.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Num_of_Record_Phonebook_Textbox.TextBoxText = "";
            this.Num_of_Record_Phonebook_Textbox.TextBoxWidth = 60;
            // 
            // ribbonLabel5
            // 
            this.ribbonLabel5.LabelWidth = 100;
            this.ribbonLabel5.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel5.Text = "Num of Record";
            // 
            // Read_Phonebook_R
            // 
            this.Read_Phonebook_R.Image = ((System.Drawing.Image)(resources.GetObject("Read_Phonebook_R.Image")));
            this.Read_Phonebook_R.SmallImage = ((System.Drawing.Image)(resources.GetObject("Read_Phonebook_R.SmallImage")));
            this.Read_Phonebook_R.Text = "Read Phonebook";
            this.Read_Phonebook_R.Click += new System.EventHandler(this.Read_Phonebook_R_Click);
            // 
            // ribbonSeparator15
            // 
            this.ribbonSeparator15.DrawBackground = false;
            // 
            // Clear_Phonebook_R
            // 
            this.Clear_Phonebook_R.Image = ((System.Drawing.Image)(resources.GetObject("Clear_Phonebook_R.Image")));
            this.Clear_Phonebook_R.SmallImage = ((System.Drawing.Image)(resources.GetObject("Clear_Phonebook_R.SmallImage")));
            this.Clear_Phonebook_R.Text = "Clear Phonebook";
            this.Clear_Phonebook_R.Click += new System.EventHandler(this.Clear_Phonebook_R_Click);
            // 
            // ribbonSeparator4
            // 
            this.ribbonSeparator4.DrawBackground = false;
            // 
            // Save_Phonebook_R
            // 
            this.Save_Phonebook_R.Image = ((System.Drawing.Image)(resources.GetObject("Save_Phonebook_R.Image")));
            this.Save_Phonebook_R.SmallImage = ((System.Drawing.Image)(resources.GetObject("Save_Phonebook_R.SmallImage")));
            this.Save_Phonebook_R.Text = "Save Phonebook";
            this.Save_Phonebook_R.Click += new System.EventHandler(this.Save_Phonebook_R_Click);
            // 
            // ribbonPanel8
            // 
            this.ribbonPanel8.Items.Add(this.ribbonItemGroup18);
            this.ribbonPanel8.Items.Add(this.ribbonItemGroup19);
            this.ribbonPanel8.Items.Add(this.ribbonItemGroup20);
            this.ribbonPanel8.Items.Add(this.ribbonItemGroup21);
            this.ribbonPanel8.Items.Add(this.ribbonSeparator9);
            this.ribbonPanel8.Items.Add(this.Add_Phonebook_Update);
            this.ribbonPanel8.Items.Add(this.ribbonSeparator10);
            this.ribbonPanel8.Items.Add(this.Delete_Phonebook_Update);
            this.ribbonPanel8.Items.Add(this.ribbonSeparator11);
            this.ribbonPanel8.Items.Add(this.Save_Phonebook_Update);
            this.ribbonPanel8.Text = "Update Phonebook";
            // 
            // ribbonItemGroup18
            // 
            this.ribbonItemGroup18.Items.Add(this.ribbonButton15);
            this.ribbonItemGroup18.Items.Add(this.ribbonLabel12);
            this.ribbonItemGroup18.Items.Add(this.ribbonLabel15);
            // 
            // ribbonButton15
            // 
            this.ribbonButton15.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton15.Image")));
            this.ribbonButton15.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton15.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton15.SmallImage")));
            // 
            // ribbonLabel12
            // 
            this.ribbonLabel12.LabelWidth = 75;
            this.ribbonLabel12.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel12.Text = "Name";
            // 
            // ribbonLabel15
            // 
            this.ribbonLabel15.LabelWidth = 140;
            this.ribbonLabel15.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel15.Text = " Max Length of name";
            // 
            // ribbonItemGroup19
            // 
            this.ribbonItemGroup19.Items.Add(this.Name_Phonebook_U);
            // 
            // Name_Phonebook_U
            // 
            this.Name_Phonebook_U.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Name_Phonebook_U.TextBoxText = "";
            this.Name_Phonebook_U.TextBoxWidth = 240;
            this.Name_Phonebook_U.TextBoxTextChanged += new System.EventHandler(this.Name_Phonebook_U_TextBoxTextChanged);
            // 
            // ribbonItemGroup20
            // 
            this.ribbonItemGroup20.Items.Add(this.ribbonButton16);
            this.ribbonItemGroup20.Items.Add(this.ribbonLabel6);
            this.ribbonItemGroup20.Items.Add(this.ribbonLabel17);
            // 
            // ribbonButton16
            // 
            this.ribbonButton16.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton16.Image")));
            this.ribbonButton16.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton16.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton16.SmallImage")));
            // 
            // ribbonLabel6
            // 
            this.ribbonLabel6.LabelWidth = 75;
            this.ribbonLabel6.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel6.Text = "Phonebook";
            // 
            // ribbonLabel17
            // 
            this.ribbonLabel17.LabelWidth = 140;
            this.ribbonLabel17.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel17.Text = "Max Length of Number";
            // 
            // ribbonItemGroup21
            // 
            this.ribbonItemGroup21.Items.Add(this.ribbonLabel14);
            this.ribbonItemGroup21.Items.Add(this.Number_phonebook_U);
            // 
            // ribbonLabel14
            // 
            this.ribbonLabel14.LabelWidth = 30;
            this.ribbonLabel14.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel14.Text = "+";
            // 
            // Number_phonebook_U
            // 
            this.Number_phonebook_U.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Number_phonebook_U.TextBoxText = "";
            this.Number_phonebook_U.TextBoxWidth = 210;
            this.Number_phonebook_U.TextBoxTextChanged += new System.EventHandler(this.Number_phonebook_U_TextBoxTextChanged);
            this.Number_phonebook_U.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_phonebook_U_TextBoxKeyPress);
            // 
            // Add_Phonebook_Update
            // 
            this.Add_Phonebook_Update.Image = ((System.Drawing.Image)(resources.GetObject("Add_Phonebook_Update.Image")));
            this.Add_Phonebook_Update.SmallImage = ((System.Drawing.Image)(resources.GetObject("Add_Phonebook_Update.SmallImage")));
            this.Add_Phonebook_Update.Text = "Add Phonebook";
            this.Add_Phonebook_Update.Click += new System.EventHandler(this.Add_Phonebook_U_Click);
            // 
            // ribbonSeparator10
            // 
            this.ribbonSeparator10.DrawBackground = false;
            // 
            // Delete_Phonebook_Update
            // 
            this.Delete_Phonebook_Update.Image = ((System.Drawing.Image)(resources.GetObject("Delete_Phonebook_Update.Image")));
            this.Delete_Phonebook_Update.SmallImage = ((System.Drawing.Image)(resources.GetObject("Delete_Phonebook_Update.SmallImage")));
            this.Delete_Phonebook_Update.Text = "Delete Phonebook";
            this.Delete_Phonebook_Update.Click += new System.EventHandler(this.Delete_Phonebook_Update_Click);
            // 
            // ribbonSeparator11
            // 
            this.ribbonSeparator11.DrawBackground = false;
            // 
            // Save_Phonebook_Update
            // 
            this.Save_Phonebook_Update.Image = ((System.Drawing.Image)(resources.GetObject("Save_Phonebook_Update.Image")));
            this.Save_Phonebook_Update.SmallImage = ((System.Drawing.Image)(resources.GetObject("Save_Phonebook_Update.SmallImage")));
            this.Save_Phonebook_Update.Text = "Save Phonebook";
            this.Save_Phonebook_Update.Click += new System.EventHandler(this.Save_Phonebook_Update_Click);
            // 
            // Storage_to_simcard
            // 
            this.Storage_to_simcard.Panels.Add(this.ribbonPanel3);
            this.Storage_to_simcard.Panels.Add(this.ribbonPanel4);
            this.Storage_to_simcard.Panels.Add(this.ribbonPanel5);
            this.Storage_to_simcard.Panels.Add(this.ribbonPanel6);
            this.Storage_to_simcard.Text = "Storage to Simcard";
            this.Storage_to_simcard.ActiveChanged += new System.EventHandler(this.Storage_to_simcard_ActiveChanged);
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.Items.Add(this.Open_File);
            this.ribbonPanel3.Text = "File Directory";
            // 
            // Open_File
            // 
            this.Open_File.Image = ((System.Drawing.Image)(resources.GetObject("Open_File.Image")));
            this.Open_File.SmallImage = ((System.Drawing.Image)(resources.GetObject("Open_File.SmallImage")));
            this.Open_File.Text = "Open File";
            this.Open_File.Click += new System.EventHandler(this.Open_File_Click);
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.Items.Add(this.Upload_Message);
            this.ribbonPanel4.Text = "Generate Message ";
            // 
            // Upload_Message
            // 
            this.Upload_Message.Image = ((System.Drawing.Image)(resources.GetObject("Upload_Message.Image")));
            this.Upload_Message.SmallImage = ((System.Drawing.Image)(resources.GetObject("Upload_Message.SmallImage")));
            this.Upload_Message.Text = "Upload Message";
            this.Upload_Message.Click += new System.EventHandler(this.Upload_Message_Click);
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.Items.Add(this.Upload_phonebook);
            this.ribbonPanel5.Text = "Generate Phonebook";
            // 
            // Upload_phonebook
            // 
            this.Upload_phonebook.Image = ((System.Drawing.Image)(resources.GetObject("Upload_phonebook.Image")));
            this.Upload_phonebook.SmallImage = ((System.Drawing.Image)(resources.GetObject("Upload_phonebook.SmallImage")));
            this.Upload_phonebook.Text = "Upload Phonebook";
            this.Upload_phonebook.Click += new System.EventHandler(this.Upload_phonebook_Click);
            // 
            // ribbonPanel6
            // 
            this.ribbonPanel6.Items.Add(this.Clear_Richth_box);
            this.ribbonPanel6.Text = "Clear All Data ";
            // 
            // Clear_Richth_box
            // 
            this.Clear_Richth_box.Image = ((System.Drawing.Image)(resources.GetObject("Clear_Richth_box.Image")));
            this.Clear_Richth_box.SmallImage = ((System.Drawing.Image)(resources.GetObject("Clear_Richth_box.SmallImage")));
            this.Clear_Richth_box.Text = "Clear Data File";
            this.Clear_Richth_box.Click += new System.EventHandler(this.Clear_Richth_box_Click);
            // 
            // Compare_Tapping
            // 
            this.Compare_Tapping.Panels.Add(this.ribbonPanel9);
            this.Compare_Tapping.Panels.Add(this.ribbonPanel10);
            this.Compare_Tapping.Panels.Add(this.ribbonPanel11);
            this.Compare_Tapping.Panels.Add(this.ribbonPanel12);
            this.Compare_Tapping.Panels.Add(this.ribbonPanel13);
            this.Compare_Tapping.Text = "Compare Tapping";
            this.Compare_Tapping.ActiveChanged += new System.EventHandler(this.Compare_Tapping_ActiveChanged);
            // 
            // ribbonPanel9
            // 
            this.ribbonPanel9.Items.Add(this.Open_File_Compare_Tappping);
            this.ribbonPanel9.Text = "Open File";
            // 
            // Open_File_Compare_Tappping
            // 
            this.Open_File_Compare_Tappping.Image = ((System.Drawing.Image)(resources.GetObject("Open_File_Compare_Tappping.Image")));
            this.Open_File_Compare_Tappping.SmallImage = ((System.Drawing.Image)(resources.GetObject("Open_File_Compare_Tappping.SmallImage")));
            this.Open_File_Compare_Tappping.Text = "Open File";
            this.Open_File_Compare_Tappping.Click += new System.EventHandler(this.Open_File_Compare_Tappping_Click);
            // 
            // ribbonPanel10
            // 
            this.ribbonPanel10.Items.Add(this.Send_Data_Compare_Tapping);
            this.ribbonPanel10.Text = "Send Data File";
            // 
            // Send_Data_Compare_Tapping
            // 
            this.Send_Data_Compare_Tapping.Image = ((System.Drawing.Image)(resources.GetObject("Send_Data_Compare_Tapping.Image")));
            this.Send_Data_Compare_Tapping.SmallImage = ((System.Drawing.Image)(resources.GetObject("Send_Data_Compare_Tapping.SmallImage")));
            this.Send_Data_Compare_Tapping.Text = "Send";
            this.Send_Data_Compare_Tapping.Click += new System.EventHandler(this.Send_Data_Compare_Tapping_Click);
            // 
            // ribbonPanel11
            // 
            this.ribbonPanel11.Items.Add(this.ribbonButton12);
            this.ribbonPanel11.Text = "Clear Compare";
            // 
            // ribbonButton12
            // 
            this.ribbonButton12.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton12.Image")));
            this.ribbonButton12.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton12.SmallImage")));
            this.ribbonButton12.Text = "Clear All Data Tapping";
            // 
            // ribbonPanel12
            // 
            this.ribbonPanel12.Items.Add(this.Generate_Compare_Tapping);
            this.ribbonPanel12.Text = "Test Script";
            // 
            // Generate_Compare_Tapping
            // 
            this.Generate_Compare_Tapping.DropDownItems.Add(this.ribbonButton3);
            this.Generate_Compare_Tapping.DropDownItems.Add(this.ribbonButton9);
            this.Generate_Compare_Tapping.DropDownItems.Add(this.ribbonButton13);
            this.Generate_Compare_Tapping.DropDownItems.Add(this.ribbonButton14);
            this.Generate_Compare_Tapping.Image = ((System.Drawing.Image)(resources.GetObject("Generate_Compare_Tapping.Image")));
            this.Generate_Compare_Tapping.SmallImage = ((System.Drawing.Image)(resources.GetObject("Generate_Compare_Tapping.SmallImage")));
            this.Generate_Compare_Tapping.Text = "Display Generate Script";
            this.Generate_Compare_Tapping.Click += new System.EventHandler(this.Generate_Compare_Tapping_Click);
            // 
            // ribbonButton3
            // 
            this.ribbonButton3.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.Image")));
            this.ribbonButton3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.SmallImage")));
            this.ribbonButton3.Text = "ribbonButton3";
            // 
            // ribbonButton9
            // 
            this.ribbonButton9.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton9.Image")));
            this.ribbonButton9.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton9.SmallImage")));
            this.ribbonButton9.Text = "ribbonButton9";
            // 
            // ribbonButton13
            // 
            this.ribbonButton13.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton13.Image")));
            this.ribbonButton13.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton13.SmallImage")));
            this.ribbonButton13.Text = "ribbonButton13";
            // 
            // ribbonButton14
            // 
            this.ribbonButton14.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton14.Image")));
            this.ribbonButton14.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton14.SmallImage")));
            this.ribbonButton14.Text = "ribbonButton14";
            // 
            // ribbonPanel13
            // 
            this.ribbonPanel13.Items.Add(this.Save_Result_Compare);
            this.ribbonPanel13.Text = "Save Compare";
            // 
            // Save_Result_Compare
            // 
            this.Save_Result_Compare.Image = ((System.Drawing.Image)(resources.GetObject("Save_Result_Compare.Image")));
            this.Save_Result_Compare.SmallImage = ((System.Drawing.Image)(resources.GetObject("Save_Result_Compare.SmallImage")));
            this.Save_Result_Compare.Text = "Save Tapping";
            this.Save_Result_Compare.Click += new System.EventHandler(this.Save_Result_Compare_Click);
            // 
            // Setting_System
            // 
            this.Setting_System.Text = "System Setting";
            this.Setting_System.ActiveChanged += new System.EventHandler(this.Setting_System_ActiveChanged);
            // 
            // ribbonLabel7
            // 
            this.ribbonLabel7.Text = "Smsc";
            // 
            // ribbonButton8
            // 
            this.ribbonButton8.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton8.Image")));
            this.ribbonButton8.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton8.SmallImage")));
            this.ribbonButton8.Text = "Connecting";
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // ribbonTextBox2
            // 
            this.ribbonTextBox2.TextBoxText = "";
            this.ribbonTextBox2.TextBoxWidth = 400;
            // 
            // ribbonLabel2
            // 
            this.ribbonLabel2.Text = "ATR";
            // 
            // ribbonSeparator2
            // 
            this.ribbonSeparator2.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // ribbonComboBox2
            // 
            this.ribbonComboBox2.TextBoxText = "";
            this.ribbonComboBox2.TextBoxWidth = 400;
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Text = "READER";
            // 
            // ribbonComboBox1
            // 
            this.ribbonComboBox1.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonComboBox1.TextBoxText = "";
            this.ribbonComboBox1.TextBoxWidth = 300;
            // 
            // ribbonLabel9
            // 
            this.ribbonLabel9.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel9.Text = "READER";
            // 
            // ribbonTextBox1
            // 
            this.ribbonTextBox1.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonTextBox1.TextBoxText = "";
            this.ribbonTextBox1.TextBoxWidth = 300;
            // 
            // ribbonLabel8
            // 
            this.ribbonLabel8.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel8.Text = "ATR";
            // 
            // ribbonSeparator13
            // 
            this.ribbonSeparator13.DrawBackground = false;
            this.ribbonSeparator13.Image = ((System.Drawing.Image)(resources.GetObject("ribbonSeparator13.Image")));
            this.ribbonSeparator13.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonSeparator13.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            // 
            // Card_List_Reader
            // 
            this.Card_List_Reader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Card_List_Reader.FormattingEnabled = true;
            this.Card_List_Reader.Location = new System.Drawing.Point(531, 2);
            this.Card_List_Reader.Name = "Card_List_Reader";
            this.Card_List_Reader.Size = new System.Drawing.Size(300, 21);
            this.Card_List_Reader.TabIndex = 1;
            this.Card_List_Reader.DropDown += new System.EventHandler(this.refreshListEvent);
            this.Card_List_Reader.SelectedIndexChanged += new System.EventHandler(this.CardList_SelectedIndexChanged_1);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(872, 2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(314, 20);
            this.textBox1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label1.Location = new System.Drawing.Point(474, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "READER";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label2.Location = new System.Drawing.Point(837, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "ATR";
            // 
            // Connect_btn
            // 
            this.Connect_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Connect_btn.Location = new System.Drawing.Point(1199, 1);
            this.Connect_btn.Name = "Connect_btn";
            this.Connect_btn.Size = new System.Drawing.Size(65, 23);
            this.Connect_btn.TabIndex = 5;
            this.Connect_btn.Text = "Connect";
            this.Connect_btn.UseVisualStyleBackColor = true;
            this.Connect_btn.Click += new System.EventHandler(this.ConnectAndDisconnect_btn_Click);
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Location = new System.Drawing.Point(0, 179);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1350, 511);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // ribbonButton10
            // 
            this.ribbonButton10.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton10.Image")));
            this.ribbonButton10.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton10.SmallImage")));
            // 
            // Delete_Message_U
            // 
            this.Delete_Message_U.Image = ((System.Drawing.Image)(resources.GetObject("Delete_Message_U.Image")));
            this.Delete_Message_U.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Delete_Message_U.SmallImage = ((System.Drawing.Image)(resources.GetObject("Delete_Message_U.SmallImage")));
            this.Delete_Message_U.Text = "ribbonButton15";
            this.Delete_Message_U.ToolTipImage = ((System.Drawing.Image)(resources.GetObject("Delete_Message_U.ToolTipImage")));
            // 
            // Calendar_Message_U
            // 
            this.Calendar_Message_U.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.Calendar_Message_U.TextBoxText = "";
            this.Calendar_Message_U.TextBoxWidth = 300;
            // 
            // ribbonButton4
            // 
            this.ribbonButton4.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton4.Image")));
            this.ribbonButton4.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton4.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton4.SmallImage")));
            // 
            // ribbonItemGroup11
            // 
            this.ribbonItemGroup11.Items.Add(this.ribbonButton4);
            this.ribbonItemGroup11.Items.Add(this.Calendar_Message_U);
            this.ribbonItemGroup11.Items.Add(this.Delete_Message_U);
            // 
            // ribbonButton11
            // 
            this.ribbonButton11.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton11.Image")));
            this.ribbonButton11.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton11.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton11.SmallImage")));
            this.ribbonButton11.Text = "ribbonButton11";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox1.Location = new System.Drawing.Point(13, 45);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(633, 452);
            this.richTextBox1.TabIndex = 7;
            this.richTextBox1.Text = "";
            // 
            // richTextBox2
            // 
            this.richTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox2.Location = new System.Drawing.Point(652, 45);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(692, 452);
            this.richTextBox2.TabIndex = 8;
            this.richTextBox2.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.richTextBox1);
            this.groupBox1.Controls.Add(this.richTextBox2);
            this.groupBox1.Location = new System.Drawing.Point(0, 183);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1350, 505);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1304, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Data";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 14);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1286, 20);
            this.progressBar1.TabIndex = 9;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Disconnect_Btn
            // 
            this.Disconnect_Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Disconnect_Btn.Location = new System.Drawing.Point(1273, 1);
            this.Disconnect_Btn.Name = "Disconnect_Btn";
            this.Disconnect_Btn.Size = new System.Drawing.Size(69, 23);
            this.Disconnect_Btn.TabIndex = 11;
            this.Disconnect_Btn.Text = "Disconnect";
            this.Disconnect_Btn.UseVisualStyleBackColor = true;
            this.Disconnect_Btn.Click += new System.EventHandler(this.Disconnect_Btn_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 692);
            this.Controls.Add(this.Disconnect_Btn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.Connect_btn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Card_List_Reader);
            this.Controls.Add(this.ribbon1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Beta Tools V1.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
