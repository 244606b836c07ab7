/*
 * Drives the Compare Tapping handlers of a form from Driver. A logged trace becomes I:/O: replay
 * lines, the replay is run against the connected card and checked answer by answer, and the replay
 * is turned into a Card_SendAPDU script. Opening and generating also leave copies in File A.txt
 * and File C.txt in the working directory.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Beta_Tools_V1._1;
using Xunit;

/// <summary>The Compare Tapping tab: a logged trace replayed against the card.</summary>
public class CompareTappingTests
{
    const string Prefix = "2026-12-15 10:00:00.000 >> ";
    /// <summary>
    /// 28 bytes, matching the 1C length byte of the update and read commands below.
    /// </summary>
    const string Dave = "44 61 76 65 FF FF FF FF FF FF FF FF FF FF 06 91 26 78 56 34 12 FF FF FF FF FF FF FF";

    /// <summary>
    /// Each command header is followed by its data or answer lines. The read's answer starts with
    /// B2, the command's instruction byte, which the replay leaves out.
    /// </summary>
    static readonly string[] Trace =
    {
        "A0 A4 00 00 02", "3F 00", "9F 16", "A0 A4 00 00 02", "7F 10", "9F 16", "A0 A4 00 00 02", "6F 3A", "9F 0F",
        "A0 DC 03 04 1C", Dave, "90 00", "A0 B2 03 04 1C", "B2 " + Dave + " 90 00",
    };

    static readonly string Replay = string.Join("\n", new[]
    {
        "I: A0 A4 00 00 02 3F 00", "O: 9F 16", "I: A0 A4 00 00 02 7F 10", "O: 9F 16", "I: A0 A4 00 00 02 6F 3A", "O: 9F 0F",
        "I: A0 DC 03 04 1C " + Dave, "O: 90 00", "I: A0 B2 03 04 1C", "O: " + Dave + " 90 00",
    }) + "\n";

    /// <summary>
    /// Blank lines stay blank, with no timestamp prefix, so a trace can hold an empty line.
    /// </summary>
    static string TraceFile(params string[] lines)
    {
        return Driver.TempFile(string.Concat(lines.Select(l => (l.Length == 0 ? "" : Prefix + l) + "\n")));
    }

    [Fact]
    public void OpenTraceWritesInputAndOutputLines()
    {
        using (Form1 form = Driver.Open())
        {
            form.Answering("Open_File_Compare_Tappping_Click", TraceFile(Trace));
            Assert.Equal(Replay, form.Pane(1));
            Assert.Equal(Replay, File.ReadAllText("File A.txt"));
        }
    }

    [Fact]
    public void TraceWithBlankLineKeepsTheRest()
    {
        using (Form1 form = Driver.Open())
        {
            form.Answering("Open_File_Compare_Tappping_Click", TraceFile("A0 A4 00 00 02", "3F 00", "9F 16", "", "A0 B2 01 04 1C"));
            // The blank line ends nothing: the last command still gets its I: line, with no O:
            // line since it has no answer.
            Assert.Equal("I: A0 A4 00 00 02 3F 00\nO: 9F 16\nI: A0 B2 01 04 1C\n", form.Pane(1));
            Assert.Equal(form.Pane(1), File.ReadAllText("File A.txt"));
        }
    }

    [Fact]
    public void ReplayComparesEachAnswer()
    {
        using (Form1 form = Driver.Connected())
        {
            // One more select, of 6F 3C, expects 94 04, which the card does not give; the five
            // pairs of Replay pass.
            form.Get<RichTextBox>("richTextBox1").Text = Replay + "I: A0 A4 00 00 02 6F 3C\nO: 94 04\n";
            form.Run("Send_Data_Compare_Tapping_Click");
            string result = form.Pane(2);
            Assert.Equal(5, result.Split('\n').Count(l => l == "--> OK"));
            Assert.Contains("Res: 44 61 76 65", result);
            Assert.Contains("==========Error at Line No 11==========", result);
            Assert.EndsWith("This taping result have 1 error\n", result);
        }
    }

    [Fact]
    public void GenerateScriptPairsInputWithOutput()
    {
        using (Form1 form = Driver.Open())
        {
            // The blank line yields no call; each I: line pairs with the O: line after it.
            form.Get<RichTextBox>("richTextBox1").Text = "I: A0 A4 00 00 02 3F 00\nO: 9F 16\n\nI: A0 C0 00 00 16\nO: 90 00\n";
            form.Run("Generate_Compare_Tapping_Click");
            string script = "Card_SendAPDU(\"A0 A4 00 00 02 3F 00\", \"9F 16\", __LINE__);\nCard_SendAPDU(\"A0 C0 00 00 16\", \"90 00\", __LINE__);\n";
            Assert.Equal(script, form.Pane(2));
            Assert.Equal(script, File.ReadAllText("File C.txt"));
        }
    }

    [Fact]
    public void SaveTappingWritesTheRightPane()
    {
        using (Form1 form = Driver.Open())
        {
            form.Get<RichTextBox>("richTextBox2").Text = "This taping result have 0 error\n";
            string path = Driver.TempFile();
            form.Answering("Save_Result_Compare_Click", path);
            Assert.Equal("This taping result have 0 error\n", File.ReadAllText(path));
        }
    }
}
