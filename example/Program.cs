// Passes the first command-line argument to CalculatorPolska and prints the result.
Console.WriteLine(new Calculator.CalculatorPolska().Calculate(args[0]));
