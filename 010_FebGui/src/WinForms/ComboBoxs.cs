/*
 * Two small wrappers for combo box entries, each returning its display text from ToString, which a
 * WinForms ComboBox calls to show an item held as a plain object.
 */
using System.Windows.Forms;



namespace FebGui.WinForms
{
    public class ComboItem
    {
        public int iKey;
        public string strText;
        public object objRef;
        public override string ToString()
        {
            return strText;
        }
    }

    public class ComboItemWrapper
    {
        public ComboItemWrapper(object key, string text = null)
        {
            Key = key;
            // Without explicit text, the key's own ToString becomes the label, so key 5 shows as
            // "5".
            if (text == null)
            {
                Text = key.ToString();
            }
            else
            {
                Text = text;
            }

        }

        public string Text { get; set; }
        public object Key { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
