using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Wraps one node of the UI tree: its game object, place, scale, tweens and taps. A container
	/// made with new sits under the UI root; RgCreator makes the others under their parent. The
	/// widget wrappers (RgSprite, RgLabel, RgTexture, RgInput) build on it.
	/// </summary>
	public class RgContainer
	{
		protected GameObject mGo;
		protected int mDepth;
		protected UIWidget mWidget;
		private RgContainer mParent;

		public RgContainer()
		{
			mGo = NGUITools.AddChild(Cam.instance.mUIRoot);
			mGo.name = GetType().Name;
		}

		public RgContainer(GameObject _go, RgContainer _parent = null, int _depth = 0, UIWidget _widget = null)
		{
			mGo = _go;
			mParent = _parent;
			mDepth = _depth;
			mWidget = _widget;
		}

		public GameObject go
		{
			get { return mGo; }
		}

		public Transform tf
		{
			get { return mGo.transform; }
		}

		/// <summary>
		/// The container it was made in (for a mask, the clipping panel's container).
		/// </summary>
		public RgContainer parent
		{
			get { return mParent; }
		}

		public bool active
		{
			get { return mGo.activeSelf; }
			set { mGo.SetActive(value); }
		}

		/// <summary>
		/// A widget's depth; a container's panel depth, or the depth it was made with.
		/// </summary>
		public int Depth
		{
			get
			{
				if (mWidget != null)
				{
					return mWidget.depth;
				}
				UIPanel tPanel = mGo.GetComponent<UIPanel>();
				return tPanel != null ? tPanel.depth : mDepth;
			}
		}

		public int Width
		{
			get { return mWidget.width; }
		}

		public float X
		{
			get { return tf.localPosition.x; }
			set { tf.localPosition = new Vector3(value, tf.localPosition.y, tf.localPosition.z); }
		}

		public float Y
		{
			get { return tf.localPosition.y; }
			set { tf.localPosition = new Vector3(tf.localPosition.x, value, tf.localPosition.z); }
		}

		public float RY
		{
			set { tf.localEulerAngles = new Vector3(tf.localEulerAngles.x, value, tf.localEulerAngles.z); }
		}

		public float RZ
		{
			set { tf.localEulerAngles = new Vector3(tf.localEulerAngles.x, tf.localEulerAngles.y, value); }
		}

		public void SetPos(float _x, float _y)
		{
			tf.localPosition = new Vector3(_x, _y, tf.localPosition.z);
		}

		/// <summary>
		/// A world position, or a local one when _world is false.
		/// </summary>
		public void SetPos(Vector3 _pos, bool _world = true)
		{
			if (_world)
			{
				tf.position = _pos;
			}
			else
			{
				tf.localPosition = _pos;
			}
		}

		public void SetScale(float _scale)
		{
			tf.localScale = new Vector3(_scale, _scale, 1);
		}

		public void SetScale(Vector3 _scale)
		{
			tf.localScale = _scale;
		}

		/// <summary>
		/// A widget's alpha; a container fades through its panel.
		/// </summary>
		public void SetAlpha(float _alpha)
		{
			if (mWidget != null)
			{
				mWidget.alpha = _alpha;
			}
			else
			{
				SetPanel().alpha = _alpha;
			}
		}

		public void SetColor(Color _color)
		{
			mWidget.color = _color;
		}

		/// <summary>
		/// _rgba is 0xRRGGBBAA.
		/// </summary>
		public void SetColor(uint _rgba)
		{
			mWidget.color = NGUIMath.HexToColor(_rgba);
		}

		public void SetWH(float _width, float _height)
		{
			mWidget.width = (int)_width;
			mWidget.height = (int)_height;
		}

		public void SetWHScale(float _scale)
		{
			SetWH(mWidget.width * _scale, mWidget.height * _scale);
		}

		/// <summary>
		/// Adds a UIPanel, or returns the one already there.
		/// </summary>
		public UIPanel SetPanel()
		{
			UIPanel tPanel = mGo.GetComponent<UIPanel>();
			if (tPanel == null)
			{
				tPanel = mGo.AddComponent<UIPanel>();
				tPanel.depth = mDepth;
			}
			return tPanel;
		}

		/// <summary>
		/// Makes this container's panel (a mask's parent) a scroll view.
		/// </summary>
		public UIScrollView SetDragScrollView(UIScrollView.Movement _movement = UIScrollView.Movement.Vertical,
			UIWidget.Pivot _pivot = UIWidget.Pivot.Top, float _momentum = 5, bool _restrict = true,
			UIScrollView.DragEffect _dragEffect = UIScrollView.DragEffect.MomentumAndSpring)
		{
			SetPanel();
			UIScrollView tScroll = mGo.AddComponent<UIScrollView>();
			tScroll.movement = _movement;
			tScroll.contentPivot = _pivot;
			tScroll.momentumAmount = _momentum;
			tScroll.restrictWithinPanel = _restrict;
			tScroll.dragEffect = _dragEffect;
			return tScroll;
		}

		/// <summary>
		/// Adds a collider, so the node can be tapped; a container's covers its widgets.
		/// </summary>
		public BoxCollider GetCollider()
		{
			BoxCollider tCollider = mGo.GetComponent<BoxCollider>();
			return tCollider != null ? tCollider : NGUITools.AddWidgetCollider(mGo);
		}

		/// <summary>
		/// The tap listener of the node. The first two flags are not read here; the third adds the
		/// collider that lets taps reach it.
		/// </summary>
		public UIEventListener GetEventLis(bool _button = true, bool _sound = false, bool _collider = true)
		{
			if (_collider)
			{
				GetCollider();
			}
			return UIEventListener.Get(mGo);
		}

		/// <summary>
		/// A drag on the node scrolls _scrollView.
		/// </summary>
		public void SetDrag(UIScrollView _scrollView)
		{
			GetCollider();
			mGo.AddComponent<UIDragScrollView>().scrollView = _scrollView;
		}

		public TweenPosition SetTweenTowardPos(float _x, float _y, float _duration, UITweener.Style _style = UITweener.Style.Once,
			UITweener.Method _method = UITweener.Method.Linear)
		{
			return SetTween(TweenPosition.Begin(mGo, _duration, new Vector3(_x, _y, tf.localPosition.z)), _style, _method);
		}

		public TweenPosition SetTweenPos(float _dx, float _dy, float _duration, UITweener.Style _style = UITweener.Style.Once,
			UITweener.Method _method = UITweener.Method.Linear)
		{
			return SetTweenTowardPos(X + _dx, Y + _dy, _duration, _style, _method);
		}

		public TweenScale SetTweenTowardScale(float _scale, float _duration, UITweener.Style _style = UITweener.Style.Once,
			UITweener.Method _method = UITweener.Method.Linear)
		{
			return SetTween(TweenScale.Begin(mGo, _duration, new Vector3(_scale, _scale, 1)), _style, _method);
		}

		/// <summary>
		/// Multiplies the present scale by _factor.
		/// </summary>
		public TweenScale SetTweenScale(float _factor, float _duration, UITweener.Style _style = UITweener.Style.Once,
			UITweener.Method _method = UITweener.Method.Linear)
		{
			return SetTween(TweenScale.Begin(mGo, _duration, tf.localScale * _factor), _style, _method);
		}

		/// <summary>
		/// Turns by the given angles, from the present rotation.
		/// </summary>
		public RgTweenRotation SetTweenRot(float _x, float _y, float _z, float _duration, UITweener.Style _style = UITweener.Style.Once)
		{
			return SetTweenTowardRot(tf.localEulerAngles.x + _x, tf.localEulerAngles.y + _y, tf.localEulerAngles.z + _z, _duration, _style);
		}

		public RgTweenRotation SetTweenTowardRot(float _x, float _y, float _z, float _duration, UITweener.Style _style = UITweener.Style.Once)
		{
			RgTweenRotation tTween = UITweener.Begin<RgTweenRotation>(mGo, _duration);
			tTween.from = tf.localEulerAngles;
			tTween.to = new Vector3(_x, _y, _z);
			return SetTween(tTween, _style, UITweener.Method.Linear);
		}

		public TweenColor SetTweenTowardAlpha(float _alpha, float _duration, UITweener.Style _style = UITweener.Style.Once)
		{
			Color tColor = mWidget != null ? mWidget.color : Color.white;
			tColor.a = _alpha;
			return SetTween(TweenColor.Begin(mGo, _duration, tColor), _style, UITweener.Method.Linear);
		}

		public TweenColor SetTweenTowardColor(uint _rgba, float _duration, UITweener.Style _style = UITweener.Style.Once)
		{
			return SetTween(TweenColor.Begin(mGo, _duration, NGUIMath.HexToColor(_rgba)), _style, UITweener.Method.Linear);
		}

		private T SetTween<T>(T _tween, UITweener.Style _style, UITweener.Method _method) where T : UITweener
		{
			_tween.style = _style;
			_tween.method = _method;
			return _tween;
		}

		/// <summary>
		/// _callback runs every frame until it is unregistered or the node is destroyed.
		/// </summary>
		public void RegisterUpdate(MDele.MCallback _callback)
		{
			GetMono().EventUpdate += _callback;
		}

		public void UnRegisterUpdate(MDele.MCallback _callback)
		{
			GetMono().EventUpdate -= _callback;
		}

		private RgMono GetMono()
		{
			RgMono tMono = mGo.GetComponent<RgMono>();
			return tMono != null ? tMono : mGo.AddComponent<RgMono>();
		}

		/// <summary>
		/// Called when the node's object is destroyed (windows) or by an owner that cleans up
		/// itself; it may run more than once.
		/// </summary>
		public virtual void Dispose()
		{
		}
	}
}
