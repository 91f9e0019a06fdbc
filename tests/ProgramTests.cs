/*
 * Tests private static methods of ConsoleApp1.Program through reflection, feeding console input
 * from a string and capturing console output. Call replaces the process-wide Console reader and
 * writer before every invocation.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ConsoleApp1.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Arguments in args are passed positionally to the target method, whose boxed return value
        /// is handed back.
        /// </summary>
        static object Call(string name, string input, StringWriter output, params object[] args)
        {
            Type program = Type.GetType("ConsoleApp1.Program, ConsoleApp1");
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            // Only non-public static methods are found, so a public or instance target yields null
            // here.
            return program.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        [Fact]
        public void UserGreetsJonas()
        {
            var output = new StringWriter();
            Call("User", "", output);
            Assert.Equal("Hej Jonas", output.ToString().Trim());
        }

        [Fact]
        public void CalcAddPrintsTheResult()
        {
            var output = new StringWriter();
            // Each newline ends one console line, giving the first number, the operator and the
            // second number in that order.
            Call("CalcAdd", "7\n*\n6\n", output);
            Assert.EndsWith("sum of this number is : 42", output.ToString());
        }

        [Theory]
        [InlineData(7, '+', 2, 9.0)]
        [InlineData(7, '-', 2, 5.0)]
        [InlineData(7, '*', 2, 14.0)]
        [InlineData(7, '/', 2, 3.5)]
        [InlineData(7, '%', 2, 0.0)]
        public void CalcAppliesTheOperator(int num, char input, int num1, double expected)
        {
            // The boxed result is compared as an object, so the method must return a double to
            // match.
            Assert.Equal(expected, Call("Calc", "", new StringWriter(), num, input, num1));
        }
    }
}
