/*
 * Event data for a numeric input panel click: one string, set in the constructor and read through
 * Digit.
 */
using System;
using System.Windows.Forms;


namespace PelbeRia.UserControls
{
    public class NumInputPanelClickEventArgs : EventArgs
    {
        private string digit = null;
        public NumInputPanelClickEventArgs(string digit)
        {
            this.digit = digit;
        }

        public string Digit
        {
            get { return digit; }
        }
    }
}
