using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// One step of a lesson: a highlighted area (centre and size in the 1136x640 layout; 1000 or
	/// more means the whole screen) whose tap runs the callback, with up to two talk text ids, a
	/// delay before it shows, and its flags. A step without a region runs its callback directly.
	/// </summary>
	public class Step
	{
		public Vector2 mPos;
		public float mWidth;
		public float mHeight;
		public MDele.MCallback mCallback;
		public int mTalkId;
		public int mTalkId2;
		public float mDelay;
		public bool mAnyClick;
		public string mSpriteName;
		public bool mShowHand;
		public bool mHasRegion;
		public bool mWait;
		public bool mPause;
		public bool mIsFree;
		public bool mIsGetBox;
		public bool mIsClickFriendBuild;
		public bool mIsMazeBuild;
		public Vector2 mMazeTile;
		public bool mIsPlayer;

		public Step(Vector2 _pos, float _w, float _h, MDele.MCallback _callback, int _talkId = -1, int _talkId2 = -1,
			float _delay = 0.2f, bool _anyClick = false, string _spriteName = "", bool _showHand = true)
		{
			mPos = _pos;
			mWidth = _w;
			mHeight = _h;
			mCallback = _callback;
			mTalkId = _talkId;
			mTalkId2 = _talkId2;
			mDelay = _delay;
			mAnyClick = _anyClick || _w >= 1000 || _h >= 1000;
			mSpriteName = _spriteName;
			mShowHand = _showHand;
			mHasRegion = true;
		}

		public Step(MDele.MCallback _callback, int _talkId = -1, int _talkId2 = -1)
		{
			mCallback = _callback;
			mTalkId = _talkId;
			mTalkId2 = _talkId2;
		}

		/// <summary>
		/// Held back while a request of the step before is out.
		/// </summary>
		public void ShouldWait()
		{
			mWait = true;
		}

		/// <summary>
		/// Held back until the window it needs calls Lesson.SetPause(false).
		/// </summary>
		public void ShouldPause()
		{
			mPause = true;
		}

		/// <summary>
		/// No mask and no highlight: the callback runs at once, the text shows, the game stays usable.
		/// </summary>
		public void IsFree()
		{
			mIsFree = true;
		}

		/// <summary>
		/// The highlight sits on the box of the friend's home.
		/// </summary>
		public void IsGetBox()
		{
			mIsGetBox = true;
		}

		/// <summary>
		/// The highlight sits on the friend's home's building with the event.
		/// </summary>
		public void IsClickFriendBuild()
		{
			mIsClickFriendBuild = true;
		}

		/// <summary>
		/// The highlight follows the maze cell at _tile.
		/// </summary>
		public void IsClickMazeBuild(Vector2 _tile)
		{
			mIsMazeBuild = true;
			mMazeTile = _tile;
		}

		/// <summary>
		/// The highlight follows the player's fighter, the battle's leader.
		/// </summary>
		public void IsPlayer()
		{
			mIsPlayer = true;
		}

		/// <summary>
		/// The highlight sits on the building.
		/// </summary>
		public void IsClickBuild(Build _build)
		{
			mPos = (Vector2)_build.mBuildSprite.tf.position;
			mWidth = _build.mBuildSprite.mUISprite.width;
			mHeight = _build.mBuildSprite.mUISprite.height;
			mAnyClick = false;
		}

		/// <summary>
		/// The highlight sits on the building's collect icon; with no building the area stays as it was.
		/// </summary>
		public void IsGet(Build _build)
		{
			if (_build == null)
			{
				return;
			}
			mPos = (Vector2)_build.mCollectIcon.tf.position;
			mWidth = _build.mCollectIcon.mUISprite.width;
			mHeight = _build.mCollectIcon.mUISprite.height;
			mAnyClick = false;
		}
	}
}
