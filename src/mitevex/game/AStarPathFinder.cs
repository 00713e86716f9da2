using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using mitevex.game.model;
using mitevex.util;

namespace mitevex.game
{
	/// <summary>
	/// What the scene asks of the map grid.
	/// </summary>
	public interface IPathFinder
	{
		bool isTransparent(int x, int y);
	}

	/// <summary>
	/// Something bound to a path finder for the map it belongs to.
	/// </summary>
	public interface IPathFinderHelper
	{
	}

	/// <summary>
	/// Grid A* over the map walk data. A cell is one logic cell of PathUtil (x = column, y = row).
	/// Walk data (fillData), little-endian: uint version, int width, int height, float origin_x,
	/// float origin_z, then one status byte per cell, row by row: bits 0-3 the walk level
	/// (0 = blocked), 0x10 transparent, 0x20 event cell.
	/// </summary>
	public class AStarPathFinder : IPathFinder
	{
		private const int TRANSPARENT = 0x10;
		private const int EVENT = 0x20;
		private const int STRAIGHT = 10;
		private const int DIAGONAL = 14;

		private byte[] grid;
		private HashSet<long> dynamicStops = new HashSet<long>();
		private List<IPathFinderHelper> helpers = new List<IPathFinderHelper>();
		private GameObject testMesh;

		public int count { get; set; }
		public uint version { get; private set; }
		public int mapWidth { get; private set; }
		public int mapHeight { get; private set; }
		public float origin_x { get; private set; }
		public float origin_z { get; private set; }

		public void BindHelper(IPathFinderHelper helper)
		{
			if (!helpers.Contains(helper))
			{
				helpers.Add(helper);
			}
		}

		public void UnbindHelper(IPathFinderHelper helper)
		{
			helpers.Remove(helper);
		}

		public bool fillData(ByteArray data)
		{
			try
			{
				BinaryReader reader = new BinaryReader(new MemoryStream(data.getBuffer()));
				version = reader.ReadUInt32();
				int w = reader.ReadInt32();
				int h = reader.ReadInt32();
				origin_x = reader.ReadSingle();
				origin_z = reader.ReadSingle();
				byte[] cells = reader.ReadBytes(w * h);
				if (w <= 0 || h <= 0 || cells.Length != w * h)
				{
					return false;
				}
				mapWidth = w;
				mapHeight = h;
				grid = cells;
				dynamicStops.Clear();
				return true;
			}
			catch (Exception e)
			{
				LoggerHelper.Error("AStarPathFinder.fillData: " + e.Message);
				return false;
			}
		}

		private bool inside(int x, int y)
		{
			return grid != null && x >= 0 && y >= 0 && x < mapWidth && y < mapHeight;
		}

		public int getStatus(int i, int j)
		{
			return inside(i, j) ? grid[j * mapWidth + i] : 0;
		}

		public int getWalkLevel(int gridX, int gridY)
		{
			return getStatus(gridX, gridY) & 0x0F;
		}

		public bool isTransparent(int pixelX, int pixelZ)
		{
			return (getStatus(pixelX, pixelZ) & TRANSPARENT) != 0;
		}

		public bool canWalk(int gridX, int gridY, int walkAbility)
		{
			int level = getWalkLevel(gridX, gridY);
			return level > 0 && level <= Math.Max(walkAbility, 1) && !GetIsIndynamicStop(gridX, gridY);
		}

		private bool canPass(int x, int y, int walkAbility, bool canPassEvent)
		{
			return canWalk(x, y, walkAbility) && (canPassEvent || (getStatus(x, y) & EVENT) == 0);
		}

		/// <summary>
		/// Marks a cell as blocked (flag true) or free again, e.g. for a closed gate.
		/// </summary>
		public void ChangeGridInfo(int x, int z, bool flag)
		{
			if (flag)
			{
				dynamicStops.Add(cellKey(x, z));
			}
			else
			{
				dynamicStops.Remove(cellKey(x, z));
			}
		}

		public bool GetIsIndynamicStop(int gridX, int gridY)
		{
			return dynamicStops.Contains(cellKey(gridX, gridY));
		}

		private static long cellKey(int x, int y)
		{
			return ((long)y << 32) | (uint)x;
		}

		public void ClearDynamicStopInfo()
		{
			dynamicStops.Clear();
		}

