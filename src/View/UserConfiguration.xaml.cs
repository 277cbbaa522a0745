/*
 * Lets the current operator change or remove a nine-digit PIN. Each of the nine boxes passes focus
 * to the next on key-up, and the last one passes it to Save. Save gets the operator id from
 * OperatorController, joins the nine box values into one number and stores it with UpdatePin.
 * Ticking the disable box calls RemovePin for the same operator id.
 */
using FinanceC.Resources.UI.Controls;
using LandeVel.FinanceC.BL.Controller;
using LandeVel.FinanceC.BL.Model;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for UserConfiguration.xaml
    /// </summary>
    public partial class UserConfiguration : UserControl
    {
        public UserConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any key-up moves focus on, including Tab or Backspace, with no check of what was typed.
        /// </summary>
        private void txtPin1_KeyUp(object sender, KeyEventArgs e)
        {
            txtPin2.SetFocus();
        }

        private void txtPin2_KeyUp(object sender, KeyEventArgs e)
        {
            txtPin3.SetFocus();
        }

        private void txtPin3_KeyUp(object sender, KeyEventArgs e)
        {
            txtPin4.SetFocus();
        }

        private void txtPin4_KeyUp(object sender, KeyEventArgs e)
        {
            txtPin5.SetFocus();
        }

        private void txtPin5_KeyUp(object sender, KeyEventArgs e)
        {
            txtPin6.SetFocus();
        }

        private void txtPin6_KeyUp(object sender, KeyEventArgs e)
        {
            txtPin7.SetFocus();
        }

        private void txtPin7_KeyUp(object sender, KeyEventArgs e)
        {
            txtPin8.SetFocus();
        }

        private void txtPin8_KeyUp(object sender, KeyEventArgs e)
        {
            txtPin9.SetFocus();
        }

        private void txtPin9_KeyUp(object sender, KeyEventArgs e)
        {
            // The last box hands focus to Save, ending the chain.
            btnSave.Focus();
        }

        private int GetPins()
        {
            int iPin = 0;
            
            try
            {
                string strPin;
                                                   
                // Only the joined length is checked, not the length of each box, so "12", "3", …
                // still pass if the total is nine characters.
                strPin = txtPin1.TextValue + txtPin2.TextValue + 
                         txtPin3.TextValue + txtPin4.TextValue +
                         txtPin5.TextValue + txtPin6.TextValue +
                         txtPin7.TextValue + txtPin8.TextValue +
                         txtPin9.TextValue ;

                if (strPin.Length != 9) throw new FormatException();
                // NumberStyles.None rejects signs and spaces, e.g. "12345678a" throws and is
                // caught below. The largest value, 999999999, fits in an int.
                iPin = int.Parse(strPin, NumberStyles.None);
            }
            catch 
            {
                MessageBox.Show("Invalid Pin Number.");
            }

            // After a failure this returns 0, the same value as "000000000". btnSave_Click passes
            // the value to UpdatePin as it is.
            return iPin;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            OperatorController operController = null;
            int iOperId;

            try
            {
                operController = new OperatorController();

                // 0 means no operator was found, and nothing is saved.
                iOperId = operController.OperatorId();

                if (iOperId.Equals(0))
                {
                    MessageBox.Show("Invalid Pin Number.");
                    return;
                }
                else
                {
                    // GetPins runs only after an operator id is found, so its message can appear
                    // only at this point.
                    if (operController.UpdatePin(iOperId, GetPins()))
                    {
                        MessageBox.Show("Pin Changed");
                    }
                    else
                    {
                        MessageBox.Show("Failed to Change Pin");
                    }
                }
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("UserConfiguration", "btnSave_Click", ex);
            }
            finally
            {
                if (operController != null)
                {
                    operController = null;
                }
            }
        }

        private void chkDisablePin_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is nullable and only true acts; unticking does nothing in this handler.
            bool? IsPinDisabled = chkDisablePin.IsChecked;
            
            if (IsPinDisabled == true)
            {
                OperatorController operController = null;
                operController = new OperatorController();
                int iOperId;

                iOperId = operController.OperatorId();
                // Unlike Save, this does not check for a 0 operator id before calling RemovePin,
                // and a false result shows no message.
                if (operController.RemovePin(iOperId))
                {
                    MessageBox.Show("Pin Removed.");
                }
            }
        }
    }
}
