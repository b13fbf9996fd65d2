using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The maze's state: its cells from the map config (ground, walkable, fog) with the server's events on them,
	/// where the player stands, whether a maze runs, and whether it takes input, drags and building clicks.
	/// </summary>
	public class MazeMgr
	{
		private static MazeMgr mInstance;
		public bool mIsMazeStart;
		public bool mCanInput = true;
		public bool mCanClickBuild = true;
		public bool mCanDrag = true;
		public bool mIsFriend;
		public obdelin.ACT_FIELD mField;
		public MazeGrid[,] mGrids;
		public Vector2 mPlayerPos;
		public Vector2 mEventPos;

		public static MazeMgr inst
		{
			get
			{
				if (mInstance == null)
				{
					mInstance = new MazeMgr();
				}
				return mInstance;
			}
		}

		public void CantInput()
		{
			mCanInput = false;
		}

		public void CanInput()
		{
			mCanInput = true;
		}

		/// <summary>
		/// The map's cells (its rows of ground ids, y 0 first), fogged when the map says so, the player at
		/// its start with the fog around it lifted, and the events of Dt.inst.dMaze.
		/// </summary>
		public void StartMaze(int _mapId)
		{
			foreach (obdelin.ACT_FIELD tField in TableMgr.inst.FieldArray.items)
			{
				if (tField.id == _mapId)
				{
					mField = tField;
				}
			}
			string[] tSize = mField.size.Split(',');
			mGrids = new MazeGrid[int.Parse(tSize[0]), int.Parse(tSize[1])];
			for (int y = 0; y < mGrids.GetLength(1); y++)
			{
				for (int x = 0; x < mGrids.GetLength(0); x++)
				{
					MazeGrid tGrid = new MazeGrid(new Vector2(x, y), new Vector2(x * 80, y * 80));
					tGrid.mData = GetGround(tGrid.mCoordinate);
					tGrid.mCanWalk = tGrid.mData.walk != "0";
					tGrid.mFogState = mField.fog == "1" ? 1 : 0;
					mGrids[x, y] = tGrid;
				}
			}
			UpdateEvents();
			string[] tStart = mField.start.Split(',');
			mPlayerPos = new Vector2(int.Parse(tStart[0]), int.Parse(tStart[1]));
			OpenFog(mPlayerPos);
			mIsMazeStart = true;
		}

		/// <summary>
		/// The events the server has left on the cells ("x,y,event,battle"); a cleared cell shows its ground again.
		/// </summary>
		public void UpdateEvents()
		{
			foreach (MazeGrid tGrid in mGrids)
			{
				if (tGrid.mHasEvent)
				{
					tGrid.mData = GetGround(tGrid.mCoordinate);
					tGrid.mHasEvent = false;
					tGrid.mEventID = -1;
					tGrid.mBattleID = 0;
				}
			}
			foreach (string tEv in Dt.inst.dMaze.ev)
			{
				string[] tParts = tEv.Split(',');
				MazeGrid tGrid = GetGrid(new Vector2(int.Parse(tParts[0]), int.Parse(tParts[1])));
				tGrid.mBattleID = int.Parse(tParts[3]);
				tGrid.SetEvent(int.Parse(tParts[2]));
			}
		}

		/// <summary>
		/// The ground the map lays at a coordinate (an event's row takes its place while the event is there).
		/// </summary>
		public obdelin.CONFIG_GROUND GetGround(Vector2 _tile)
		{
			string tCell = mField.map.Split(';')[(int)_tile.y].Split(',')[(int)_tile.x];
			foreach (obdelin.CONFIG_GROUND tGround in TableMgr.inst.GroundArray.items)
			{
				if (tGround.id.ToString() == tCell)
				{
					return tGround;
				}
			}
			return null;
		}

		/// <summary>
		/// The cell at a coordinate, null off the map.
		/// </summary>
		public MazeGrid GetGrid(Vector2 _tile)
		{
			int tX = (int)_tile.x;
			int tY = (int)_tile.y;
			if (tX < 0 || tY < 0 || tX >= mGrids.GetLength(0) || tY >= mGrids.GetLength(1))
			{
				return null;
			}
			return mGrids[tX, tY];
		}

		/// <summary>
		/// Lifts the fog of a cell and the cells around it.
		/// </summary>
		public void OpenFog(Vector2 _tile)
		{
			for (int x = -1; x <= 1; x++)
			{
				for (int y = -1; y <= 1; y++)
				{
					MazeGrid tGrid = GetGrid(_tile + new Vector2(x, y));
					if (tGrid != null)
					{
						tGrid.mFogState = 0;
					}
				}
			}
		}

		/// <summary>
		/// The steps from the player to a walkable cell (breadth first, side by side, around event cells); a
		/// cell with an event is walked up to, not onto. Empty when there is no way.
		/// </summary>
		public List<Vector2> FindPath(Vector2 _target)
		{
			List<Vector2> tPath = new List<Vector2>();
			MazeGrid tTarget = GetGrid(_target);
			if (tTarget == null || !tTarget.mCanWalk)
			{
				return tPath;
			}
			Dictionary<MazeGrid, MazeGrid> tFrom = new Dictionary<MazeGrid, MazeGrid>();
			Queue<MazeGrid> tOpen = new Queue<MazeGrid>();
			MazeGrid tStart = GetGrid(mPlayerPos);
			tFrom[tStart] = null;
			tOpen.Enqueue(tStart);
			Vector2[] tSides = { new Vector2(1, 0), new Vector2(-1, 0), new Vector2(0, 1), new Vector2(0, -1) };
			while (tOpen.Count > 0 && !tFrom.ContainsKey(tTarget))
			{
				MazeGrid tGrid = tOpen.Dequeue();
				foreach (Vector2 tSide in tSides)
				{
					MazeGrid tNext = GetGrid(tGrid.mCoordinate + tSide);
					if (tNext != null && tNext.mCanWalk && !tFrom.ContainsKey(tNext) && (!tNext.mHasEvent || tNext == tTarget))
					{
						tFrom[tNext] = tGrid;
						tOpen.Enqueue(tNext);
					}
				}
			}
			if (!tFrom.ContainsKey(tTarget))
			{
				return tPath;
			}
			for (MazeGrid tGrid = tTarget; tGrid != tStart; tGrid = tFrom[tGrid])
			{
				tPath.Insert(0, tGrid.mCoordinate);
			}
			if (tTarget.mHasEvent)
			{
				tPath.RemoveAt(tPath.Count - 1);
			}
			return tPath;
		}

		/// <summary>
		/// Runs the event on a cell: the server names its battle or gives its reward.
		/// </summary>
		public void StartEvent(Vector2 _tile)
		{
			mEventPos = _tile;
			RgNetwork.SendHttp(UMain.mr, "event", "&x=" + _tile.x + "&y=" + _tile.y);
		}

		/// <summary>
		/// Leaves the maze: the maze and the launcher close and home takes input again.
		/// </summary>
		public void CloseMaze()
		{
			mIsMazeStart = false;
			UMain.mr.RemoveWinMaze();
			UMain.mr.RemoveWinBattle();
		}
	}
}
