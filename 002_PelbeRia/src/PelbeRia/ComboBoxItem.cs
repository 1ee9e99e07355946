namespace PelbeRia
{
    /// <summary>
    /// An entry of a combo box: Text is shown in the list, Value is the id behind it.
    /// </summary>
    public class ComboBoxItem
    {
        public string Text { get; set; }

        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
