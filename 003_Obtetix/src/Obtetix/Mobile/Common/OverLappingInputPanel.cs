using System.Windows.Forms;

namespace Obtetix.Mobile.Common
{
    public static class OverLappingInputPanel
    {

        static int oldrest = 0;

        static int oldheight = 0;

        static int oldtop = 0;

        static Control isFocused;

        public static void Inputpanel(Control.ControlCollection controls, bool SIDExpended, int Visualdesktopheight)
        {
            try
            {
                if (controls != null)
                {
                    if (SIDExpended == true)
                    {
                        foreach (Control c in controls)
                        {
                            if (c.Focused)
                            {
                                isFocused = c;
                                int delta = (Visualdesktopheight - (c.Top + c.Height));
                                if (delta < 0)
                                {
                                    foreach (Control d in controls)
                                    {
                                        d.Top = d.Top + delta;

                                    }
                                    oldrest = delta;
                                }

                                if (c.Height > Visualdesktopheight)
                                {
                                    oldtop = c.Top;
                                    oldheight = c.Height;
                                    c.Height = Visualdesktopheight;
                                    c.Top = 0;
                                }
                            }



                        }
                    }
                    else
                    {
                        if (oldheight != 0)
                        {
                            isFocused.Top = oldtop;
                            isFocused.Height = oldheight;
                            oldheight = 0;
                        }
                        foreach (Control c in controls)
                        {
                            c.Top = c.Top + ((-1) * oldrest);
                        }
                        oldrest = 0;
                    }
                }
            }
            catch
            {
                //Cleanup this compromise 
                oldrest = 0;
                controls = null;
            }
        }
    }
}
