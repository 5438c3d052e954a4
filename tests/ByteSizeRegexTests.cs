/*
 * Checks by example which texts the two coordinate patterns accept and what their numbered groups
 * capture.
 */
using Xunit;

namespace Chaos.Geometry.Tests;

public class ByteSizeRegexTests
{
    /// <summary>
    /// Parenthesised, comma-only and space-only separators all put X in group 1 and Y in group 2,
    /// and surrounding words are ignored.
    /// </summary>
    [Theory]
    [InlineData("at (3, 4) now")]
    [InlineData("at 3,4 now")]
    [InlineData("at 3 4 now")]
    public void CoordinatePairMatches(string text)
    {
        var match = ByteSizeRegex.CoordinatePairRegex().Match(text);

        Assert.Equal("3", match.Groups[1].Value);
        Assert.Equal("4", match.Groups[2].Value);
    }

    [Fact]
    public void LabeledCoordinateMatches()
    {
        var match = ByteSizeRegex.LabeledCoordinateRegex().Match("town: (3, 4)");

        Assert.Equal("town", match.Groups[1].Value);
        Assert.Equal("3", match.Groups[2].Value);
        Assert.Equal("4", match.Groups[3].Value);
        // A leading minus sign stays part of the captured X.
        Assert.Equal("-3", ByteSizeRegex.LabeledCoordinateRegex().Match("town: (-3, 4)").Groups[2].Value);
    }

    [Fact]
    public void TextWithoutPairOrLabelDoesNotMatch()
    {
        Assert.DoesNotMatch(ByteSizeRegex.CoordinatePairRegex(), "no pair here");
        // A bare pair without a label fails the labelled pattern.
        Assert.DoesNotMatch(ByteSizeRegex.LabeledCoordinateRegex(), "(3, 4)");
    }
}
