// Stand-in for the commercial control library: label, button and group box (Infragistics.Win.Misc).
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label, ISupportInitialize
    {
        public Appearance Appearance { get; set; } = new Appearance();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraButton : Button, ISupportInitialize
    {
        /// <summary>
        /// Only stored here; Infragistics uses it to pick system-themed drawing.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
