/*
 * Validation attribute that rejects odd integers and accepts every other value, including null and
 * values that are not int.
 */
using System.ComponentModel.DataAnnotations;

namespace WebApplication4
{
    public class EvenAttribute : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            int? possibleInteger = value as int?;
            // Null or non-int values pass this test; -3 % 2 is -1, so negative odd numbers fail as
            // well.
            if (possibleInteger != null && possibleInteger % 2 != 0)
            {
                string errorMessage = FormatErrorMessage(validationContext.DisplayName);
                return new ValidationResult(errorMessage);
            }
            else
            {
                return ValidationResult.Success;
            }
        }
    }
}
