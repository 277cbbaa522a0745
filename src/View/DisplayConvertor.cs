using System;
using System.Globalization;
using System.Windows.Data;

namespace FinanceC.View
{
    /// <summary>
    /// Class DisplayConvertor.
    /// </summary>
    [ValueConversion(typeof(String), typeof(String))]
    public class DisplayConvertor : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>The converted value. If the method returns <see langword="null" />, the valid null value is used.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Stays null for any value other than the four known codes, so an unknown account type
            // shows as empty text.
            string message = null;

            // Works on the text form of the value, so both a number and a string "0" to "3" map
            // the same way; a null value throws here.
            switch (value.ToString())
            {
                // The account type codes are 0 Savings, 1 Credit Card, 2 Loan, 3 Fixed.
                case "0":
                    message = "Savings";
                    break;
                case "1":
                    message = "Credit Card";
                    break;
                case "2":
                    message = "Loan";
                    break;
                case "3":
                    message = "Fixed";
                    break;
            }
            return message;
        }

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>The converted value. If the method returns <see langword="null" />, the valid null value is used.</returns>
        /// <exception cref="System.NotSupportedException"></exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Used only for one-way display bindings.
            throw new NotSupportedException();
        }
    }
}
