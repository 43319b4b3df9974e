// Stand-in for DOTween (DG.Tweening): the package is not served here, so this is a small working
// replacement with the members the game's code calls. Tweens advance each frame by the scaled
// frame time, so Time.timeScale = 0 holds them still.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	public delegate void TweenCallback();
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T value);

	/// <summary>
	/// Only nine of DOTween's eases exist here, where the real enum has many more (such as InSine
	/// or OutExpo), so the numbers behind these names differ from DOTween's.
	/// </summary>
	public enum Ease { Unset, Linear, InQuad, OutQuad, InOutQuad, InCirc, OutCirc, InOutSine, OutBack }
	public enum LoopType { Restart, Yoyo, Incremental }
	/// <summary>
	/// DOTween's WorldAxisAdd mode is absent from this stub.
	/// </summary>
	public enum RotateMode { Fast, FastBeyond360, LocalAxisAdd }

	public class Tween
	{
		internal float duration, position;
		internal Ease ease = Ease.OutQuad;
		internal int loops = 1, completedLoops;
		internal LoopType loopType;
		internal bool speedBased, autoKill = true, active = true, started, inSequence, completed;
		internal TweenCallback onComplete;
		internal GameObject link;
		internal object target;

		static Tween() { Engine.tweenUpdate = DOTween.Update; }
		internal Tween() { DOTween.tweens.Add(this); }

		internal virtual void Startup() { }
		internal virtual void Apply(float t, int loop) { }

		internal static float Eval(Ease e, float t)
		{
			switch (e)
			{
				case Ease.Linear: return t;
				case Ease.InQuad: return t * t;
				case Ease.InOutQuad: return t < 0.5f ? 2 * t * t : 1 - (float)Math.Pow(-2 * t + 2, 2) / 2;
				case Ease.InCirc: return 1 - (float)Math.Sqrt(1 - t * t);
				case Ease.OutCirc: return (float)Math.Sqrt(1 - (t - 1) * (t - 1));
				case Ease.InOutSine: return -((float)Math.Cos(Math.PI * t) - 1) / 2;
				case Ease.OutBack: return 1 + 2.70158f * (float)Math.Pow(t - 1, 3) + 1.70158f * (float)Math.Pow(t - 1, 2);
				default: return 1 - (1 - t) * (1 - t);
			}
		}

		void ApplyAt(float pos, int loop)
		{
			float t = duration <= 0 ? 1 : Math.Clamp(pos / duration, 0, 1);
			if (loopType == LoopType.Yoyo && loop % 2 == 1) t = 1 - t;
			Apply(Eval(ease, t), loopType == LoopType.Incremental ? loop : 0);
		}

		bool LinkGone => (link is object && link == null) || (target is UnityEngine.Object o && o == null);

		/// <summary>Moves the tween to a time inside its current loop and on to later loops.</summary>
		internal void Advance(float dt)
		{
			if (!active) return;
			if (LinkGone) { active = false; return; }
			if (!started) { started = true; Startup(); }
			position += dt;
			while (active && position >= duration)
			{
				if (loops != -1 && completedLoops + 1 >= loops)
				{
					ApplyAt(duration, completedLoops);
					Complete();
					return;
				}
				if (duration <= 0) { ApplyAt(0, completedLoops); return; }
				position -= duration;
				completedLoops++;
			}
			if (active) ApplyAt(position, completedLoops);
		}

		internal void Complete()
		{
			if (completed) return;
			completed = true;
			if (autoKill) active = false;
			try { onComplete?.Invoke(); }
			catch (Exception e) { Debug.LogError(e.ToString()); }
		}
	}

	public class Tweener : Tween
	{
		internal Action startup;
		internal Action<float, int> apply;
		internal Func<float> distance;
		internal override void Startup()
		{
			startup();
			if (speedBased && distance != null && duration > 0) duration = distance() / duration;
		}
		internal override void Apply(float t, int loop)
		{
			try { apply(t, loop); }
			catch (Exception e) { Debug.LogError(e.ToString()); active = false; }
		}

		/// <summary>A tween of a value from what getter gives when it starts to end.</summary>
		internal static Tweener Of<T>(Func<T> getter, Action<T> setter, Func<T, T> end, float duration,
			Func<T, T, float, T> lerp, Func<T, T, float> dist)
		{
			T a = default, b = default;
			var tw = new Tweener { duration = duration };
			tw.startup = () => { a = getter(); b = end(a); };
			tw.apply = (t, loop) => setter(lerp(a, b, loop + t));
			tw.distance = () => dist(a, b);
			return tw;
		}

		internal static Tweener Float(Func<float> g, Action<float> s, float end, float d) =>
			Of(g, s, _ => end, d, (a, b, t) => a + (b - a) * t, (a, b) => Math.Abs(b - a));
		internal static Tweener Vec(Func<Vector3> g, Action<Vector3> s, Func<Vector3, Vector3> end, float d) =>
			Of(g, s, end, d, (a, b, t) => a + (b - a) * t, (a, b) => Vector3.Distance(a, b));
	}

	public class Sequence : Tween
	{
		internal readonly List<(float at, Tween tween)> items = new List<(float, Tween)>();

		internal Sequence() { ease = Ease.Linear; }

		internal Sequence Add(float at, Tween t)
		{
			DOTween.tweens.Remove(t);
			t.inSequence = true;
			items.Add((at, t));
			duration = Math.Max(duration, at + t.duration * Math.Max(1, t.loops));
			return this;
		}

		internal override void Apply(float t, int loop)
		{
			float time = t * duration;
			foreach (var (at, tw) in items)
			{
				if (time < at || tw.completed) continue;
				if (!tw.started) { tw.started = true; tw.Startup(); }
				tw.position = 0;
				tw.completedLoops = 0;
				tw.Advance(time - at);
			}
		}
	}

	public interface IDOTweenInit
	{
		IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity);
	}

	public static class DOTween
	{
		internal static List<Tween> tweens = new List<Tween>();

		/// <summary>
		/// SetCapacity ignores both counts and returns the same object, whereas DOTween uses them
		/// to set how many tweeners and sequences it keeps room for.
		/// </summary>
		class Init_ : IDOTweenInit { public IDOTweenInit SetCapacity(int a, int b) => this; }
		public static IDOTweenInit Init() => new Init_();

		internal static void Update(float dt)
		{
			foreach (Tween t in tweens.ToList()) t.Advance(dt);
			tweens.RemoveAll(t => !t.active);
		}

		public static Sequence Sequence() => new Sequence();

		public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration) =>
			Tweener.Float(() => getter(), x => setter(x), endValue, duration);

		public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration) =>
			Tweener.Of(() => getter(), x => setter(x), _ => endValue, duration, (a, b, t) => Color.Lerp(a, b, t), (a, b) => 0);

		public static int Kill(object target, bool complete = false)
		{
			var list = tweens.Where(t => Equals(t.target, target)).ToList();
			foreach (Tween t in list) t.Kill(complete);
			return list.Count;
		}

		public static int KillAll(bool complete = false)
		{
			var list = tweens.ToList();
			foreach (Tween t in list) t.Kill(complete);
			return list.Count;
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
		public static T SetLink<T>(this T t, GameObject gameObject) where T : Tween { t.link = gameObject; return t; }
		public static T SetSpeedBased<T>(this T t, bool isSpeedBased = true) where T : Tween { t.speedBased = isSpeedBased; return t; }
		public static T SetLoops<T>(this T t, int loops, LoopType loopType = LoopType.Restart) where T : Tween { t.loops = loops; t.loopType = loopType; return t; }
		public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion = true) where T : Tween { t.autoKill = autoKillOnCompletion; return t; }
		public static T SetTarget<T>(this T t, object target) where T : Tween { t.target = target; return t; }
		public static Sequence Append(this Sequence s, Tween t) => s.Add(s.duration, t);
		public static Sequence Insert(this Sequence s, float atPosition, Tween t) => s.Add(atPosition, t);
	}

	public static class TweenExtensions
	{
		public static bool IsActive(this Tween t) => t != null && t.active;
		public static void Kill(this Tween t, bool complete = false)
		{
			if (t == null || !t.active) return;
			if (complete)
			{
				if (!t.started) { t.started = true; t.Startup(); }
				t.Apply(1, 0);
				t.Complete();
			}
			t.active = false;
			DOTween.tweens.Remove(t);
		}
		public static T Play<T>(this T t) where T : Tween => t;
	}

	public static class ShortcutExtensions
	{
		static T Targeted<T>(T tw, object target) where T : Tween { tw.target = target; return tw; }

		/// <summary>
		/// The snapping argument is ignored here, as in the other shortcuts of this stub that take
		/// it; in DOTween, true rounds each tweened value to whole numbers.
		/// </summary>
		public static Tweener DOLocalMove(this Transform tr, Vector3 endValue, float duration, bool snapping = false) =>
			Targeted(Tweener.Vec(() => tr.localPosition, v => tr.localPosition = v, _ => endValue, duration), tr);

		// One axis only, so a tween of the other axis can run at the same time.
		public static Tweener DOLocalMoveX(this Transform tr, float endValue, float duration, bool snapping = false) =>
			Targeted(Tweener.Float(() => tr.localPosition.x, x => tr.localPosition = new Vector3(x, tr.localPosition.y, tr.localPosition.z), endValue, duration), tr);

		public static Tweener DOLocalMoveY(this Transform tr, float endValue, float duration, bool snapping = false) =>
			Targeted(Tweener.Float(() => tr.localPosition.y, y => tr.localPosition = new Vector3(tr.localPosition.x, y, tr.localPosition.z), endValue, duration), tr);

		public static Tweener DOScale(this Transform tr, Vector3 endValue, float duration) =>
			Targeted(Tweener.Vec(() => tr.localScale, v => tr.localScale = v, _ => endValue, duration), tr);

		static Vector3 Shortest(Vector3 from, Vector3 to)
		{
			float D(float a, float b) { float d = (b - a) % 360; if (d > 180) d -= 360; if (d < -180) d += 360; return a + d; }
			return new Vector3(D(from.x, to.x), D(from.y, to.y), D(from.z, to.z));
		}

		static Tweener Rotate(Transform tr, bool local, Vector3 endValue, float duration, RotateMode mode)
		{
			Quaternion startRot = Quaternion.identity;
			Func<Vector3> get = () => { startRot = local ? tr.localRotation : tr.rotation; return startRot.eulerAngles; };
			Action<Vector3> set;
			Func<Vector3, Vector3> end;
			if (mode == RotateMode.LocalAxisAdd)
			{
				set = v => { Quaternion q = startRot * Quaternion.Euler(v); if (local) tr.localRotation = q; else tr.rotation = q; };
				get = () => { startRot = local ? tr.localRotation : tr.rotation; return Vector3.zero; };
				end = _ => endValue;
			}
			else
			{
				set = v => { if (local) tr.localRotation = Quaternion.Euler(v); else tr.rotation = Quaternion.Euler(v); };
				end = a => mode == RotateMode.Fast ? Shortest(a, endValue) : endValue;
			}
			return Targeted(Tweener.Vec(get, set, end, duration), tr);
		}

		public static Tweener DOLocalRotate(this Transform tr, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast) =>
			Rotate(tr, true, endValue, duration, mode);

		public static Tweener DORotate(this Transform tr, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast) =>
			Rotate(tr, false, endValue, duration, mode);

		/// <summary>Moves to endValue in numJumps arcs of jumpPower height.</summary>
		public static Sequence DOLocalJump(this Transform tr, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
		{
			Vector3 a = Vector3.zero;
			var arcs = new Tweener { duration = duration, ease = Ease.Linear, target = tr };
			arcs.startup = () => a = tr.localPosition;
			arcs.apply = (t, loop) =>
			{
				Vector3 p = a + (endValue - a) * t;
				p.y += jumpPower * Math.Abs((float)Math.Sin(Math.PI * numJumps * t));
				tr.localPosition = p;
			};
			var s = new Sequence { target = tr };
			return s.Append(arcs);
		}

		/// <summary>Shakes the z rotation by up to strength degrees, then returns to the start.</summary>
		public static Tweener DOShakeRotation(this Transform tr, float duration, float strength = 90, int vibrato = 10, float randomness = 90, bool fadeOut = true)
		{
			// The randomness argument is ignored, so the shake is a steady sine from one random
			// start phase, whereas DOTween picks each shake step's direction at random, within
			// randomness degrees.
			Quaternion start = Quaternion.identity;
			float phase = UnityEngine.Random.Range(0f, 6.283f);
			var tw = new Tweener { duration = duration, ease = Ease.Linear, target = tr };
			tw.startup = () => start = tr.localRotation;
			tw.apply = (t, loop) =>
			{
				float amp = fadeOut ? strength * (1 - t) : (t < 1 ? strength : 0);
				tr.localRotation = start * Quaternion.Euler(0, 0, amp * (float)Math.Sin(phase + t * vibrato * 2 * Math.PI));
			};
			return tw;
		}
	}

	public static class DOTweenModuleUI
	{
		/// <summary>
		/// This moves localPosition.x, not anchoredPosition.x as DOTween does, and the two differ
		/// unless the anchor reference point lies at the parent's pivot; DOAnchorPosY below does
		/// the same with y.
		/// </summary>
		public static Tweener DOAnchorPosX(this RectTransform tr, float endValue, float duration, bool snapping = false) =>
			tr.DOLocalMoveX(endValue, duration);

		public static Tweener DOAnchorPosY(this RectTransform tr, float endValue, float duration, bool snapping = false) =>
			tr.DOLocalMoveY(endValue, duration);

		public static Tweener DOFade(this Graphic g, float endValue, float duration)
		{
			var tw = Tweener.Float(() => g.color.a, a => g.color = new Color(g.color.r, g.color.g, g.color.b, a), endValue, duration);
			tw.target = g;
			return tw;
		}

		public static Tweener DOValue(this Slider s, float endValue, float duration, bool snapping = false)
		{
			var tw = Tweener.Float(() => s.value, v => s.value = v, endValue, duration);
			tw.target = s;
			return tw;
		}
	}
}
