/*
 * Polygon contract: an indexed vertex list, enumeration of points, and equality with other
 * polygons.
 */
using System;
using System.Collections.Generic;

namespace Chaos.Geometry.Abstractions;

public interface IPolygon : IEnumerable<IPoint>, IEquatable<IPolygon>
{
    IReadOnlyList<IPoint> Vertices { get; }
}
