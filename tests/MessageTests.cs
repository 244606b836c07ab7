/*
 * Runs the Message tab handlers on a form from Driver and checks the list rows they fill. Records
 * read from the card are split into eleven columns, and records are built from the sender, text
 * and chosen SMSC. The update scripts that write rows back are then uploaded and read again to
 * close the round trip.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Beta_Tools_V1._1;
using Xunit;

/// <summary>The Message tab: reading, building and saving short messages.</summary>
public class MessageTests
{
    /// <summary>
    /// The start of the record built for sender 6281234567890 with the Telkomsel SMSC, up to the
    /// date; the 0D after 04 is the sender's 13 digits.
    /// </summary>
    const string Record1Start = "0106912618010000040D91261832547698F00000";

    /// <summary>
    /// Picks an SMSC first, since adding without one only shows Choose SMSC.
    /// </summary>
    static void AddMessage(Form1 form, string sender, string text)
    {
        form.Run("Telkomsel_Click");
        form.Get<RibbonTextBox>("Sender_Message_U").TextBoxText = sender;
        form.Get<RibbonTextBox>("Write_Message_U").TextBoxText = text;
        form.Run("Update_Message_Add_Click");
    }

    [Fact]
    public void ReadMessagesDecodesEachRecord()
    {
        using (Form1 form = Driver.Connected())
        {
            form.Run("Read_Message_R_Click");
            Assert.Equal(5, form.List().Items.Count);
            string[] row = form.Row(0);
            // Columns are index, type, SMSC, column 3 (here Not Found), sender, two byte fields,
            // time stamp, text and text length, with the raw record at 10.
            Assert.Equal(new[] { "1", "91", "6281100000", "Not Found", "6281234567890", "00", "00", "15/12/26  09:30:00", "hellohello", "10" }, row.Take(10));
            Assert.StartsWith("0106", row[10]);
            // Record 3 is free and reads as FF.
            Assert.Equal(new[] { "3", "FF", "FF" }, form.Row(2).Take(3));

            // An unread received (03) and an unsent (07) record read as the read and sent ones.
            string[] sent = form.Row(1);
            // Each command writes a 176-byte record (B0) to record 3 or 4. The 350 hex digits
            // after the first byte keep the record but put 03 or 07 in its status byte.
            form.Get<RichTextBox>("richTextBox1").Text = "A0DC0304B003" + row[10].Substring(2, 350) + "\nA0DC0404B007" + sent[10].Substring(2, 350);
            form.Run("Upload_Message_Click");
            form.Run("Read_Message_R_Click");
            // The list is not cleared between reads, so the second read's records 3 and 4 are rows
            // 7 and 8 (5 + 2, 5 + 3). The index and raw record columns differ and are skipped.
            Assert.Equal(row.Skip(1).Take(9), form.Row(7).Skip(1).Take(9));
            Assert.Equal(sent.Skip(1).Take(9), form.Row(8).Skip(1).Take(9));
        }
    }

    [Fact]
    public void ReadMessageStatus5ShowsTheDestination()
    {
        using (Form1 form = Driver.Connected())
        {
            form.Run("Read_Message_R_Click");
            // Where received records show a time stamp, this record shows Relative, and column 3
            // reads SMS SUBMIT.
            Assert.Equal(new[] { "2", "91", "62818445009F", "SMS SUBMIT", "08123456789", "00", "00", "Relative", "Meeting at 9", "12" }, form.Row(1).Take(10));
        }
    }

    [Fact]
    public void ReadBeforeConnectSaysCekReader()
    {
        using (Form1 form = Driver.Open())
        {
            // Without a connected card both reads stop at the message and fill no rows.
            Assert.Equal(new[] { "Cek Reader" }, form.Answering("Read_Message_R_Click"));
            Assert.Equal(new[] { "Cek Reader" }, form.Answering("Read_Phonebook_R_Click"));
            Assert.Empty(form.List().Items);
        }
    }

    [Fact]
    public void ClearMessagesKeepsTheColumns()
    {
        using (Form1 form = Driver.Connected())
        {
            form.Run("Read_Message_R_Click");
            form.Run("Clear_Message_R__Click");
            Assert.Empty(form.List().Items);
            Assert.Equal(11, form.List().Columns.Count);
        }
    }

    [Fact]
    public void SaveMessagesWritesTheRowsTabSeparated()
    {
        using (Form1 form = Driver.Connected())
        {
            form.Run("Read_Message_R_Click");
            string path = Driver.TempFile();
            form.Answering("Save_Messages_R_Click", path);
            string text = File.ReadAllText(path);
            Assert.Contains("1\t91\t6281100000\tNot Found\t6281234567890", text);
            Assert.Contains("00\t00\t15/12/26  09:30:00\thellohello", text);
        }
    }

    [Fact]
    public void SmscPickSetsTheLabel()
    {
        using (Form1 form = Driver.Open())
        {
            form.Run("XL_Axiata_Click");
            Assert.Equal("XL Axiata;+62818445009", form.Get<RibbonLabel>("Data_Label_SMSC").Text);
        }
    }

    [Fact]
    public void DateAndTimeFillsItsBox()
    {
        using (Form1 form = Driver.Open())
        {
            form.Run("Date_And_Time_Update_Click");
            // There is one space between date and time here; rows read from the card use two.
            Assert.Matches(@"^\d\d/\d\d/\d\d \d\d:\d\d:\d\d$", form.Box("Data_Time_textBox"));
        }
    }

    [Fact]
    public void SenderAndTextLabelsFollowTheLengths()
    {
        using (Form1 form = Driver.Open())
        {
            form.Get<RibbonTextBox>("Sender_Message_U").TextBoxText = "0812";
            form.Get<RibbonTextBox>("Write_Message_U").TextBoxText = "hello";
            // Each label shows the box's current length against its limit, 14 for the sender and
            // 160 for the text.
            Assert.Equal("Max: 4 From14", form.Get<RibbonLabel>("Label_Sender_Message_U").Text);
            Assert.Equal("Max: 5 From 160", form.Get<RibbonLabel>("ribbonLabel16").Text);
        }
    }

    [Fact]
    public void DigitFieldsRefuseLetters()
    {
        using (Form1 form = Driver.Open())
        {
            foreach (string handler in new[] { "Sender_Message_U_TextBoxKeyPress", "Number_phonebook_U_TextBoxKeyPress" })
            {
                KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('7'), backspace = new KeyPressEventArgs('\b');
                form.Run(handler, letter);
                form.Run(handler, digit);
                form.Run(handler, backspace);
                // Handled marks a refused key: letters are dropped, while digits and backspace
                // pass.
                Assert.True(letter.Handled);
                Assert.False(digit.Handled);
                Assert.False(backspace.Handled);
            }
        }
    }

    [Fact]
    public void AddMessageBuildsTheRecord()
    {
        using (Form1 form = Driver.Connected())
        {
            Assert.Equal(new[] { "Choose SMSC" }, form.Answering("Update_Message_Add_Click"));
            Assert.Empty(form.List().Items);

            // Sets the culture so the form and the DateTime.Now formatting below agree on the
            // digits of the date.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            AddMessage(form, "6281234567890", "hellohello");
            string record = form.Row(0)[10];
            // 352 hex digits are 176 bytes, the B0 length of the update command.
            Assert.Equal(352, record.Length);
            // The date follows in swapped digit pairs: a yyMMdd of 123456 would be written 214365.
            Assert.StartsWith(Record1Start + Regex.Replace(DateTime.Now.ToString("yyMMdd"), "(.)(.)", "$2$1"), record);
            // Next come 12 digits of date and time, then 07, the text length 0A (10 characters),
            // the nine packed bytes also checked in PduBitPackerTests, and F up to 352.
            Assert.Matches("^" + Record1Start + @"\d{12}07" + "0AE8329BFD4697D9EC37F+$", record);

            form.Run("Smartfren_Click");
            form.Run("Update_Message_Add_Click");
            // The sender and text boxes keep their text, so this adds a second row; only the SMSC
            // part changes, 07 long instead of 06.
            Assert.StartsWith("010791268811223344040D", form.Row(1)[10]);
        }
    }

    [Fact]
    public void DeleteRemovesTheSelectedRowOnly()
    {
        using (Form1 form = Driver.Connected())
        {
            AddMessage(form, "0812", "one");
            AddMessage(form, "0813", "two");
            // Nothing is selected, so nothing is removed.
            form.Run("Delete_Message_Update_Click");
            Assert.Equal(2, form.List().Items.Count);
            form.List().Items[0].Selected = true;
            form.Run("Delete_Message_Update_Click");
            Assert.Equal("two", form.Row(0)[8]);
            form.List().Items[0].Selected = true;
            // The phonebook's delete also removes the selected row of the shared list.
            form.Run("Delete_Phonebook_Update_Click");
            Assert.Empty(form.List().Items);
        }
    }

    [Fact]
    public void SaveMessageScriptWritesResetSelectsAndUpdates()
    {
        using (Form1 form = Driver.Connected())
        {
            AddMessage(form, "6281234567890", "hellohello");
            string path = Driver.TempFile();
            form.Answering("Save_Message_Update_Click", path);
            string[] lines = File.ReadAllLines(path);
            Assert.Equal(new[] { "RST()", "A0A40000023F00", "A0A40000027F10", "A0A40000026F3C" }, lines.Take(4));
            // There is one update per row, numbered from record 1, with the B0 length and the
            // row's raw record.
            Assert.Equal("A0DC0104B0" + form.Row(0)[10], lines[4]);
            Assert.Equal(5, lines.Length);
        }
    }

    [Fact]
    public void MessageRoundTripThroughTheCard()
    {
        using (Form1 form = Driver.Connected())
        {
            AddMessage(form, "6281299887766", "Call me back soon");
            form.SaveAndUpload("Save_Message_Update_Click", "Upload_Message_Click", "Message");
            form.Run("Read_Message_R_Click");
            string[] row = form.Row(0);
            Assert.Equal("6281299887766", row[4]);
            Assert.Equal("Call me back soon", row[8]);
            // 17 is the character count of the text.
            Assert.Equal("17", row[9]);
            Assert.Matches(@"^\d\d/\d\d/\d\d  \d\d:\d\d:\d\d$", row[7]);

            // The rows read from the card, free ones included, go back less the first.
            form.List().Items[0].Selected = true;
            form.Run("Delete_Message_Update_Click");
            form.SaveAndUpload("Save_Message_Update_Click", "Upload_Message_Click", "Message");
            form.Run("Read_Message_R_Click");
            // Record 2 moved to record 1, and the free record 3 moved to record 2.
            Assert.Equal("Meeting at 9", form.Row(0)[8]);
            Assert.Equal("FF", form.Row(1)[8]);
        }
    }
}
