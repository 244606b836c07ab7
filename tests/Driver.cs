using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Beta_Tools_V1._1;
using Xunit;

// One window at a time: the forms and their dialogs share the test thread's message loop.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives Form1 as a person would, through its controls and handlers, with the card stand-in and
/// its default image.
/// </summary>
static class Driver
{
    const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

    /// <summary>Form1 as Program creates it, shown, in the en-GB culture.</summary>
    public static Form1 Open()
    {
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        Form1 form = new Form1();
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>The reader picked from the drop-down, then Connect.</summary>
    public static Form1 Connected()
    {
        Form1 form = Open();
        form.Run("refreshListEvent");
        form.Run("ConnectAndDisconnect_btn_Click");
        return form;
    }

    public static T Get<T>(this Form1 form, string field)
    {
        return (T)typeof(Form1).GetField(field, Members).GetValue(form);
    }

    public static void Run(this Form1 form, string handler, EventArgs e = null)
    {
        try
        {
            typeof(Form1).GetMethod(handler, Members).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
        }
        catch (TargetInvocationException ex)
        {
            ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
        }
    }

    /// <summary>A click on a tab's header in the ribbon.</summary>
    public static void ClickTab(this Form1 form, string text)
    {
        form.Get<Ribbon>("ribbon1").Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
    }

    public static string Box(this Form1 form, string field)
    {
        return form.Get<RibbonTextBox>(field).TextBoxText;
    }

    public static ListView List(this Form1 form)
    {
        return form.Get<ListView>("listView1");
    }

    public static string Pane(this Form1 form, int number)
    {
        return form.Get<RichTextBox>("richTextBox" + number).Text;
    }

    public static string[] Row(this Form1 form, int index)
    {
        return form.List().Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
    }

    /// <summary>
    /// Runs a handler that opens modal dialogs and answers each as a person would: a file dialog
    /// gets the path typed into its file name box and its Open or Save button pressed; a message
    /// box is read and closed. Returns the message boxes' texts.
    /// </summary>
    public static List<string> Answering(this Form1 form, string handler, string path = null)
    {
        List<string> messages = new List<string>();
        HashSet<Form> answered = new HashSet<Form>();
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1) && f.Visible && answered.Add(f)).ToList())
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", Members);
                if (text != null)
                    messages.Add((string)text.GetValue(dialog));
                else
                    Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Controls(dialog).OfType<Button>().First(b => b.Text == "OK" || b.Text == "Open" || b.Text == "Save").PerformClick();
            }
        };
        timer.Start();
        try
        {
            form.Run(handler);
        }
        finally
        {
            timer.Dispose();
        }
        return messages;
    }

    /// <summary>
    /// Saves the list as an update script, opens it on Storage to Simcard, uploads it, and goes
    /// back to the tab.
    /// </summary>
    public static void SaveAndUpload(this Form1 form, string save, string upload, string tab)
    {
        string path = TempFile();
        form.Answering(save, path);
        form.ClickTab("Storage to Simcard");
        form.Answering("Open_File_Click", path);
        form.Run(upload);
        form.ClickTab(tab);
    }

    static IEnumerable<Control> Controls(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandchild in Controls(child))
                yield return grandchild;
        }
    }

    public static string TempFile(string content = null)
    {
        string path = Path.Combine(Path.GetTempPath(), "beta-tools-" + Guid.NewGuid().ToString("N") + ".txt");
        if (content != null)
            File.WriteAllText(path, content);
        return path;
    }
}
