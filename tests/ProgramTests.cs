/*
 * FindRoot locates the folder that holds Proofs.slnx once, and stores it in the static Root, which
 * CalculatorTests also uses. Run builds each program's path from that root and its folder name and
 * collects both output streams. The tests compare that text either exactly, or by prefix and
 * substring where part of it varies.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs each built program under Mono as its README line does, feeding standard input where it
    /// reads, and checks what it prints.
    /// </summary>
    public class ProgramTests
    {
        internal static readonly string Root = FindRoot();

        static string FindRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            // TrimEnd strips the trailing slash first, because GetDirectoryName of a path ending
            // in '/' gives back that same folder instead of its parent.
            while (!File.Exists(Path.Combine(dir, "Proofs.slnx")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        /// <summary>Standard output, then standard error, of "mono NNN_Name/src/bin/Name.exe".</summary>
        internal static string Run(string folder, string input = "")
        {
            // Substring(4) drops the three-digit prefix and its underscore: "009_Matrix" gives
            // Root/009_Matrix/src/bin/Matrix.exe.
            var exe = Path.Combine(Root, folder, "src", "bin", folder.Substring(4) + ".exe");
            var start = new ProcessStartInfo("mono", exe)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var process = Process.Start(start))
            {
                // Standard error is drained in the background before input is written and output
                // is read, so a program that fills either pipe cannot stall against the test.
                var error = process.StandardError.ReadToEndAsync();
                process.StandardInput.Write(input);
                // Closing input gives the program end of file after the last line it is fed.
                process.StandardInput.Close();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // Error text is appended after all the output rather than interleaved with it, so
                // an exception message follows the printed lines.
                return output + error.Result;
            }
        }

        [Theory]
        [InlineData("001_AnonymousTypes", "", "Pera,28,Male\n{ Name = Pera, Age = 28, Gender = Male }\n{ Name = Ana, Age = 22, Gender = Female }\n")]
        [InlineData("003_Exceptions", "", "Ooops: \n13\nExceptions\nOvo se uvek izvrsava\n")]
        [InlineData("004_Destruction", "", "Disposing!\n")]
        [InlineData("005_Inheritance", "", "Dog: Lesi\nCat: Mica\nAnimal: Lesi\nAnimal: Mica\nAnimal: Dzeki\n")]
        [InlineData("006_HelloWorld", "", "Hello C# world\n2 + 5 = 7\novo je string\novo je string\nOVO JE STRING\n0.5121434243245454213\n"
            + "3 1 6 9 4 \n1 3 4 6 9 \nabc def ghijk \n1 2 3 4 \n5 6 7 8 \n1 2 3 4 \n5 6 7 8 \n")]
        [InlineData("007_Interface", "", "Av av! Ja sam pas i zovem se: Dzeki\nMjau! Ja sam macka i zovem se: Mica\nJa sam covek i zovem se: Pera\n"
            + "200\n1500\nBRRRRRRR\n")]
        [InlineData("008_Lambda", "", "4 1 7 8 3 9 \n9 8 7 4 3 1 \n1 3 4 7 8 9 \n1 3 4 7 8 9 \n4 8 \n")]
        [InlineData("009_Matrix", "2 3\n1 2 3\n4 5 6\n3 1\n1\n2\n3\n", "14 \n32 \n")]
        [InlineData("009_Matrix", "2 2\n1 2\n3 4\n3 1\n1\n2\n3\n", "Dimension error!\n")]
        [InlineData("010_mySQL", "", "{ Name = Gladiator, Year = 2000 }\n{ Name = Inception, Year = 2010 }\n")]
        [InlineData("014_Object", "", "True\nTrue\nFalse\nValue: 3\n3\nTrue\nTrue\nTrue\n")]
        [InlineData("015_Parameters", "2\n5\n", "0\nX: 2 Y: 5\nX: 5 Y: 2\nX + Y = 7\nX + Y = 10\n")]
        [InlineData("016_Structure", "", "z1 = 0 + i*0\nz2 = 1.5 + i*2.8\nz1 = 1.5 + i*2.8\nz1 = 0 + i*2.8\nz2 = 1.5 + i*2.8\n"
            + "z = 1 + i*2\nz = 2 + i*3\nz2 = 1.5 + i*2.8\n")]
        public void ProgramPrints(string folder, string input, string expected)
        {
            // In the first 009_Matrix case, a 2×3 matrix times a 3×1 column gives 1+4+9=14 and
            // 4+10+18=32. In the second, a 2×2 cannot multiply a 3×1, so the program prints its
            // dimension error.
            Assert.Equal(expected, Run(folder, input));
        }

        [Fact]
        public void DynamicTypesEndsInTheBinderException()
        {
            var output = Run("011_DynamicTypes");
            // Only the opening lines and the exception line are checked, because the stack trace
            // that follows is not matched.
            Assert.StartsWith("String: Ovo je string, duzina: 13\nNepostojece svojstvo!!\nInfo: 5: Petar Petrovic (25)\n", output);
            Assert.Contains("RuntimeBinderException: 'int' does not contain a definition for 'Length'", output);
        }

        [Theory]
        [InlineData("012_LinqExpressions", "{ MaleName = Pera, FemaleName = Ana, YearOfBirth = 1990 }")]
        [InlineData("013_LinqIntro", "{ Male = Pera, Female = Ana, Year = 1990 }")]
        public void LinqProgramsQueryThePeople(string folder, string joined)
        {
            // The programs print average ages. The men's birth years 1990, 1987, 1975 and 1993
            // average 1986.25, and the women's 1990, 1984, 1974 and 1992 average 1985, so each
            // expected age is the current year minus that average.
            var year = DateTime.Now.Year;
            var output = Run(folder);
            Assert.StartsWith("Pera, Male, 1990\nJoca, Male, 1987\nSava, Male, 1975\nRaka, Male, 1993\nAna\nMarija\nIvana\nSanja\n"
                + "{ Name = Ivana, YearOfBirth = 1974 }\n{ Name = Sava, YearOfBirth = 1975 }\n", output);
            Assert.Contains("Gender: Female\nAna, Female, 1990\nMarija, Female, 1984\nIvana, Female, 1974\nSanja, Female, 1992\n"
                + "Male 4 " + (year - 1986.25) + "\nFemale 4 " + (year - 1985) + "\n" + joined + "\n", output);
        }
    }
}