		/// <summary>
		/// Shortest 8-way path from the start to the end cell, start excluded; empty when the end
		/// cannot be reached. Diagonal steps may not cut a blocked corner.
		/// </summary>
		public List<WalkStep> find(int startX, int startY, int endX, int endY, int walkAbility, bool canPassEvent = false, Dictionary<string, List<WalkStep>> aroundDic = null)
		{
			++count;
			List<WalkStep> path = new List<WalkStep>();
			if (!inside(startX, startY) || !canPass(endX, endY, walkAbility, canPassEvent))
			{
				return path;
			}
			int start = startY * mapWidth + startX;
			int end = endY * mapWidth + endX;
			Dictionary<int, int> cost = new Dictionary<int, int>();
			Dictionary<int, int> from = new Dictionary<int, int>();
			PriorityQueue<int, int> open = new PriorityQueue<int, int>();
			cost[start] = 0;
			open.Enqueue(start, heuristic(startX, startY, endX, endY));
			while (open.Count > 0)
			{
				int cur = open.Dequeue();
				if (cur == end)
				{
					for (int c = end; c != start; c = from[c])
					{
						path.Add(new WalkStep(c % mapWidth, c / mapWidth));
					}
					path.Reverse();
					return path;
				}
				int cx = cur % mapWidth;
				int cy = cur / mapWidth;
				for (int dx = -1; dx <= 1; dx++)
				{
					for (int dy = -1; dy <= 1; dy++)
					{
						int nx = cx + dx;
						int ny = cy + dy;
						if ((dx == 0 && dy == 0) || !canPass(nx, ny, walkAbility, canPassEvent))
						{
							continue;
						}
						if (dx != 0 && dy != 0 && (!canPass(cx + dx, cy, walkAbility, canPassEvent) || !canPass(cx, cy + dy, walkAbility, canPassEvent)))
						{
							continue;
						}
						int next = ny * mapWidth + nx;
						int c = cost[cur] + (dx != 0 && dy != 0 ? DIAGONAL : STRAIGHT);
						int old;
						if (!cost.TryGetValue(next, out old) || c < old)
						{
							cost[next] = c;
							from[next] = cur;
							open.Enqueue(next, c + heuristic(nx, ny, endX, endY));
						}
					}
				}
			}
			return path;
		}

		private static int heuristic(int x, int y, int ex, int ey)
		{
			int dx = Math.Abs(x - ex);
			int dy = Math.Abs(y - ey);
			return STRAIGHT * Math.Max(dx, dy) + (DIAGONAL - STRAIGHT) * Math.Min(dx, dy);
		}

		/// <summary>
		/// Drops the steps that a straight walk can skip: each kept step is the farthest one in
		/// clear line from the previous kept step.
		/// </summary>
		public List<WalkStep> floyd(List<WalkStep> path, int walkAbility, Dictionary<string, List<WalkStep>> aroundDic = null)
		{
			if (path == null || path.Count < 3)
			{
				return path;
			}
			List<WalkStep> result = new List<WalkStep>();
			WalkStep from = path[0];
			result.Add(from);
			int i = 1;
			while (i < path.Count)
			{
				int far = i;
				for (int j = path.Count - 1; j > i; j--)
				{
					if (lineClear(from.x, from.y, path[j].x, path[j].y, walkAbility, null))
					{
						far = j;
						break;
					}
				}
				from = path[far];
				result.Add(from);
				i = far + 1;
			}
			return result;
		}

		/// <summary>
		/// True when every cell that the line between the two cell centres touches is walkable
		/// (both side cells where it passes a corner); the cells passed are added to cells when
		/// given.
		/// </summary>
		private bool lineClear(int x0, int y0, int x1, int y1, int walkAbility, List<IntPoint> cells)
		{
			int nx = Math.Abs(x1 - x0);
			int ny = Math.Abs(y1 - y0);
			int sx = x1 > x0 ? 1 : -1;
			int sy = y1 > y0 ? 1 : -1;
			int x = x0;
			int y = y0;
			if (!lineCell(x, y, walkAbility, cells))
			{
				return false;
			}
			for (int ix = 0, iy = 0; ix < nx || iy < ny;)
			{
				// which cell border the line crosses next: x (< 0), y (> 0) or a corner (0)
				int next = (1 + 2 * ix) * ny - (1 + 2 * iy) * nx;
				if (next == 0)
				{
					if (!lineCell(x + sx, y, walkAbility, cells) || !lineCell(x, y + sy, walkAbility, cells))
					{
						return false;
					}
					x += sx;
					y += sy;
					ix++;
					iy++;
				}
				else if (next < 0)
				{
					x += sx;
					ix++;
				}
				else
				{
					y += sy;
					iy++;
				}
				if (!lineCell(x, y, walkAbility, cells))
				{
					return false;
				}
			}
			return true;
		}

