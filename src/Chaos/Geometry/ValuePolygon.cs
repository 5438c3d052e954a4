/*
 * Struct holding a vertex list, copied from the input sequence by ToList.
 */
using System.Collections.Generic;
using System.Linq;
using Chaos.Geometry.Abstractions;

namespace Chaos.Geometry;

public readonly struct ValuePolygon
{
    public IReadOnlyList<IPoint> Vertices { get; init; }

    public ValuePolygon(IEnumerable<IPoint> vertices) => Vertices = vertices.ToList();
}
