/*
 * Drives the main window through a test driver, with each test starting a fresh form, either just
 * opened or already connected to a virtual card reader. Each test then calls handlers by name or
 * clicks ribbon tabs and checks controls looked up by their names. The using blocks dispose every
 * form afterwards, so no test depends on another's state. The tab tests check which of the record
 * list, the text panes and the group box each ribbon tab shows or hides.
 */
using System.Linq;
using System.Windows.Forms;
using Beta_Tools_V1._1;
using CSL.SCRD.NET.SCARD;
using Xunit;

/// <summary>The window, the reader, and the tabs.</summary>
public class WindowTests
{
    /// <summary>
    /// Fixes the starting layout: five ribbon tabs in this order, plus the reader picker, the ATR
    /// box and both connection buttons.
    /// </summary>
    [Fact]
    public void StartOpensTheRibbonAndTheReaderControls()
    {
        using (Form1 form = Driver.Open())
        {
            Assert.Equal("Beta Tools V1.0", form.Text);
            Assert.Equal(new[] { "Message", "Phonebook", "Storage to Simcard", "Compare Tapping", "System Setting" },
                form.Get<Ribbon>("ribbon1").Tabs.Select(t => t.Text));
            Assert.True(form.Get<ComboBox>("Card_List_Reader").Visible);
            Assert.True(form.Get<TextBox>("textBox1").Visible);
            Assert.Equal("Connect", form.Get<Button>("Connect_btn").Text);
            Assert.Equal("Disconnect", form.Get<Button>("Disconnect_Btn").Text);
        }
    }

    [Fact]
    public void ThemePaintsTheRibbonInMyCoolThemeSkin()
    {
        using (Form1 form = Driver.Open())
        {
            Ribbon ribbon = form.Get<Ribbon>("ribbon1");
            // A fresh skin instance supplies the expected colors, so the ribbon must carry its
            // Background and Text values as well as hold that skin type as its color table.
            MyCoolThemeSkin skin = new MyCoolThemeSkin();
            Assert.IsType<MyCoolThemeSkin>(ribbon.Renderer.ColorTable);
            Assert.Equal(skin.Background, ribbon.BackColor);
            Assert.Equal(skin.Text, ribbon.ForeColor);
        }
    }

    [Fact]
    public void ListReadersSelectsTheFirst()
    {
        using (Form1 form = Driver.Open())
        {
            // With one reader found, the refresh leaves index 0 selected and hands the same name
            // to the pcsc object as SelectedReader.
            form.Run("refreshListEvent");
            ComboBox readers = form.Get<ComboBox>("Card_List_Reader");
            Assert.Equal(new object[] { "Virtual SIM Reader 0" }, readers.Items.Cast<object>());
            Assert.Equal(0, readers.SelectedIndex);
            Assert.Equal("Virtual SIM Reader 0", form.Get<PCSCLib>("pcsc").SelectedReader);
        }
    }

    [Fact]
    public void ConnectFillsTheAtrAndTheFileBoxes()
    {
        using (Form1 form = Driver.Connected())
        {
            Assert.Equal("3B021450", form.Get<TextBox>("textBox1").Text);
            // Each file size is record length times record count, so 176 × 5 = 880 for messages.
            Assert.Equal(new[] { "880", "176", "5" }, new[] { form.Box("File_Size_Message_Textbox"), form.Box("Length_of_Record_SMS_Textbox"), form.Box("Num_of_Record_SMS_Textbox") });
            // Likewise 28 × 10 = 280 for the phonebook file.
            Assert.Equal(new[] { "280", "28", "10" }, new[] { form.Box("File_Size_Phonebook_Textbox"), form.Box("Length_of_Record_Phonebook_Textbox"), form.Box("Num_of_Record_Phonebook_Textbox") });
            // Connecting leaves the list showing the eleven message columns.
            Assert.Equal(11, form.List().Columns.Count);
        }
    }

