/*
 * Validates WinForms input controls and reports each result through an ErrorProvider. Setting an
 * empty string clears the control's error, and setting the given text shows it. Each method
 * returns whether the value passed.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using CoolFramework.Core.Validation;
using CoolFramework.Core.Results;

namespace ObreBex.Core.BusinessLogic.Helpers
{
    public class ValidatorHelper
    {
        /// <summary>
        /// Int32 Validator
        /// </summary>
        /// <param name="control"></param>
        /// <param name="errProvider"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool Int32Validator(Control control, ErrorProvider errProvider, string text)
        {
            bool returnValue = true;
            try
            {
                // The cast throws for a control that is not a TextBoxBase. That is caught like a
                // parse failure, so the error text is shown and false is returned.
                int num = Int32.Parse(((TextBoxBase)control).Text);
                errProvider.SetError(control, "");
                returnValue = true;
            }
            catch
            {
                errProvider.SetError(control, text);
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Decimal Validator
        /// </summary>
        /// <param name="control"></param>
        /// <param name="errProvider"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool DecimalValidator(Control control, ErrorProvider errProvider, string text)
        {
            bool returnValue = true;
            try
            {
                // Parsed with the invariant culture, so unlike ConvertHelper.ToDecimal a comma is
                // not read as the decimal separator.
                decimal num = Decimal.Parse(((TextBoxBase)control).Text, CultureInfo.InvariantCulture);
                errProvider.SetError(control, "");
                returnValue = true;
            }
            catch
            {
                errProvider.SetError(control, text);
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Required field
        /// </summary>
        /// <param name="control"></param>
        /// <param name="errProvider"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool RequiredField(Control control, ErrorProvider errProvider, string text)
        {
            bool returnValue = false;

            // Text that is empty or only whitespace counts as missing.
            if (control is TextBoxBase)
            {
                if (((TextBoxBase)control).Text.Trim() == "")
                {
                    errProvider.SetError(control, text);
                    returnValue = false;
                }
                else
                {
                    errProvider.SetError(control, "");
                    returnValue = true;
                }
            }

            // A ComboBox needs a SelectedValue; typed text alone does not count. A control that is
            // neither kind returns false and leaves the error provider unchanged.
            if (control is ComboBox)
            {
                if (((ComboBox)control).SelectedValue == null)
                {
                    errProvider.SetError(control, text);
                    returnValue = false;
                }
                else
                {
                    errProvider.SetError(control, "");
                    returnValue = true;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Birthnumber Validator
        /// </summary>
        /// <param name="control"></param>
        /// <param name="errProvider"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static Result<BirthNumber> BirthNumber(Control control, ErrorProvider errProvider, string text)
        {
            Result<BirthNumber> result = new Result<BirthNumber>();

            try
            {
                if (control is TextBoxBase)
                {
                    // The raw text is validated, without removing slashes as SportsmanBO does.
                    Result<BirthNumber> resultBirthNumber = BirthNumberValidator.Validate(((TextBoxBase)control).Text);

                    if (resultBirthNumber.Status)
                    {
                        errProvider.SetError(control, "");
                        result.Status = true;
                        result.Data = resultBirthNumber.Data;
                    }
                    else
                    {
                        // The validator's own Description becomes the message shown, not the text
                        // parameter.
                        errProvider.SetError(control, resultBirthNumber.Description);
                        result.Status = false;
                    }
                }
                else
                {
                    // Non-text controls fail without any error being shown, and Data is set only
                    // on success.
                    result.Status = false;
                }
            }
            catch (Exception ex)
            {
                errProvider.SetError(control, ex.Message);
                result.Status = false;
            }



            return result;
        }
    }
}
