/*
 * Holds a polygon as an ordered vertex list, and treats two polygons as equal when one's vertex
 * sequence is a cyclic rotation of the other's. Hashing sums vertex hashes, ignoring order, so it
 * stays consistent with that equality.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Chaos.Geometry.Abstractions;
using Chaos.Geometry.JsonConverters;

namespace Chaos.Geometry;

[JsonConverter(typeof(PolygonConverter))]
public sealed class Polygon : IPolygon
{
    #region IEnumerable<Point> Members
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    public IEnumerator<IPoint> GetEnumerator() => Vertices.GetEnumerator();
    #endregion

    public IReadOnlyList<IPoint> Vertices { get; init; }

    public Polygon(IEnumerable<IPoint> vertices) => Vertices = vertices.ToList();

    public Polygon()
    {
        Vertices = new List<IPoint>();
    }

    #region IEquatable Members

    public bool Equals(IPolygon other)
    {
        if (other is null)
            return false;

        if (ReferenceEquals(this, other))
            return true;

        var thisVertices = Vertices.ToArray();
        var otherVertices = other.Vertices.ToArray();
        if (thisVertices.Length != otherVertices.Length)
            return false;

        // Each index in other holding this polygon's first vertex is tried as a start; e.g. this
        // [A,B,C] vs other [B,C,A] starts at i=2, matches A, then B and C after wrapping.
        for (var i = 0; i < otherVertices.Length; i++)
            if (Equals(thisVertices[0], otherVertices[i]))
            {
                var index = 0;
                var j = i;
                var equivalent = true;
                while ((index < thisVertices.Length) && (j < otherVertices.Length))
                {
                    if (!Equals(thisVertices[index], otherVertices[j]))
                    {
                        equivalent = false;

                        break;
                    }

                    index++;
                    j++;
                    // Wraps j to zero so the comparison continues cyclically, but only while
                    // vertices remain, so the walk stops once every vertex of this polygon is
                    // checked.
                    if ((index < thisVertices.Length) && (j == otherVertices.Length))
                        j = 0;
                }

                if (equivalent)
                    return true;
            }

        // No rotation matched, but two empty polygons still count as equal.
        return thisVertices.Length == 0;
    }

    public override bool Equals(object obj) =>
        obj is IPolygon other && Equals(other);

    /// <summary>
    /// An order-independent sum gives rotated vertex lists the same hash; unchecked lets overflow
    /// wrap.
    /// </summary>
    public override int GetHashCode()
    {
        var result = 0;
        foreach (var vertex in Vertices)
            result = unchecked(result + (vertex?.GetHashCode() ?? 0));

        return result;
    }
    #endregion

    public static implicit operator Polygon(ValuePolygon poly) => new(poly.Vertices);
}
