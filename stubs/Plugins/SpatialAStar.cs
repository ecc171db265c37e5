// Stand-in for the SpatialAStar path finder: A* search over an island's walkable grid, returning the path.
using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Searches the grid of the island it is made with: the island's info gives width and height and its
/// IsGridPassable(x, y) tells walkable tiles, both in island-local coordinates. The island and point
/// types belong to the game, which this assembly can't see, so they are read through reflection.
/// Moves go to the 8 neighbours; a diagonal move needs both tiles beside it walkable.
/// </summary>
public class SpatialAStar
{
	private static readonly Dictionary<Type, MethodInfo> passableMethods = new Dictionary<Type, MethodInfo>();

	private readonly int width;
	private readonly int height;
	private readonly Func<int, int, bool> passable;

	public SpatialAStar(object grid)
	{
		Type type = grid.GetType();
		object info = readMember(grid, "info");
		width = Convert.ToInt32(readMember(info, "width"));
		height = Convert.ToInt32(readMember(info, "height"));

		MethodInfo method;
		if (!passableMethods.TryGetValue(type, out method)) {
			method = type.GetMethod("IsGridPassable", new Type[] { typeof(int), typeof(int) });
			if (method == null) {
				throw new ArgumentException(type.Name + " has no IsGridPassable(int, int)");
			}
			passableMethods[type] = method;
		}
		passable = (Func<int, int, bool>) Delegate.CreateDelegate(typeof(Func<int, int, bool>), grid, method);
	}

	/// <summary>
	/// The path from start to end, both included, or null when there is none or either is off the
	/// grid. The end tile is taken as reachable even when it is not walkable itself.
	/// </summary>
	public List<TPoint> Search<TPoint>(TPoint start, TPoint end)
	{
		PointAccess<TPoint> access = PointAccess<TPoint>.Instance;
		int sx = access.X(start), sy = access.Y(start);
		int ex = access.X(end), ey = access.Y(end);
		if (!inside(sx, sy) || !inside(ex, ey)) {
			return null;
		}

		int count = width * height;
		int startIndex = sy * width + sx;
		int endIndex = ey * width + ex;
		double[] cost = new double[count];
		int[] from = new int[count];
		bool[] closed = new bool[count];
		for (int i = 0; i < count; i++) {
			cost[i] = double.MaxValue;
			from[i] = -1;
		}

		PriorityQueue<int, double> open = new PriorityQueue<int, double>();
		cost[startIndex] = 0;
		open.Enqueue(startIndex, heuristic(sx, sy, ex, ey));

		while (open.Count > 0) {
			int current = open.Dequeue();
			if (closed[current]) {
				continue;
			}
			if (current == endIndex) {
				return buildPath(access, from, endIndex);
			}
			closed[current] = true;

			int cx = current % width, cy = current / width;
			for (int dx = -1; dx <= 1; dx++) {
				for (int dy = -1; dy <= 1; dy++) {
					if (dx == 0 && dy == 0) {
						continue;
					}
					int nx = cx + dx, ny = cy + dy;
					if (!inside(nx, ny)) {
						continue;
					}
					int next = ny * width + nx;
					if (closed[next] || (next != endIndex && !passable(nx, ny))) {
						continue;
					}
					if (dx != 0 && dy != 0 && (!passable(cx + dx, cy) || !passable(cx, cy + dy))) {
						continue;
					}
					double newCost = cost[current] + (dx != 0 && dy != 0 ? Math.Sqrt(2) : 1);
					if (newCost < cost[next]) {
						cost[next] = newCost;
						from[next] = current;
						open.Enqueue(next, newCost + heuristic(nx, ny, ex, ey));
					}
				}
			}
		}
		return null;
	}

	private bool inside(int x, int y)
	{
		return x >= 0 && y >= 0 && x < width && y < height;
	}

	private static double heuristic(int x, int y, int ex, int ey)
	{
		int dx = Math.Abs(ex - x), dy = Math.Abs(ey - y);
		// Octile distance: never more than the true cost with these moves.
		return Math.Max(dx, dy) + (Math.Sqrt(2) - 1) * Math.Min(dx, dy);
	}

	private List<TPoint> buildPath<TPoint>(PointAccess<TPoint> access, int[] from, int endIndex)
	{
		List<TPoint> path = new List<TPoint>();
		for (int i = endIndex; i != -1; i = from[i]) {
			path.Add(access.Create(i % width, i / width));
		}
		path.Reverse();
		return path;
	}

	private static object readMember(object obj, string name)
	{
		Type type = obj.GetType();
		FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
		if (field != null) {
			return field.GetValue(obj);
		}
		PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
		if (property != null) {
			return property.GetValue(obj);
		}
		throw new ArgumentException(type.Name + " has no " + name);
	}

	/// <summary>
	/// Reads x and y of the game's point type and makes new points through its (x, y) constructor.
	/// </summary>
	private sealed class PointAccess<TPoint>
	{
		public static readonly PointAccess<TPoint> Instance = new PointAccess<TPoint>();

		private readonly MemberInfo x;
		private readonly MemberInfo y;
		private readonly ConstructorInfo constructor;

		private PointAccess()
		{
			Type type = typeof(TPoint);
			x = (MemberInfo) type.GetField("x") ?? type.GetProperty("x");
			y = (MemberInfo) type.GetField("y") ?? type.GetProperty("y");
			constructor = type.GetConstructor(new Type[] { typeof(int), typeof(int) });
			if (x == null || y == null || constructor == null) {
				throw new ArgumentException(type.Name + " needs x, y and a constructor (int, int)");
			}
		}

		private static int read(MemberInfo member, TPoint point)
		{
			object value = member is FieldInfo ? ((FieldInfo) member).GetValue(point) : ((PropertyInfo) member).GetValue(point);
			return Convert.ToInt32(value);
		}

		public int X(TPoint point)
		{
			return read(x, point);
		}

		public int Y(TPoint point)
		{
			return read(y, point);
		}

		public TPoint Create(int px, int py)
		{
			return (TPoint) constructor.Invoke(new object[] { px, py });
		}
	}
}
