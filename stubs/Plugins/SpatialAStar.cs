// Stand-in for the SpatialAStar path finder: A* search over an island's walkable grid, returning the path.
// It works on the game's IslandData and Point, so Game.csproj compiles it with the game.
using System;
using System.Collections.Generic;

/// <summary>
/// Searches the grid of the island it is made with: the island's info gives width and height and its
/// IsGridPassable(x, y) tells walkable tiles, both in island-local coordinates.
/// Moves go to the 8 neighbours; a diagonal move needs both tiles beside it walkable.
/// </summary>
public class SpatialAStar
{
	private readonly int width;
	private readonly int height;
	private readonly IslandData island;

	public SpatialAStar(IslandData island)
	{
		this.island = island;
		width = island.info.width;
		height = island.info.height;
	}

	private bool passable(int x, int y)
	{
		return island.IsGridPassable(x, y);
	}

	/// <summary>
	/// The path from start to end, both included, or null when there is none or either is off the
	/// grid. The end tile is taken as reachable even when it is not walkable itself.
	/// </summary>
	public List<Point> Search(Point start, Point end)
	{
		int sx = start.x, sy = start.y;
		int ex = end.x, ey = end.y;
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
				return buildPath(from, endIndex);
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

	private List<Point> buildPath(int[] from, int endIndex)
	{
		List<Point> path = new List<Point>();
		for (int i = endIndex; i != -1; i = from[i]) {
			path.Add(new Point(i % width, i / width));
		}
		path.Reverse();
		return path;
	}
}
