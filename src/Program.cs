/*
 * Greets the user, then reads two integers and an operator character and prints the arithmetic
 * result. Main runs the greeting and the calculator in sequence, then waits for a key before
 * ending.
 */
using System;

namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {

            User();
            CalcAdd();
            // Waits for a key press so the printed result stays visible before the program exits.
            Console.ReadKey();

        }

        static void User()
        {
            Console.WriteLine("Hej Jonas");
        }

        static void Efterrabe()
        {
            string input = Console.ReadLine();
            Console.WriteLine(input);
        }

        static void Heltals()
        {
            Console.Write("Skriv et nummer: ");
            int tal = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine(tal + 2);
        }
        /// <summary>
        /// Compares the operator with each supported symbol in turn; any other character leaves sum
        /// at 0, so entering '%' prints 0.
        /// </summary>
        static double Calc(int num , char input , int num1)
        {
            double sum = 0;
            if (input == '+')
                sum = num + num1;
            if (input == '*')
                sum = num * num1;
            if (input == '-')
                sum = num - num1;
            // Divides in double, so 7 / 2 gives 3.5 and a zero divisor gives Infinity.
            if (input == '/')
                sum = (double)num / num1;
            return sum; 
        }

        static void CalcAdd()
        {
            Console.WriteLine("Enter a number 1: ");
            // Convert.ToInt32 throws FormatException for text such as "abc", while end of input
            // gives null and becomes 0.
            int num = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("Enter option you will + or - or * or / :");
            // Convert.ToChar requires a string of exactly one character, so "+ " with a trailing
            // space throws.
            char input = Convert.ToChar(Console.ReadLine());
            Console.WriteLine("Enter a number 2: ");
            int num1 = Convert.ToInt32(Console.ReadLine());
            Console.Write("sum of this number is : ");
            Console.Write(Calc(num , input, num1));
        }
    }
}
