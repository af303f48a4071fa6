/*
 * Provides 2D point math and tests whether a segment crosses a box centered at the origin.
 * Overlaps clips the segment's window [0,1] against the X slab, then the Y slab, sharing t0/t1 by
 * ref so Y only sees what survived X.
 */
namespace Math2d;

public static class Ext
{
	public static double Sqr(this double v) => v * v;
	public static double Abs(this double v) => Math.Abs(v);
}

[MessagePack.MessagePackObject]
public struct Position
{
	[MessagePack.Key(0)] public double X;
	[MessagePack.Key(1)] public double Y;

	public Position(double x, double y)
	{
		X = x;
		Y = y;
	}

	/// <summary>
	/// With rad = π/2, (1,0) becomes (0,-1).
	/// </summary>
	public Position Rotate(double rad)
	{
		return new()
		{
			X = X * Math.Cos(rad) + Y * Math.Sin(rad),
			Y = Y * Math.Cos(rad) - X * Math.Sin(rad),
		};
	}

	public readonly Position Move(double dx, double dy) => new(X + dx, Y + dy);

	/// <summary>
	/// Angle 0 points toward -Y: from (0,0) with step 1, rad 0 gives (0,-1) and rad π/2 gives
	/// (1,0).
	/// </summary>
	public readonly Position MoveDirection(double rad, double step)
	{
		var (sin, cos) = Math.SinCos(rad);

		return new(
			x: X + sin * step,
			y: Y - cos * step
		);
	}

	public readonly double DistanceSqr(Position p) => (X - p.X).Sqr() + (Y - p.Y).Sqr();
	public readonly double ManhattanDistance(Position p) => (X - p.X).Abs() + (Y - p.Y).Abs();
}

public struct CenterAxisBox
{
	public double HalfWidth;
	public double HalfHeight;

	/// <summary>
	/// Comparisons are strict, so a point on an edge is outside.
	/// </summary>
	public readonly bool Contains(Position p) => p.X.Abs() < HalfWidth && p.Y.Abs() < HalfHeight;
}

public static class Math2d
{
	private static bool SlabIntersect(double w, double r0, double r1, ref double t0, ref double t1)
	{
		var rd = r1 - r0;

		// A parallel segment never crosses the slab, so it overlaps only if it starts strictly
		// inside; t0 and t1 stay unchanged.
		if (Math.Abs(rd) < 1e-9)
		{
			// rd ≈ 0
			return -w < r0 && r0 < w;
		}
		else
		{
			// ray is not parallel to slab
			var n0 = (w - r0) / rd;
			var n1 = (-w - r0) / rd;

			if (n0 > n1)
			{
				(n0, n1) = (n1, n0);
			}

			// First Test case: X narrows the window to [0.333,1] and the Y slab spans [-0.5,0.5],
			// leaving [0.333,0.5]. Second case: X gives [0.6,1], and the Y exit 0.5 falls before
			// 0.6, so the result is false.
			if (n0 > t1 || n1 < t0)
			{
				return false;
			}

			t0 = Math.Max(n0, t0);
			t1 = Math.Min(n1, t1);
			return true;
		}
	}

	public static bool Overlaps(this CenterAxisBox box, Position p1, Position p2)
	{
		var t0 = 0.0; // begin of time-window
		var t1 = 1.0; // end of time-window

		return SlabIntersect(box.HalfWidth, p1.X, p2.X, ref t0, ref t1) && 
			SlabIntersect(box.HalfHeight, p1.Y, p2.Y, ref t0, ref t1);
	}

	public static void Test()
	{
		var box1 = new CenterAxisBox { HalfWidth = 1, HalfHeight = 1 };
		var p1 = new Position { X = -1.5, Y = 0 };
		var p2 = new Position { X = 0, Y = 2 };

		if (!box1.Overlaps(p1, p2))
		{
			throw new InvalidProgramException();
		}

		var box2 = new CenterAxisBox { HalfWidth = 1, HalfHeight = 1 };
		var pOut1 = new Position { X = -2.5, Y = 0 };
		var pOut2 = new Position { X = 0, Y = 2 };

		if (box2.Overlaps(pOut1, pOut2))
		{
			throw new InvalidProgramException();
		}
	}
}