    [Fact]
    public void ConnectBeforeAReaderIsChosenSaysNotFoundReader()
    {
        using (Form1 form = Driver.Open())
        {
            // Only the one answer appears when no reader is chosen, and the ATR box keeps XXXX
            // while the file boxes stay empty.
            Assert.Equal(new[] { "Not Found Reader" }, form.Answering("ConnectAndDisconnect_btn_Click"));
            Assert.Equal("XXXX", form.Get<TextBox>("textBox1").Text);
            Assert.Equal("", form.Box("File_Size_Message_Textbox"));
        }
    }

    [Fact]
    public void DisconnectReleasesTheCardAndClears()
    {
        using (Form1 form = Driver.Connected())
        {
            form.Run("Disconnect_Btn_Click");
            Assert.Equal("", form.Get<TextBox>("textBox1").Text);
            Assert.Equal(0, form.List().Columns.Count);
            // After release GetATR reports XXXX again, while the ATR box itself is emptied and the
            // list loses its columns.
            Assert.Equal("XXXX", form.Get<PCSCLib>("pcsc").GetATR());
        }
    }

    [Fact]
    public void MessageTabShowsTheMessageColumns()
    {
        using (Form1 form = Driver.Open())
        {
            // Storage is clicked first because it hides the list, so the checks show that the
            // Message click brings the list back.
            form.ClickTab("Storage to Simcard");
            form.ClickTab("Message");
            Assert.True(form.List().Visible);
            Assert.False(form.Get<GroupBox>("groupBox1").Visible);
            Assert.Equal(11, form.List().Columns.Count);
            // Index 8 is the ninth of the eleven columns.
            Assert.Equal("Short Message", form.List().Columns[8].Text);
        }
    }

    [Fact]
    public void PhonebookTabShowsThePhonebookColumns()
    {
        using (Form1 form = Driver.Open())
        {
            form.ClickTab("Phonebook");
            Assert.True(form.List().Visible);
            // The phonebook view has six columns in this order, replacing the eleven message
            // columns.
            Assert.Equal(new[] { "Number of Record", "Name", "Length Data", "Country Calling Codes", "Phonebook", "Original Data Receiver" },
                form.List().Columns.Cast<ColumnHeader>().Select(c => c.Text));
        }
    }

    [Fact]
    public void StorageTabShowsThePanes()
    {
        using (Form1 form = Driver.Open())
        {
            form.ClickTab("Storage to Simcard");
            Assert.False(form.List().Visible);
            Assert.True(form.Get<RichTextBox>("richTextBox1").Visible);
            Assert.True(form.Get<RichTextBox>("richTextBox2").Visible);
        }
    }

    [Fact]
    public void CompareTabShowsThePanes()
    {
        using (Form1 form = Driver.Open())
        {
            form.ClickTab("Compare Tapping");
            Assert.True(form.Get<GroupBox>("groupBox1").Visible);
            Assert.True(form.Get<RichTextBox>("richTextBox1").Visible);
        }
    }

    [Fact]
    public void SettingTabHidesTheListAndThePanes()
    {
        using (Form1 form = Driver.Open())
        {
            // Starting from Storage means the Setting click must leave the list hidden, as Storage
            // already left it.
            form.ClickTab("Storage to Simcard");
            form.ClickTab("System Setting");
            Assert.False(form.List().Visible);
            Assert.False(form.Get<GroupBox>("groupBox1").Visible);
        }
    }

    [Fact]
    public void QuickAccessClearEmptiesTheListAndItsColumns()
    {
        using (Form1 form = Driver.Connected())
        {
            form.Run("Read_Message_R_Click");
            form.Run("Refresh_all_Click");
            // The five rows match the five message records that the connected card reports.
            Assert.Equal(5, form.List().Items.Count);
            form.Run("Clear_all_Click");
            // Clearing removes columns as well as rows, the same as a disconnect does.
            Assert.Equal(0, form.List().Items.Count);
            Assert.Equal(0, form.List().Columns.Count);
        }
    }

    [Fact]
    public void ExitClosesTheWindow()
    {
        // Not wrapped in using, because the exit handler may dispose the form itself; the check
        // accepts either a disposed or a hidden window.
        Form1 form = Driver.Open();
        form.Run("ribbonOrbMenuItem3_Click");
        Assert.True(form.IsDisposed || !form.Visible);
    }
}
