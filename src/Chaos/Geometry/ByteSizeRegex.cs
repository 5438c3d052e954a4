/*
 * Source-generated regexes parse an integer coordinate pair, optionally parenthesized, optionally
 * preceded by a label ending in a colon or space.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;

namespace Chaos.Geometry;

public static partial class ByteSizeRegex
{
    [GeneratedRegex("(.+?)(?::| |: )\\(?(-?\\d+)(?:,| |, )(-?\\d+)\\)?", RegexOptions.Compiled)]
    public static partial Regex LabeledCoordinateRegex();

    [GeneratedRegex("\\(?(-?\\d+)(?:,| |, )(-?\\d+)\\)?", RegexOptions.Compiled)]
    public static partial Regex CoordinatePairRegex();
}
