/*
 * Collects a nine-part PIN from nine input controls and checks it with OperatorController.Login.
 * Each KeyUp moves focus to the next box, and the ninth moves it to the login button, so the PIN
 * can be typed in one run. The click joins the nine TextValue strings in order and sets
 * DialogResult from the result, which closes the window when it was opened with ShowDialog.
 */
using System.Windows;
using LandeVel.FinanceC.BL.Controller;
using FinanceC.Resources.UI.Controls;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for Login.xaml
    /// </summary>
    public partial class Login : Window
    {
        public Login()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            txtPin1.SetFocus();
        }

        /// <summary>
        /// Any key release moves focus on, including Backspace, Tab or Shift, and nothing checks
        /// what the box now holds.
        /// </summary>
        private void txtPin1_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            txtPin2.SetFocus();
        }

        private void txtPin2_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            txtPin3.SetFocus();
        }

        private void txtPin3_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            txtPin4.SetFocus();
        }

        private void txtPin4_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            txtPin5.SetFocus();
        }

        private void txtPin5_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            txtPin6.SetFocus();
        }

        private void txtPin6_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            txtPin7.SetFocus();
        }

        private void txtPin7_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            txtPin8.SetFocus();
        }

        private void txtPin8_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            txtPin9.SetFocus();
        }

        private void txtPin9_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            btnLogin.Focus();
        }

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            OperatorController opCont = new OperatorController();
            // Boxes are joined from 1 to 9, so boxes holding 1 through 9 in order give 123456789;
            // an empty box adds nothing and yields a shorter string.
            if (opCont.Login(txtPin1.TextValue + txtPin2.TextValue + txtPin3.TextValue + txtPin4.TextValue + txtPin5.TextValue + txtPin6.TextValue + txtPin7.TextValue + txtPin8.TextValue + txtPin9.TextValue))
            {
                this.DialogResult = true;
            }
            else
            {
                this.DialogResult = false;
            }

        }
    }
}
