using System;
using System.Windows.Forms;

namespace PelbeRia
{
    /// <summary>
    /// Functions that are not dependent on forms, fields, settings etc
    /// </summary>
    public class Common
    {				
        /// <summary>
        /// Is the value valid as quantity type int for ordering
        /// </summary>
        /// <param name="txt">Input text</param>
        /// <param name="canBeZero">Can the quantity be zero</param>
        /// <returns></returns>
        public static bool ValidateQty(string txt, bool canBeZero)
        {
            string errMsg = "";
            int iQty = 0;

            bool isValid = true;
            if (!AppUtilC.TryParseInt(txt))
            {
                isValid = false;
                errMsg = "Quantity field has invalid value";
            }

            if (isValid)
            {
                iQty = int.Parse(txt.Trim());
                if (iQty < 0)
                {
                    isValid = false;
                    errMsg = "Quantity cannot be negative";
                }
                else if (iQty == 0 && !canBeZero)
                {
                    isValid = false;
                    errMsg = "Quantity cannot be zero";
                }
                else if (iQty > 999)
                {
                    if (!AppUtilC.DlgConfirm(string.Format("Unusual quantity of {0} entered.\r\nAre you sure this is correct?", iQty), "Unusual order quantity", false))
                        isValid = false;
                }
            }

            if (!isValid && errMsg.Length > 0)
                AppUtilC.MsgErr(errMsg, "Invalid Quantity");

            return isValid;
        }

        public Common()
        {
        }
    }
}
