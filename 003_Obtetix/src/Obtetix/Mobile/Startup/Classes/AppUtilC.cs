using System;
using System.Windows.Forms;

namespace Obtetix.Mobile.Startup.Classes
{
    public static class AppUtilC
    {
        #region Dialog Methods

        /// <summary>
        /// Display a yes/no dialog
        /// </summary>
        /// <param name="msg">Message to use</param>
        /// <param name="title">Title to display in dialog</param>
        /// <returns>True if user selects yes</returns>
        public static bool DlgConfirm(string msg, string title, bool defyes)
        {
            bool confirmed = false;

            if (MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, defyes ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                confirmed = true;
            }
            return confirmed;
        }

        /// <summary>
        /// Display a yes/no/cancel confirmation dialog
        /// </summary>
        /// <param name="title">Title</param>
        /// <param name="msg">Message</param>
        /// <returns>DialogResult</returns>
        public static DialogResult DlgConfirmYesNo(string msg, string title)
        {
            return MessageBox.Show(msg, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Display an error message box
        /// </summary>
        /// <param name="msg">Message</param>
        /// <param name="title">Title</param>
        public static void MsgErr(string msg, string title)
        {
            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Display an informational message box
        /// </summary>
        /// <param name="msg">Message</param>
        /// <param name="title">Title</param>
        public static void MsgInfo(string msg, string title)
        {
            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        #endregion

        #region Format Method

        /// <summary>
        /// Returns true if text can be parsed as a valid integer
        /// </summary>
        public static bool TryParseInt(string txt)
        {
            bool parsed = true;

            try
            {
                int.Parse(txt);
            }
            catch
            {
                parsed = false;
            }
            return parsed;
        }

        public static bool TryParseMoney(string txt)
        {
            bool parsed = true;
            try
            {
                decimal.Parse(txt, System.Globalization.NumberStyles.Currency);
            }
            catch
            {
                parsed = false;
            }
            return parsed;
        }

        /// <summary>
        /// Returns true if the specified string is numeric
        /// </summary>
        public static bool IsNumeric(string str)
        {
            bool numeric = true;

            for (var i = 0; i < str.Length; i++)
            {
                if (!Char.IsDigit(str[i]))
                {
                    numeric = false;
                    break;
                }
            }

            return numeric;
        }

        /// <summary>
        /// Convert amount in cents to a dollar string
        /// </summary>
        public static string CentsToString(int cents)
        {
            return (Math.Round(cents / 100m, 2)).ToString("c");
        }

        /// <summary>
        /// Convert string to an amount in cents
        /// </summary>
        public static int StringToCents(string text)
        {
            decimal decValue = decimal.Parse(text, System.Globalization.NumberStyles.Currency);

            return (int)Math.Round((decValue * 100m), 0);
        }

        #endregion
    }
}
