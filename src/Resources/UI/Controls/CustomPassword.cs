using System.Windows.Controls;

namespace FinanceC.Resources.UI.Controls
{
    /// <summary>
    /// One box of a PIN: a password box that takes one character.
    /// </summary>
    public class CustomPassword : UserControl
    {
        private readonly PasswordBox pwdBox = new PasswordBox { MaxLength = 1, Width = 24 };

        public CustomPassword()
        {
            Content = pwdBox;
        }

        public string TextValue
        {
            get { return pwdBox.Password; }
            set { pwdBox.Password = value; }
        }

        public void SetFocus()
        {
            pwdBox.Focus();
        }
    }
}
