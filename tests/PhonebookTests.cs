/*
 * Runs the Phonebook tab handlers on a form from Driver. It reads the card's ten name records into
 * rows and builds a 28-byte record from a name and number. It then writes rows back as an update
 * script and uploads that script to read the changes back.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Beta_Tools_V1._1;
using Xunit;

/// <summary>The Phonebook tab: reading, building and saving entries.</summary>
public class PhonebookTests
{
    /// <summary>
    /// 28 bytes: the name padded with FF to 14, the number length 06, type 91, the ten digits in
    /// swapped pairs (62 87 becomes 26 78), then FF.
    /// </summary>
    const string CarolRecord = "4361726f6cFFFFFFFFFFFFFFFFFF06912678563412FFFFFFFFFFFFFF";

    static void AddEntry(Form1 form, string name, string number)
    {
        form.Get<RibbonTextBox>("Name_Phonebook_U").TextBoxText = name;
        form.Get<RibbonTextBox>("Number_phonebook_U").TextBoxText = number;
        form.Run("Add_Phonebook_U_Click");
    }

    [Fact]
    public void ReadPhonebookDecodesEachRecord()
    {
        using (Form1 form = Driver.Connected())
        {
            // A read of a connected card shows no message.
            Assert.Empty(form.Answering("Read_Phonebook_R_Click"));
            Assert.Equal(10, form.List().Items.Count);
            // Column 2 counts the number's bytes with its type byte: 13 digits take 7, giving 08,
            // while ten digits give 06.
            Assert.Equal(new[] { "1", "Alice", "08", "INDOENSIA", "6281234567890" }, form.Row(0).Take(5));
            // A number starting with 0 shows - where the 62 numbers show INDOENSIA.
            Assert.Equal(new[] { "2", "Budi Santoso", "06", "-", "0812345678" }, form.Row(1).Take(5));
            Assert.Equal(new[] { "3", "FF", "FF", "FF", "FF" }, form.Row(2).Take(5));
        }
    }

    [Fact]
    public void ClearPhonebookRemovesTheRows()
    {
        using (Form1 form = Driver.Connected())
        {
            form.Run("Read_Phonebook_R_Click");
            form.Run("Clear_Phonebook_R_Click");
            Assert.Empty(form.List().Items);
        }
    }

    [Fact]
    public void SavePhonebookWritesTheRowsTabSeparated()
    {
        using (Form1 form = Driver.Connected())
        {
            form.Run("Read_Phonebook_R_Click");
            string path = Driver.TempFile();
            form.Answering("Save_Phonebook_R_Click", path);
            Assert.Equal("1\tAlice\t08\tINDOENSIA\t6281234567890", File.ReadAllLines(path)[0]);
        }
    }

    [Fact]
    public void NameAndNumberLabelsFollowTheLengths()
    {
        using (Form1 form = Driver.Open())
        {
            form.Get<RibbonTextBox>("Name_Phonebook_U").TextBoxText = "Carol";
            form.Get<RibbonTextBox>("Number_phonebook_U").TextBoxText = "62812";
            Assert.Equal("Max: 5 From 20", form.Get<RibbonLabel>("ribbonLabel15").Text);
            Assert.Equal("Max: 5 From 20", form.Get<RibbonLabel>("ribbonLabel17").Text);
        }
    }

    [Fact]
    public void AddPhonebookBuildsTheRecord()
    {
        using (Form1 form = Driver.Connected())
        {
            AddEntry(form, "Carol", "6287654321");
            // A new row has no index yet, holds the type 91 as its own column and ends with the
            // raw record.
            Assert.Equal(new[] { "", "Carol", "06", "91", "INDOENSIA", "6287654321", CarolRecord }, form.Row(0));
        }
    }

    [Fact]
    public void SavePhonebookScriptWritesResetSelectsAndUpdates()
    {
        using (Form1 form = Driver.Connected())
        {
            AddEntry(form, "Carol", "6287654321");
            string path = Driver.TempFile();
            form.Answering("Save_Phonebook_Update_Click", path);
            // Record 1 of 6F3A gets the first added row, with length 1C, that is 28 bytes.
            Assert.Equal(new[] { "RST()", "A0A40000023F00", "A0A40000027F10", "A0A40000026F3A", "A0DC01041C" + CarolRecord }, File.ReadAllLines(path));
        }
    }

    [Fact]
    public void PhonebookRoundTripThroughTheCard()
    {
        using (Form1 form = Driver.Connected())
        {
            AddEntry(form, "Carol", "6287654321");
            AddEntry(form, "Dan", "0211234567");
            form.SaveAndUpload("Save_Phonebook_Update_Click", "Upload_phonebook_Click", "Phonebook");
            form.Run("Read_Phonebook_R_Click");
            Assert.Equal(new[] { "1", "Carol", "06", "INDOENSIA", "6287654321" }, form.Row(0).Take(5));
            Assert.Equal(new[] { "2", "Dan", "06", "-", "0211234567" }, form.Row(1).Take(5));
            Assert.Equal("FF", form.Row(2)[1]);

            // The rows read from the card, free ones included, go back less the first.
            form.List().Items[0].Selected = true;
            form.Run("Delete_Phonebook_Update_Click");
            form.SaveAndUpload("Save_Phonebook_Update_Click", "Upload_phonebook_Click", "Phonebook");
            form.Run("Read_Phonebook_R_Click");
            // After the first row is deleted, every other row is written one record earlier, so
            // Dan is record 1 and the free record 3 becomes record 2.
            Assert.Equal("Dan", form.Row(0)[1]);
            Assert.Equal("FF", form.Row(1)[1]);
        }
    }
}
