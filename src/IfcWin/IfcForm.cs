/*
 * A window whose timer calls Program.IntervalAction once every configured interval.
 */
using System.Drawing;
using System.Windows.Forms;
using Ifc;

namespace IfcWin
{
    public class IfcForm : Form
    {
        public IfcForm()
        {
            Text = Program.ifcName;
            Icon = new Icon(IfcSettings.iconFile);
            // IfcSettings.interval must be loaded before construction. If it is 0, the Timer
            // rejects the interval value.
            Timer timer = new Timer { Interval = IfcSettings.interval * 1000, Enabled = true };
            timer.Tick += (sender, e) => Program.IntervalAction();
        }
    }
}
