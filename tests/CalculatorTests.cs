/*
 * Checks the calculator web application in two ways. The first starts it through its start.sh
 * script, polls it over HTTP until a page arrives, and then stops it. The second calls the
 * controller's Index action directly with bad input and reads the error back from ViewData.
 */
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Mvc;
using WebApplication4.Controllers;
using Xunit;

namespace Tests
{
    public class CalculatorTests
    {
        static void Script(string arguments)
        {
            var script = Path.Combine(ProgramTests.Root, "002_WebApplication4", "start.sh");
            // The arguments are appended directly to the script path, so each must begin with a
            // space.
            Process.Start(new ProcessStartInfo("bash", script + arguments) { UseShellExecute = false }).WaitForExit();
        }

        [Fact]
        public void StartScriptServesACalculation()
        {
            Script("");
            try
            {
                string page = null;
                using (var client = new WebClient())
                    for (var tries = 0; page == null; tries++)
                    {
                        // A failed download is retried every half second while tries is under 60;
                        // the 61st failure escapes the filter and fails the test.
                        try { page = client.DownloadString("http://127.0.0.1:8080/Calculator/Index/4/add/5"); }
                        catch (WebException) when (tries < 60) { Thread.Sleep(500); }
                    }
                Assert.Contains("<p>4+5=9</p>", page);
            }
            finally
            {
                Script(" stop");
            }
        }

        [Theory]
        [InlineData(7, "div", 0, "DIVISION BY ZERO")]
        [InlineData(1, "pow", 2, "WRONG OPERATION: pow")]
        [InlineData(null, "add", 2, "PLEASE SPECIFY PARAMETERS!!")]
        public void IndexReportsErrors(int? x, string op, int? y, string error)
        {
            var result = (ViewResult)new CalculatorController().Index(x, op, y);
            Assert.Equal(error, result.ViewData["ErrorMessage"]);
            Assert.Null(result.ViewData["ResultMessage"]);
        }
    }
}
