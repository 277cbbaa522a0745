using System.Windows;
using System.Windows.Controls;

namespace FinanceC.Resources.UI.Controls
{
    /// <summary>
    /// The text box of the forms: TextValue is its text, IsMultipleLine lets it take several lines.
    /// </summary>
    public class CustomTextBox : TextBox
    {
        public string TextValue
        {
            get { return Text; }
            set { Text = value; }
        }

        public bool IsMultipleLine
        {
            get { return AcceptsReturn; }
            set
            {
                AcceptsReturn = value;
                TextWrapping = value ? TextWrapping.Wrap : TextWrapping.NoWrap;
            }
        }
    }
}
