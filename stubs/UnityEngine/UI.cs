// Stand-in of the engine's UI system (UnityEngine.UI, UnityEngine.EventSystems, UnityEngine.Events, Canvas,
// RectTransform), written from the game's calls. Components are plain data; nothing is drawn.
// Click delivery (EventSystem.DeliverInput, called by the host loop each frame before Update):
// - only while an active, enabled EventSystem exists, as in the engine;
// - the screen rect of a RectTransform (pixels, origin bottom-left like Input.mousePosition) is computed from its
//   parent's rect: the parent is the whole screen when it has a Canvas or is not a RectTransform (Screen Space Overlay);
//   size = parentSize * (anchorMax - anchorMin) + sizeDelta; pivot point = parentMin + parentSize * lerp(anchorMin,
//   anchorMax, pivot) + anchoredPosition; rect = pivot point - pivot * size. Scale and rotation are ignored;
// - the target of a press is the top-most active, enabled Graphic (raycastTarget) or Selectable whose rect holds
//   Input.mousePosition (top-most = last in hierarchy order: deeper, then later sibling); the event then goes to the
//   first handler found on that GameObject or its parents, as the engine does;
// - mouse button 0 went down this frame: OnPointerDown; went up: OnPointerUp on the pressed object, then
//   OnPointerClick (and Button.onClick) when the release is over the same handler. Interactable = false blocks it.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
	public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }

	public partial class Canvas : Behaviour
	{
		public RenderMode renderMode;
		public Camera worldCamera;
		public bool pixelPerfect;
		public int sortingOrder;
	}

	public partial class RectTransform : Transform
	{
		public Vector2 anchoredPosition;
		public Vector2 sizeDelta = new Vector2(100f, 100f);
		public Vector2 anchorMin = new Vector2(0.5f, 0.5f), anchorMax = new Vector2(0.5f, 0.5f), pivot = new Vector2(0.5f, 0.5f);

		// Screen rect by the rule at the top of this file.
		public Rect GetScreenRect()
		{
			RectTransform p = parent as RectTransform;
			Rect pr = p == null || GetComponent<Canvas>() != null ? new Rect(0f, 0f, Screen.width, Screen.height) : p.GetScreenRect();
			if (GetComponent<Canvas>() != null) return pr;
			float w = pr.width * (anchorMax.x - anchorMin.x) + sizeDelta.x, h = pr.height * (anchorMax.y - anchorMin.y) + sizeDelta.y;
			float ax = pr.x + pr.width * (anchorMin.x + (anchorMax.x - anchorMin.x) * pivot.x) + anchoredPosition.x;
			float ay = pr.y + pr.height * (anchorMin.y + (anchorMax.y - anchorMin.y) * pivot.y) + anchoredPosition.y;
			return new Rect(ax - pivot.x * w, ay - pivot.y * h, w, h);
		}

		public Rect rect { get { Rect r = GetScreenRect(); return new Rect(-pivot.x * r.width, -pivot.y * r.height, r.width, r.height); } }
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);

	public partial class UnityEvent
	{
		readonly List<UnityAction> calls = new List<UnityAction>();
		public void AddListener(UnityAction call) { calls.Add(call); }
		public void RemoveListener(UnityAction call) { calls.Remove(call); }
		public void RemoveAllListeners() { calls.Clear(); }
		public void Invoke() { foreach (UnityAction a in calls.ToArray()) try { a(); } catch (System.Exception e) { Debug.LogException(e); } }	// a listener's exception is logged, the others still run
	}

	public partial class UnityEvent<T0>
	{
		readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();
		public void AddListener(UnityAction<T0> call) { calls.Add(call); }
		public void RemoveListener(UnityAction<T0> call) { calls.Remove(call); }
		public void RemoveAllListeners() { calls.Clear(); }
		public void Invoke(T0 arg0) { foreach (UnityAction<T0> a in calls.ToArray()) a(arg0); }
	}
}

