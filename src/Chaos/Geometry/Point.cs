/*
 * Immutable integer point; as a record struct it compares X and Y by value.
 */
using Chaos.Geometry.Abstractions;

namespace Chaos.Geometry;

public readonly record struct Point(int X, int Y) : IPoint;
