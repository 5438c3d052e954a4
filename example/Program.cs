/*
 * Builds a right triangle, prints its JSON vertex strings, checks that reading them back gives an
 * equal polygon, compares it with a rotated copy, and parses one labelled coordinate.
 */
using System;
using System.Linq;
using System.Text.Json;
using Chaos.Geometry;
using Chaos.Geometry.Abstractions;

var polygon = new Polygon(new IPoint[] { new Point(0, 0), new Point(4, 0), new Point(4, 3) });
var json = JsonSerializer.Serialize(polygon);
Console.WriteLine($"JSON: {json}");

var readBack = JsonSerializer.Deserialize<Polygon>(json);
Console.WriteLine($"Read back equals the original: {readBack.Equals(polygon)}");

// Moving the first vertex to the end gives (4, 0), (4, 3), (0, 0), the same triangle started one
// corner later.
var rotation = new Polygon(polygon.Skip(1).Append(polygon.First()));
Console.WriteLine($"Equals its rotation {JsonSerializer.Serialize(rotation)}: {polygon.Equals(rotation)}");

var match = ByteSizeRegex.LabeledCoordinateRegex().Match("town: (3, 4)");
Console.WriteLine($"Label {match.Groups[1].Value} at X {match.Groups[2].Value}, Y {match.Groups[3].Value}");
