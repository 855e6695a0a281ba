/*
 * Checks that CalculatorPolska evaluates prefix expressions, with each operator before its two
 * operands, and that it rejects malformed input.
 */
using Xunit;

namespace Calculator.Tests;
public class CalculatorPolskaTests
{
    /// <summary>
    /// Traced as (1 + 2) * (10 - 4), which gives 18.
    /// </summary>
    [Fact]
    public void CalculatesNestedExpression() =>
        Assert.Equal(18, new CalculatorPolska().Calculate("* + 1 2 - 10 4"));

    [Theory]
    [InlineData("- 10 4", 6)]
    [InlineData("/ 10 4", 2.5)]
    [InlineData("^ 2 10", 1024)]
    [InlineData("+  1  2", 3)]
    public void FollowsRules(string input, double expected) =>
        Assert.Equal(expected, new CalculatorPolska().Calculate(input));

    [Theory]
    [InlineData("1 +")]
    [InlineData("- 5")]
    [InlineData("")]
    public void ThrowsWithoutOperand(string input) =>
        Assert.Throws<InvalidOperationException>(() => new CalculatorPolska().Calculate(input));
}
