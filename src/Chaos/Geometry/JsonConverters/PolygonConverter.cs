/*
 * Converts a polygon to and from a JSON array of vertex strings such as "(4, 3)". Write emits one
 * string per vertex in enumeration order. Read parses each string back with the coordinate-pair
 * pattern and collects the points into a new polygon, so the two formats agree.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Chaos.Geometry.Abstractions;

namespace Chaos.Geometry.JsonConverters;

public sealed class PolygonConverter : JsonConverter<Polygon>
{
    public override Polygon Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // Anything but an array is rejected before any token is consumed, for example an object
        // like {"X":1}.
        if (reader.TokenType != JsonTokenType.StartArray)
            throw new JsonException("A polygon is an array of vertex strings.");

        var vertices = new List<IPoint>();
        // An empty array ends the loop at once and yields a polygon with no vertices.
        while (reader.Read() && (reader.TokenType != JsonTokenType.EndArray))
        {
            var text = reader.GetString();
            // The pattern finds a pair anywhere in the string, so surrounding text is ignored.
            var match = ByteSizeRegex.CoordinatePairRegex().Match(text);
            if (!match.Success)
                throw new JsonException($"\"{text}\" is not a vertex.");

            vertices.Add(new Point(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value)));
        }

        return new Polygon(vertices);
    }

    public override void Write(Utf8JsonWriter writer, Polygon value, JsonSerializerOptions options)
    {
        writer.WriteStartArray();
        foreach (var vertex in value)
            writer.WriteStringValue($"({vertex.X}, {vertex.Y})");

        writer.WriteEndArray();
    }
}
