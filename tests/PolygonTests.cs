/*
 * Pins down polygon behaviour. Construction copies its input, and equality and hashing ignore
 * which vertex comes first but not the direction of travel. JSON uses one "(X, Y)" string per
 * vertex, and a ValuePolygon converts to a polygon.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Chaos.Geometry.Abstractions;
using Xunit;

namespace Chaos.Geometry.Tests;

public class PolygonTests
{
    private static readonly IPoint A = new Point(0, 0);
    private static readonly IPoint B = new Point(4, 0);
    private static readonly IPoint C = new Point(4, 3);

    [Fact]
    public void ConstructorSnapshotsItsInput()
    {
        var points = new List<IPoint> { A, B };
        var polygon = new Polygon(points);
        // Adding C after construction must not change the polygon, which still enumerates A then
        // B.
        points.Add(C);

        Assert.Equal(new[] { A, B }, polygon);
        Assert.Empty(new Polygon());
    }

    [Fact]
    public void RotationIsEqualAndHashesEqually()
    {
        var polygon = new Polygon(new[] { A, B, C });
        // B, C, A is A, B, C started one vertex later.
        var rotation = new Polygon(new[] { B, C, A });

        Assert.True(polygon.Equals(rotation));
        Assert.True(polygon.Equals((object)rotation));
        Assert.Equal(polygon.GetHashCode(), rotation.GetHashCode());
        Assert.True(new Polygon().Equals(new Polygon()));
    }

    [Fact]
    public void OtherOrderOtherLengthOrNullIsNotEqual()
    {
        var polygon = new Polygon(new[] { A, B, C });

        // A, C, B walks the triangle in reverse, which is not a rotation, so it must differ; a
        // shorter vertex list must differ too.
        Assert.False(polygon.Equals(new Polygon(new[] { A, C, B })));
        Assert.False(polygon.Equals(new Polygon(new[] { A, B })));
        Assert.False(polygon.Equals((IPolygon)null));
        Assert.False(polygon.Equals((object)null));
    }

    [Fact]
    public void JsonRoundTrips()
    {
        var polygon = new Polygon(new IPoint[] { new Point(1, 2), new Point(3, 4) });

        var json = JsonSerializer.Serialize(polygon);

        Assert.Equal("[\"(1, 2)\",\"(3, 4)\"]", json);
        Assert.Equal(polygon, JsonSerializer.Deserialize<Polygon>(json));
        // Minus signs survive parsing, giving Point(-1, -2).
        Assert.Equal(new Point(-1, -2), JsonSerializer.Deserialize<Polygon>("[\"(-1, -2)\"]").Single());
    }

    [Theory]
    [InlineData("[\"(1, 2)\",\"corner\"]")]
    [InlineData("{\"X\":1}")]
    public void BadJsonThrows(string json) =>
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<Polygon>(json));

    [Fact]
    public void ValuePolygonBecomesPolygon()
    {
        // Assigning the struct to a Polygon variable relies on a conversion that must keep the
        // vertex order.
        Polygon polygon = new ValuePolygon(new[] { A, B, C });

        Assert.Equal(new[] { A, B, C }, polygon.Vertices);
    }
}