namespace UnityEngine.EventSystems
{
	public interface IEventSystemHandler { }
	public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
	public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
	public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }

	public partial class BaseEventData
	{
		public bool used;
		public void Use() { used = true; }
	}

	public partial class PointerEventData : BaseEventData
	{
		public Vector2 position, pressPosition;
		public GameObject pointerPress, pointerEnter;
	}

	public abstract partial class UIBehaviour : MonoBehaviour
	{
	}

	public partial class BaseInputModule : UIBehaviour
	{
	}

	public partial class StandaloneInputModule : BaseInputModule
	{
		public bool allowActivationOnMobileDevice;
	}

	public partial class EventSystem : UIBehaviour
	{
		public static EventSystem current { get { return Object.FindObjectOfType<EventSystem>(); } }

		static GameObject s_pressed;

		// Stand-in hook: the host loop calls this once per frame, before Update (rules at the top of this file).
		public static void DeliverInput()
		{
			EventSystem es = current;
			if (es == null || !es.enabled || !es.gameObject.activeInHierarchy) { s_pressed = null; return; }
			Vector3 mp = Input.mousePosition;
			PointerEventData data = new PointerEventData { position = new Vector2(mp.x, mp.y), pressPosition = new Vector2(mp.x, mp.y) };
			if (Input.GetMouseButtonDown(0)) {
				GameObject hit = RaycastTop(data.position);
				s_pressed = FindHandler<IPointerDownHandler>(hit) ?? FindHandler<IPointerClickHandler>(hit) ?? FindHandler<IPointerUpHandler>(hit);
				data.pointerEnter = hit;
				data.pointerPress = s_pressed;
				if (s_pressed != null) {
					Debug.Log("EventSystem: pointer down on " + s_pressed.name);
					foreach (IPointerDownHandler h in s_pressed.GetComponents<IPointerDownHandler>()) if (Live(h)) h.OnPointerDown(data);
				}
			}
			if (Input.GetMouseButtonUp(0) && s_pressed != null) {
				GameObject pressed = s_pressed;
				s_pressed = null;
				data.pointerPress = pressed;
				foreach (IPointerUpHandler h in pressed.GetComponents<IPointerUpHandler>()) if (Live(h)) h.OnPointerUp(data);
				GameObject hit = RaycastTop(data.position);
				data.pointerEnter = hit;
				if (hit != null && FindHandler<IPointerClickHandler>(hit) == pressed) {
					Debug.Log("EventSystem: click on " + pressed.name);
					foreach (IPointerClickHandler h in pressed.GetComponents<IPointerClickHandler>()) if (Live(h)) h.OnPointerClick(data);
				}
			}
		}

		static bool Live(object h)
		{
			Behaviour b = h as Behaviour;
			if (b != null && (!b.enabled || !b.gameObject.activeInHierarchy)) return false;
			Selectable s = h as Selectable;
			return s == null || s.interactable;
		}

		static GameObject FindHandler<T>(GameObject go) where T : class
		{
			for (Transform t = go == null ? null : go.transform; t != null; t = t.parent)
				foreach (T h in t.gameObject.GetComponents<T>())
					if (Live(h)) return t.gameObject;
			return null;
		}

		// Top-most active, enabled Graphic (raycastTarget) or Selectable under the point.
		static GameObject RaycastTop(Vector2 p)
		{
			GameObject best = null;
			List<int> bestKey = null;
			foreach (UIBehaviour u in Object.FindObjectsOfType<UIBehaviour>()) {
				Graphic g = u as Graphic;
				if (!(u is Selectable) && (g == null || !g.raycastTarget)) continue;
				if (!u.enabled || !u.gameObject.activeInHierarchy) continue;
				RectTransform rt = u.transform as RectTransform;
				if (rt == null) continue;
				Rect r = rt.GetScreenRect();
				if (p.x < r.x || p.x >= r.x + r.width || p.y < r.y || p.y >= r.y + r.height) continue;
				List<int> key = HierarchyKey(u.transform);
				if (bestKey == null || Compare(key, bestKey) > 0) { best = u.gameObject; bestKey = key; }
			}
			return best;
		}

		static List<int> HierarchyKey(Transform t)
		{
			List<int> key = new List<int>();
			for (; t != null; t = t.parent) {
				int i = 0;
				if (t.parent != null)
					for (int c = 0; c < t.parent.childCount; c++) if (t.parent.GetChild(c) == t) { i = c; break; }
				key.Insert(0, i);
			}
			return key;
		}

		static int Compare(List<int> a, List<int> b)
		{
			for (int i = 0; i < a.Count && i < b.Count; i++) if (a[i] != b[i]) return a[i].CompareTo(b[i]);
			return a.Count.CompareTo(b.Count);
		}
	}
}

namespace UnityEngine.UI
{
	public abstract partial class Graphic : UIBehaviour
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
		public bool raycastTarget = true;
		public RectTransform rectTransform { get { return transform as RectTransform; } }
	}

	public abstract partial class MaskableGraphic : Graphic
	{
	}

	public partial class Text : MaskableGraphic
	{
		public string text = string.Empty;
		public int fontSize = 14;
		public Font font;
		public TextAnchor alignment;
	}

	public partial class Image : MaskableGraphic
	{
		public float fillAmount = 1f;
	}

	public partial class RawImage : MaskableGraphic
	{
		public Texture texture;
	}

	public partial class Shadow : UIBehaviour
	{
		public Color effectColor = new Color(0f, 0f, 0f, 0.5f);
		public Vector2 effectDistance = new Vector2(1f, -1f);
	}

	public partial class Selectable : UIBehaviour
	{
		public bool interactable = true;
	}

	public partial class Button : Selectable, IPointerClickHandler
	{
		public partial class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick = new ButtonClickedEvent();
		public void OnPointerClick(PointerEventData eventData) { onClick.Invoke(); }
	}
}
