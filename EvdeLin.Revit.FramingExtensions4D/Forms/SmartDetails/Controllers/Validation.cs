using System;
using System.Globalization;
using System.Windows.Controls;
using Ac.Mui;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    /// <summary>
    /// Validation rule for whole number text boxes.
    /// </summary>
    public class Validation : ValidationRule
    {
        #region Fields

        /// <summary>
        /// The value to store the whole number.
        /// </summary>
        private int integerValue;

        #endregion

        #region Properties

        /// <summary>
        /// Stores the value of the active RevitDocument.
        /// </summary>
        public object projectDocument { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for the Validation Rule.
        /// </summary>
        public Validation() { }

        #endregion

        #region Methods

        /// <summary>
        /// Whole number property for the Validation Rule.
        /// </summary>
        public int IntegerValue
        {
            get { return integerValue; }
            set { integerValue = value; }
        }

        /// <summary>
        /// Checks if the input value is a 32 bit whole number.
        /// </summary>
        /// <param name="value">Input value.</param>
        /// <returns>Trure if the value is a 32 bit whole number, False otherwise.</returns>
        public bool IsInt32(double value)
        {
            // The cast must round-trip exactly, so 3.0 passes while 3.25 fails; NaN also fails
            // because it never equals itself.
            return value == (Int32)value && value >= Int32.MinValue && value <= Int32.MaxValue;
        }

        /// <summary>
        /// A Function to override the "Validate" function of the "ValidationRule".
        /// </summary>
        /// <param name="value">The input value.</param>
        /// <param name="cultureInfo">This variable is not used in this function.</param>
        /// <returns>A function with 2 inputs and returns Valid = True or False and a validation message.</returns>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value != null)
            {
                try
                {
                    // Convert.ToInt32 accepts a plain whole number directly, so "12" passes here
                    // without touching the Revit document; text such as "12.5", "1'" or "300 mm"
                    // throws and falls through to the unit parse below.
                    IntegerValue = Convert.ToInt32(value);
                    // Zero and negatives are whole numbers but are still rejected, with their own
                    // message.
                    if (IntegerValue <= 0)
                    {
                        return new ValidationResult(false, Localization.GetString("messageEnterGreaterThanZero"));
                    }
                    else
                    {
                        return new ValidationResult(true, null);
                    }
                }
                catch
                {
                    try
                    {
                        Autodesk.Revit.DB.Document document = projectDocument as Autodesk.Revit.DB.Document;
                        string input = value.ToString();
                        bool absolute = true;
                        // The text is read as a length in the document's display units and
                        // returned in internal API units, so the integer check applies to the
                        // converted value, not to what was typed.
                        double apiValue = EvdeLin.Revit.UnitUtilities.MyUnit.ConvertLengthToApiFromVisibleStringValue(input, document, ref absolute);

                        if (IsInt32(apiValue))
                        {
                            // Safe to convert because IsInt32 proved the value is already whole
                            // and inside the Int32 range.
                            IntegerValue = Convert.ToInt32(apiValue);
                            if (IntegerValue <= 0)
                            {
                                return new ValidationResult(false, Localization.GetString("messageEnterGreaterThanZero"));
                            }
                            else
                            {
                                return new ValidationResult(true, null);
                            }
                        }
                        else
                        {
                            return new ValidationResult(false, Localization.GetString("messageEnterInteger"));
                        }
                    }
                    catch
                    {
                        // Any failure of the unit parse, including a missing document, is reported
                        // as "not an integer" rather than surfacing the exception.
                        return new ValidationResult(false, Localization.GetString("messageEnterInteger"));
                    }
                }
            }
            else
            {
                // A null value never reaches either parse and is rejected outright.
                return new ValidationResult(false, Localization.GetString("messageEnterInteger"));
            }
        }
        #endregion
    }
}
