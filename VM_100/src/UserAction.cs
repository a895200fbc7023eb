/*
 * Value type grouping a WinForms TextBox reference, two strings and an integer.
 */
using System.Windows.Forms;

namespace VM_100
{
    public struct UserAction
    {
        public TextBox TextBoxBegin;
        public string BeginText;
        public string EndText;
        public int AddedToList;
    }

}
