/*
 * Runs data-annotation validation on models. ValidatetionHelper.IsValid checks every property of
 * an object and collects each failure into a ValidResult. ValidatorBase provides IDataErrorInfo so
 * WPF bindings can ask for one property's first error, and ValidAll runs the full check on the
 * model itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using GalaSoft.MvvmLight;

namespace NcEditorWPF.Model
{
    public class ValidResult
    {
        /// <summary>
        /// Left null when validation succeeds; filled only on failure.
        /// </summary>
        public List<ErrorMember> ErrorMembers { get; set; }

        public bool IsVaild { get; set; }
    }

    public class ErrorMember
    {
        public string ErrorMessage { get; set; }

        public string ErrorMemberName { get; set; }
    }

    public class ValidatetionHelper
    {
        public static ValidResult IsValid(object value)
        {
            var result = new ValidResult();

            try
            {
                var context = new ValidationContext(value);
                var validationResults = new List<ValidationResult>();

                // The final true makes the check cover all validation attributes, not only
                // Required.
                var validationResult = Validator.TryValidateObject(value, context, validationResults, true);
                if (validationResult == false)
                {
                    result.IsVaild = false;
                    result.ErrorMembers = new List<ErrorMember>();
                    foreach (var validation in validationResults)
                    {
                        result.ErrorMembers.Add(new ErrorMember
                        {
                            ErrorMessage = validation.ErrorMessage,
                            ErrorMemberName = validation.MemberNames.FirstOrDefault()
                        });
                    }
                }
                else
                {
                    result.IsVaild = true;
                }
            }
            catch (Exception e)
            {
                result.IsVaild = false;
                // Any exception, such as a null value rejected by ValidationContext, turns into a
                // single entry named "Internal error".
                result.ErrorMembers = new List<ErrorMember>
                {
                    new ErrorMember
                    {
                        ErrorMessage = e.Message,
                        ErrorMemberName = "Internal error"
                    }
                };
            }

            return result;
        }
    }

    public abstract class ValidatorBase : ObservableObject, IDataErrorInfo
    {

        /// <summary>
        /// Whole-object errors are not offered; reading this property always throws.
        /// </summary>
        public string Error => throw new NotSupportedException("IDataErrorInfo.Error is not supported, use IDataErrorInfo.this[propertyName] instead.");

        public string this[string propertyName]
        {
            get
            {
                if (string.IsNullOrEmpty(propertyName))
                {
                    throw new ArgumentException("Invalid property name", propertyName);
                }

                var result = string.Empty;
                var value = this.GetValue(propertyName);
                var results = new List<ValidationResult>(1);

                // Read property attribute from model
                var isValid = Validator.TryValidateProperty(
                    value,
                    new ValidationContext(this, null, null) { MemberName = propertyName },
                    results);

                // If not valid then return a error message
                if (!isValid)
                {
                    // Only the first failure is shown, e.g. a range error before any other.
                    var validationResult = results.First();
                    result = validationResult.ErrorMessage;
                }

                // An empty string tells the binding the property is valid.
                return result;
            }
        }

        private object GetValue(string propertyName)
        {
            var prop = this.GetType().GetProperty(propertyName);
            // propertyName must name a public property of the runtime type; otherwise prop is null
            // and this throws.
            return prop.GetValue(this);
        }

        public ValidResult ValidAll()
        {
          return  ValidatetionHelper.IsValid(this);
        }
    }
}
