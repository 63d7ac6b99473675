/*
 * Performs one integer arithmetic operation on the x, op and y request values and passes the
 * outcome to the view through ViewBag, either as a ResultMessage such as "7+2=9" or as an
 * ErrorMessage.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace WebApplication4.Controllers
{
    public class CalculatorController : Controller
    {
        // GET: Calculator
        public ActionResult Index(int? x, string op, int? y)
        {
            // All three values must be present; if any one is missing, the view gets only the
            // parameter prompt.
            if (x.HasValue && y.HasValue && op != null)
            {
                int a = (int)x;
                int b = (int)y;
                ViewBag.X = a;
                ViewBag.Y = b;
                ViewBag.Op = op;
                // Operation names are compared case-sensitively, so "Add" falls through to WRONG
                // OPERATION.
                if(op=="add")
                    ViewBag.ResultMessage =a.ToString()+"+"+b.ToString()+"="+(a+b);
                else if (op == "sub")
                    ViewBag.ResultMessage = a.ToString() + "-" + b.ToString() + "=" + (a - b);
                else if (op == "mul")
                    ViewBag.ResultMessage = a.ToString() + "*" + b.ToString() + "=" + (a * b);
                else if (op == "div")
                {
                    // Integer division truncates, so 7/2 gives 3; checking for zero first avoids a
                    // DivideByZeroException.
                    if (b == 0)
                        ViewBag.ErrorMessage = "DIVISION BY ZERO";
                    else
                        ViewBag.ResultMessage = a.ToString() + "/" + b.ToString() + "=" + (a / b);
                }
                else
                    ViewBag.ErrorMessage = "WRONG OPERATION: " + op;
            } else
                ViewBag.ErrorMessage = "PLEASE SPECIFY PARAMETERS!!";
            return View();
            
        }
    }
}