		private bool lineCell(int x, int y, int walkAbility, List<IntPoint> cells)
		{
			if (cells != null)
			{
				cells.Add(new IntPoint(x, y));
			}
			return canWalk(x, y, walkAbility);
		}

		/// <summary>
		/// The cell dist cells away along dir, or the nearest one before it that can be walked;
		/// the start cell when none can.
		/// </summary>
		public IntPoint findByDir(int x, int y, Vector2 dir, int dist, int walkAbility = 1, int maxTry = 20)
		{
			Vector2 d = dir.normalized;
			for (int k = dist; k > 0 && k > dist - maxTry; k--)
			{
				int nx = x + Mathf.RoundToInt(d.x * k);
				int ny = y + Mathf.RoundToInt(d.y * k);
				if (canWalk(nx, ny, walkAbility) && lineClear(x, y, nx, ny, walkAbility, null))
				{
					return new IntPoint(nx, ny);
				}
			}
			return new IntPoint(x, y);
		}

		/// <summary>
		/// The walkable cell nearest to p within sight cells (p itself when it can be walked).
		/// </summary>
		public IntPoint getClosestAvailPoint(IntPoint p, int sight, int walkAbility, int i = 2, int avoidType = 100, int num = 1, bool ignoreFocusEvent = true)
		{
			for (int r = 0; r <= sight; r++)
			{
				for (int dx = -r; dx <= r; dx++)
				{
					for (int dy = -r; dy <= r; dy++)
					{
						if ((Math.Abs(dx) == r || Math.Abs(dy) == r) && canPass(p.x + dx, p.y + dy, walkAbility, ignoreFocusEvent))
						{
							return new IntPoint(p.x + dx, p.y + dy);
						}
					}
				}
			}
			return p;
		}

		/// <summary>
		/// True when a cell that cannot be walked lies within sight cells of (x, z) at angle degrees
		/// (0 = +x, 90 = +y); the cells looked at are added to cells when given.
		/// </summary>
		public bool hasBarriar(int x, int z, int sight, int angle, int walkAbility, List<IntPoint> cells = null)
		{
			float rad = angle * Mathf.Deg2Rad;
			int ex = x + Mathf.RoundToInt(Mathf.Cos(rad) * sight);
			int ez = z + Mathf.RoundToInt(Mathf.Sin(rad) * sight);
			return !lineClear(x, z, ex, ez, walkAbility, cells);
		}

		/// <summary>
		/// hasBarriar from a map pixel, sight in pixels.
		/// </summary>
		public bool hasBarriarPixel(int x, int z, int sight, int angle, int walkAbility, List<IntPoint> cells = null)
		{
			IntPoint p = PathUtil.pixel2Logic(new Vector2(x, z));
			return hasBarriar(p.x, p.y, PathUtil.pixel2Logic(new Vector2(sight, 0)).x, angle, walkAbility, cells);
		}

		/// <summary>
		/// hasBarriarPixel that also counts cells with an event as barriers.
		/// </summary>
		public bool hasBarriarPixel2(int x, int z, int sight, int angle, int walkAbility, List<IntPoint> cells = null)
		{
			if (cells == null)
			{
				cells = new List<IntPoint>();
			}
			if (hasBarriarPixel(x, z, sight, angle, walkAbility, cells))
			{
				return true;
			}
			return cells.Exists(c => (getStatus(c.x, c.y) & EVENT) != 0);
		}

		/// <summary>
		/// Debug view of the grid: build_mesh_i_j puts a marker on cell (i, j) under it.
		/// </summary>
		public GameObject GetTestMesh()
		{
			if (testMesh == null)
			{
				testMesh = new GameObject("AStarTestMesh");
			}
			return testMesh;
		}

		public void build_mesh_i_j(int p_i, int p_j)
		{
			GameObject cell = new GameObject(p_i + "_" + p_j);
			cell.transform.SetParent(GetTestMesh().transform, false);
			cell.transform.position = PathUtil.LogicCenter2Real(new IntPoint(p_i, p_j));
		}
	}
}
