/*
 * Windows Forms base form whose icon is set through a method.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LanmeTra.Develop.UI
{
    public class BasicMainForm : Form
    {
        public void SetProgramIcon(Icon icon)
        {
            this.Icon = icon;
        }
    }
}
