/*
 * Wraps WinForms message boxes for confirmation, error, information and warning prompts, and
 * checks or converts typed text as integers, floats, currency amounts and whole cents. The
 * TryParse helpers discard the parsed value and only report success, so a caller must parse again
 * to get the number. Money is held as int cents and converted through decimal in both directions.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace PelbeRia
{
    public static class AppUtilC
    {
        /// <summary>
        /// Returns true only when Yes is chosen. When defyes is true, Yes (Button1) is the default
        /// button; otherwise No (Button2) is, so pressing Enter picks No.
        /// </summary>
        public static bool DlgConfirm(string msg, string title, bool defyes)
        {
            bool bRet = false;

            if (MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    defyes ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                bRet = true;

            return bRet;

        }

        /// <summary>
        /// Offers Yes, No and Cancel with Yes as the default, and returns the raw DialogResult so
        /// the caller can tell No from Cancel.
        /// </summary>
        public static DialogResult DlgConfirmYesNo(string msg, string title)
        {
            DialogResult retVal = MessageBox.Show(msg, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            return retVal;
        }

        public static void MsgErr(string msg, string title)
        {
            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

        }

        public static void MsgInfo(string msg, string title)
        {
            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        public static void MsgWarning(string msg, string title)
        {
            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Any exception from Int32.Parse gives false, including null, bad format or overflow, and
        /// parsing follows the current culture.
        /// </summary>
        public static bool TryParseInt(string txt)
        {
            bool bRet = true;
            try
            {
                int temp = Int32.Parse(txt);
            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }

        public static bool TryParseFloat(string txt)
        {
            bool bRet = true;
            try
            {
                float temp = Single.Parse(txt);
            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// NumberStyles.Currency accepts the current culture's currency symbol, group separators
        /// and parentheses for negatives, e.g. "$1,234.50".
        /// </summary>
        public static bool TryParseMoney(string txt)
        {
            bool bRet = true;
            try
            {
                decimal temp = Decimal.Parse(txt, NumberStyles.Currency);
            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Only Char.IsDigit is checked, so an empty string returns true, while a sign or decimal
        /// point returns false; a null str throws.
        /// </summary>
        public static bool IsNumeric(string str)
        {
            bool bRet = true;

            for (int i = 0; i < str.Length; i++)
            {
                if (Char.IsDigit(str[i]) == false)
                {
                    bRet = false;
                    break;
                }
            }
            return bRet;
        }

        /// <summary>
        /// Convert to cents to their string representation
        /// </summary>
        /// <param name="cents"></param>
        /// <returns></returns>
        public static string CentsToString(int cents)
        {
            // Example: 12345 cents becomes 123.45, formatted in the current culture's currency
            // style such as "$123.45"; dividing as decimal avoids float rounding.
            return Math.Round(((decimal)cents / 100), 2).ToString("c");
        }

        /// <summary>
        /// Convert a currency string to cents
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static int StringToCents(string text)
        {
            decimal amount = decimal.Parse(text, NumberStyles.Currency);
            // Math.Round rounds half to even by default, so "1.005" gives 100.5, which rounds to
            // 100. Parse errors throw, and amounts beyond int range throw OverflowException on the
            // cast.
            return (int)Math.Round(amount * 100, 0);
        }

    }
}
