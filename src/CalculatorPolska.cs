namespace Calculator;
public class CalculatorPolska
{
    private static bool IsOperator(string token)
    {
        if (token.Length == 1 && "+-/*^".Contains(token))
            return true;
        return false;
    }

    public double Calculate(string input)
    {
        var stack = new Stack<double>();
        var toProcess = input.Split(' ').ToList();

        // Prefix is evaluated by scanning from the end. For "- 10 4", 4 then 10 are pushed and "-"
        // gives 10 - 4 = 6.
        for (int i = toProcess.Count - 1; i >= 0; i--)
        {
            // Tokens that are neither numbers nor operators, including empty ones from double
            // spaces, are skipped.
            if (double.TryParse(toProcess[i], out var number))
            {
                stack.Push(number);
            }
            else if (IsOperator(toProcess[i]))
            {
                // Scanning right to left, the top of the stack is the left operand. Popping an
                // empty stack throws InvalidOperationException, so an operator with fewer than two
                // operands to its right fails.
                var item1 = stack.Pop();
                var item2 = stack.Pop();
                switch (toProcess[i])
                {
                    case "+":
                        stack.Push(item1 + item2);
                        break;
                    case "-":
                        stack.Push(item1 - item2);
                        break;
                    case "*":
                        stack.Push(item1 * item2);
                        break;
                    case "/":
                        stack.Push(item1 / item2);
                        break;
                    case "^":
                        stack.Push(Math.Pow(item1, item2));
                        break;
                    default:
                        break;
                }
            }
        }
        return stack.Pop();
    }
}
