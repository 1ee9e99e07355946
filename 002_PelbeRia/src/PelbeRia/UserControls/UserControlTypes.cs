/*
 * Declares the click-handler delegate for the number-input panel and the brush styles used to
 * paint user controls.
 */
namespace PelbeRia.UserControls
{
    public delegate void NumInputPanelClickEventHandler(object sender, NumInputPanelClickEventArgs e);

    public enum TypeOfBrush
    {
        Solid = 1,
        Gradient = 2,
        Glass = 3,
    }
}
