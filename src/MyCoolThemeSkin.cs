using System.Drawing;
using System.Windows.Forms;

namespace Beta_Tools_V1._1
{
    /// <summary>
    /// The ribbon's theme: cool blues with a warm mark on the active tab. Form1.ChangeTheme sets it
    /// as the renderer's colour table.
    /// </summary>
    public class MyCoolThemeSkin : RibbonColorTable
    {
        public MyCoolThemeSkin()
        {
            Background = Color.FromArgb(164, 196, 230);
            PanelBackground = Color.FromArgb(222, 234, 248);
            ActiveTab = Color.FromArgb(255, 206, 110);
            Text = Color.FromArgb(16, 52, 104);
        }
    }
}
