/*
 * Holds the form data for a two-operand integer calculator. Attributes check each field, and
 * Validate rejects dividing by zero. Calculate then switches on Op and writes either Result or
 * ErrorMessage. Calculate does not check Y itself, so the "div" case with Y of 0 depends on
 * Validate having rejected that input first.
 */
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace WebApplication4.Models
{
    public class CalculatorModel : IValidatableObject
    {
        private int x;
        private int y;
        private string op;
        private int result;
        private string eMessage;

        public IEnumerable<ValidationResult> Validate(ValidationContext context)
        {
            if (Y == 0 && Op == "div")
            {
                List<ValidationResult> errors = new List<ValidationResult>();
                // The error is attached to both the Y and Op member names, so either field can
                // show it.
                errors.Add(new ValidationResult("Division by zero", new string[] { "Y", "Op" }));
                return errors;
            }
            else
                return new List<ValidationResult>();
        }


        [Even(ErrorMessage = "Number must be even")]
        [Required(ErrorMessage = "You must specify X")]
        [Display(Name = "X: ")]
        public int X
        {
            get { return this.x; }
            set { this.x = value; }
        }
        [Required]
        [Display(Name = "Y: ")]
        public int Y
        {
            get { return this.y; }
            set { this.y = value; }

        }
        /// <summary>
        /// The pattern must match the whole value, so "add" passes but "adder" fails; a null Op is
        /// not rejected by this attribute.
        /// </summary>
        [RegularExpression("add|sub|mul|div")]
        [Display(Name = "Op: ")]
        public string Op
        {
            get { return this.op; }
            set { this.op = value; }
        }
        public int Result {
            get { return this.result; }
            set { this.result = value; }
        }
        public string ErrorMessage { get => this.eMessage; set => this.eMessage = value; }

        public string ResultMessage
        {
            get { return "Result is: " + this.Result; }
        }
        public void Calculate()
        {
            switch (Op)
            {
                case "add":
                    Result = X + Y;
                    break;
                case "sub":
                    Result = X - Y;
                    break;
                case "mul":
                    Result = X * Y;
                    break;
                case "div":
                    // Integer division truncates toward zero: 7 / 2 gives 3 and -7 / 2 gives -3,
                    // while a zero Y throws.
                    Result = X / Y;
                    break;
                default:
                    // Result keeps its earlier value here; only ErrorMessage changes.
                    ErrorMessage = "Unknown operation: " + Op;
                    break;
            }     
        }
    }
}
