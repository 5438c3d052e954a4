/*
 * Read-only integer X and Y coordinates of a point or polygon vertex.
 */
namespace Chaos.Geometry.Abstractions;

public interface IPoint
{
    int X { get; }
    int Y { get; }
}
