/*
 * Keeps the state of one cell on a maze board and builds text entries for a maze log. A MazeGrid
 * is created with its board coordinate and its local position on the background, and starts with
 * no event (event ID -1), fog state 1 and walking allowed. SetEvent later marks the cell, stores
 * the event ID and attaches the CONFIG_GROUND row with that ID. MazeLogItem takes a CONFIG_MAPINFO
 * row by ID and picks one of its ';'-separated texts at random as the log line.
 */
using System;
using UnityEngine;
using obdelin;

namespace com.rg.VeldeTor
{
    public class MazeGrid
    {
        /// <summary>
        /// 是否包含event
        /// </summary>
        public bool mHasEvent = false;


        /// <summary>
        /// 坐标
        /// </summary>
        public Vector2 mCoordinate;

        /// <summary>
        /// 在背景板的局部坐标
        /// </summary>
        public Vector2 mLocalPosition;

        /// <summary>
        /// 战斗ID
        /// </summary>
        public int mBattleID;

        /// <summary>
        /// grid数据
        /// </summary>
        public CONFIG_GROUND mData;

        /// <summary>
        /// 四个子格中是否有迷雾
        /// </summary>
        public bool mHasSmallFog;

        /// <summary>
        /// 父格子
        /// </summary>
        public MazeGrid mParentGrid;

        /// <summary>
        /// 是否为父格子，parent未空
        /// </summary>
        public bool mIsParent;

        /// <summary>
        /// 格子背景
        /// </summary>
        public RgSprite mItemBg;

        /// <summary>
        /// 格子头
        /// </summary>
        public RgSprite mItemHd;

        /// <summary>
        /// 格子
        /// </summary>
        public RgSprite grid;

        /// <summary>
        /// 事件ID
        /// </summary>
        public int mEventID = -1;

        /// <summary>
        /// 雾气状态
        /// </summary>
        public int mFogState = 1;

        /// <summary>
        /// 可行走
        /// </summary>
        public bool mCanWalk=true;

        public int mBid = -1;

        public bool mCanClick;

        /// <summary>
        /// Only stores the reference; mIsParent is not changed here.
        /// </summary>
        public void SetParent(MazeGrid ParentGrid)
        {
            mParentGrid = ParentGrid;
        }

        public MazeGrid(Vector2 coordinate, Vector2 localPosition)
        {
            mCoordinate = coordinate;
            mLocalPosition = localPosition;
        }

        public void SetEvent(int EventID)
        {
            mHasEvent = true;
            mEventID = EventID;

            // Only event 1001 while MazeMgr.inst.mIsFriend is true sets mBattleID, to 10001; in
            // every other case mBattleID keeps its current value.
            if (EventID == 1001)
            {
                if (MazeMgr.inst.mIsFriend)
                {
                    mBattleID = 10001;
                }
            }

            // Linear scan of the ground table where the first row with a matching id wins; with no
            // match, mData keeps its previous value, which is null on a new cell.
            foreach (var data in TableMgr.inst.GroundArray.items)
            {
                if (data.id == EventID)
                {
                    mData = data;
                    break;
                }
            }
        }

    }

    public class MazeLogItem
    {
        public int mID;
        public CONFIG_MAPINFO mData;
        public string mLog;
        public string mParam;
        public MazeLogItem(int id,string param)
        {
            mID = id;
            // The ID must exist in MapInfoArray, because textteam is read from the returned row on
            // the next line.
            mData = GetData(mID);
            var texts = mData.textteam.Split(';');
            // The int overload of Random.Range excludes its upper bound, so for "a;b;c" the index
            // is 0, 1 or 2, each equally likely; text without ';' always yields itself.
            int textIndex = UnityEngine.Random.Range(0, texts.Length);
            mLog = texts[textIndex];
            mParam = param;
        }

        /// <summary>
        /// Returns the first row whose id equals the argument, or null when none does.
        /// </summary>
        public CONFIG_MAPINFO GetData(int id)
        {
            foreach (var data in TableMgr.inst.MapInfoArray.items)
            {
                if (id == data.id)
                {
                    return data;
                }
            }

            return null;
        }
    }
}
