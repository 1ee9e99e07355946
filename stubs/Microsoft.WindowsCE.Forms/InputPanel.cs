// Stand-in for Microsoft.WindowsCE.Forms.InputPanel, the device's soft keyboard (SIP). There is
// no soft keyboard here: the panel keeps its Enabled state and raises EnabledChanged when it
// changes. It covers no part of the screen, so Bounds is empty and VisibleDesktop is the whole
// working area.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private bool enabled;

        public InputPanel(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public event EventHandler EnabledChanged;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value)
                {
                    return;
                }
                enabled = value;
                EventHandler handler = EnabledChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        public Rectangle Bounds
        {
            get { return Rectangle.Empty; }
        }

        public Rectangle VisibleDesktop
        {
            get { return Screen.PrimaryScreen.WorkingArea; }
        }
    }
}
