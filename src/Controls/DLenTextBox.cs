using System.Windows.Forms;

namespace JXC.Controls
{
    /// <summary>
    /// The text box the forms use for their input fields. Callers use only what TextBox has
    /// (Text, MaxLength, ReadOnly, Multiline, PasswordChar and the like).
    /// </summary>
    public class DLenTextBox : TextBox
    {
        public DLenTextBox()
        {
        }
    }
}
