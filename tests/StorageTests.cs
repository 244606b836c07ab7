/*
 * Sends scripts from the left pane to the card one line at a time and checks the answers in the
 * right pane. It then reads the changed record back through the Phonebook or Message handlers.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Beta_Tools_V1._1;
using Xunit;

/// <summary>The Storage to Simcard tab: scripts sent to the card.</summary>
public class StorageTests
{
    const string Selects = "RST()\nA0A40000023F00\nA0A40000027F10\n";
    /// <summary>
    /// A 28-byte phonebook record, the size given by 1C.
    /// </summary>
    const string Eve = "457665FFFFFFFFFFFFFFFFFFFFFF06912678563412FFFFFFFFFFFFFF";

    [Fact]
    public void OpenFileShowsTheScriptInTheLeftPane()
    {
        using (Form1 form = Driver.Open())
        {
            form.Answering("Open_File_Click", Driver.TempFile("RST()\nA0A40000023F00\n"));
            Assert.Equal(new[] { "RST()", "A0A40000023F00" }, form.Get<RichTextBox>("richTextBox1").Lines);
            // Both open handlers replace the left pane's text with the file's.
            form.Answering("Open_fileAll_Click", Driver.TempFile("A0A40000027F10\n"));
            Assert.Equal(new[] { "A0A40000027F10" }, form.Get<RichTextBox>("richTextBox1").Lines);
        }
    }

    [Fact]
    public void UploadPhonebookSendsEachLineAndChangesTheCard()
    {
        using (Form1 form = Driver.Connected())
        {
            form.Get<RichTextBox>("richTextBox1").Text = Selects + "A0A40000026F3A\nA0DC03041C" + Eve;
            form.Run("Upload_phonebook_Click");
            // There is one answer per line: the reset's 3B021450, one for each of the three
            // selects, and 9000 for the update.
            Assert.Equal("3B021450\n9F16\n9F16\n9F0F\n9000\n", form.Pane(2));
            // Raises the Phonebook tab's ActiveChanged handler, as a switch to that tab would,
            // before reading.
            form.Run("ribbonTab2_ActiveChanged");
            form.Run("Read_Phonebook_R_Click");
            // A0DC03 wrote record 3, which is row 2.
            Assert.Equal("Eve", form.Row(2)[1]);
        }
    }

    [Fact]
    public void UploadMessageSendsEachLineAndChangesTheCard()
    {
        using (Form1 form = Driver.Connected())
        {
            // Padded with F to the 352 hex digits of a 176-byte record, the B0 length.
            string record = "0106912618010000040480802100006221519003000705E8329BFD06".PadRight(352, 'F');
            form.Get<RichTextBox>("richTextBox1").Text = Selects + "A0A40000026F3C\nA0DC0304B0" + record;
            form.Run("Upload_Message_Click");
            Assert.Equal("3B021450\n9F16\n9F16\n9F0F\n9000\n", form.Pane(2));
            form.Run("ribbonTab1_ActiveChanged");
            form.Run("Read_Message_R_Click");
            // Sender 0812 and text hello are decoded from the record written to record 3.
            Assert.Equal(new[] { "3", "91", "6281100000", "Not Found", "0812", "00", "00", "15/12/26  09:30:00", "hello" }, form.Row(2).Take(9));
        }
    }

    [Fact]
    public void ClearDataFileEmptiesBothPanes()
    {
        using (Form1 form = Driver.Open())
        {
            form.Get<RichTextBox>("richTextBox1").Text = "RST()";
            form.Get<RichTextBox>("richTextBox2").Text = "3B021450";
            form.Run("Clear_Richth_box_Click");
            Assert.Equal("", form.Pane(1) + form.Pane(2));
        }
    }
}
