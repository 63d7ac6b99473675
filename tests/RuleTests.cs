/*
 * Calls the programs' types directly to pin down the behavior their printed output depends on:
 * Matrix's size checks and input parsing, the equality that decides which people a HashSet keeps,
 * and TestClass's == and != operators.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>The rules that the programs' output rests on.</summary>
    public class RuleTests
    {
        [Fact]
        public void MatrixOperatorsRefuseMismatchedSizes()
        {
            var a = new Matrix.Matrix(2, 3);
            var b = new Matrix.Matrix(3, 2);
            // A 2×3 and a 3×2 differ in shape, so + and - refuse them, and a * a needs a's 3
            // columns to equal its 2 rows. Assert.Throws accepts only Exception itself, not a
            // subclass.
            Assert.Equal("Dimension error!", Assert.Throws<Exception>(() => a + b).Message);
            Assert.Equal("Dimension error!", Assert.Throws<Exception>(() => a - b).Message);
            Assert.Equal("Dimension error!", Assert.Throws<Exception>(() => a * a).Message);
        }

        [Fact]
        public void ReadMatrixToleratesRunsOfSpaces()
        {
            // Console.SetIn replaces standard input for the whole process, and this test does not
            // restore it.
            Console.SetIn(new StringReader("1 3\n  7   -2.5  4 \n"));
            var m = Matrix.Matrix.ReadMatrix();
            Assert.Equal(new[] { 1, 3 }, new[] { m.RowNum, m.ColNum });
            Assert.Equal(new[] { 7, -2.5, 4 }, new[] { m[0, 0], m[0, 1], m[0, 2] });
        }

        [Fact]
        public void PeopleSetsDropOnlyAnExactDuplicate()
        {
            var people = new HashSet<LinqExpressions.Person> { new LinqExpressions.Person { Name = "Ana", Gender = "Female", YearOfBirth = 1990 } };
            // HashSet relies on Equals and GetHashCode, so an added copy is refused only when
            // every field matches; a different year, or a different gender, is kept.
            Assert.False(people.Add(new LinqExpressions.Person { Name = "Ana", Gender = "Female", YearOfBirth = 1990 }));
            Assert.True(people.Add(new LinqExpressions.Person { Name = "Ana", Gender = "Female", YearOfBirth = 1991 }));

            var intro = new HashSet<LinqIntro.Person> { new LinqIntro.Person { Name = "Ana", Gender = "Female", YearOfBirth = 1990 } };
            Assert.False(intro.Add(new LinqIntro.Person { Name = "Ana", Gender = "Female", YearOfBirth = 1990 }));
            Assert.True(intro.Add(new LinqIntro.Person { Name = "Ana", Gender = "Male", YearOfBirth = 1990 }));
        }

        [Fact]
        public void ObjectEqualityComparesX()
        {
            var three = new global::Object.TestClass { X = 3 };
            Assert.True(three == new global::Object.TestClass { X = 3 });
            Assert.True(three != new global::Object.TestClass { X = 4 });
            // Comparing with null must give false rather than throw.
            Assert.False(three == null);
        }
    }
}
