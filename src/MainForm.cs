/*
 * Main window that scales with system DPI and shows an icon embedded as a resource.
 */
using LanmeTra.Develop.Helpers;
using LanmeTra.Develop.UI;
using System.Windows.Forms;

namespace LanmeTra.Develop
{
    public class MainForm : BasicMainForm
    {
        public MainForm()
            : base()
        {
            // Scaling follows the display DPI rather than font size.
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.SetProgramIcon(new System.Drawing.Icon(ResourceHelper.GetStream("FashionStar.ico")));
        }
    }
}
