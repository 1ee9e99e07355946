/*
 * Moves a form's controls so the focused one stays above the soft input panel, and moves them back
 * when the panel closes. An expanded call shifts every control up by how far the focused control's
 * bottom hangs below the visible height, and may shrink that control. A collapsed call undoes both
 * using static state, so calls must alternate and handle one control collection at a time.
 */
using System.Windows.Forms;

namespace Obtetix.Mobile.Common
{
    public static class OverLappingInputPanel
    {

        static int shiftedBy = 0;

        static int oldheight = 0;

        static int oldtop = 0;

        static Control focusedControl;

        public static void Inputpanel(Control.ControlCollection controls, bool sipExpanded, int visibleDesktopHeight)
        {
            try
            {
                if (controls != null)
                {
                    if (sipExpanded == true)
                    {
                        foreach (Control c in controls)
                        {
                            if (c.Focused)
                            {
                                focusedControl = c;
                                // Negative when the control's bottom is below the visible area:
                                // with a visible height of 200, Top 180 and Height 40, delta is
                                // 200 - 220 = -20 and every control moves up 20.
                                int delta = (visibleDesktopHeight - (c.Top + c.Height));
                                if (delta < 0)
                                {
                                    foreach (Control d in controls)
                                    {
                                        d.Top = d.Top + delta;

                                    }
                                    shiftedBy = delta;
                                }

                                if (c.Height > visibleDesktopHeight)
                                {
                                    // Recorded after the shift, so on collapse restoring oldtop
                                    // and then adding back shiftedBy returns the control to its
                                    // first position.
                                    oldtop = c.Top;
                                    oldheight = c.Height;
                                    c.Height = visibleDesktopHeight;
                                    c.Top = 0;
                                }
                            }



                        }
                    }
                    else
                    {
                        if (oldheight != 0)
                        {
                            focusedControl.Top = oldtop;
                            focusedControl.Height = oldheight;
                            oldheight = 0;
                        }
                        foreach (Control c in controls)
                        {
                            c.Top = c.Top + ((-1) * shiftedBy);
                        }
                        shiftedBy = 0;
                    }
                }
            }
            catch
            {
                //Cleanup this compromise 
                shiftedBy = 0;
                controls = null;
            }
        }
    }
}
