// Stand-in of the engine's legacy screen elements (GUIElement, GUIText, GUITexture), written from the game's calls.
// Plain data; nothing is drawn. GUITexture.HitTest uses this rule (screen pixels, origin bottom-left as Input.mousePosition):
// x = position.x * Screen.width - localScale.x * Screen.width / 2 + pixelInset.x, width = localScale.x * Screen.width + pixelInset.width,
// and the same for y with Screen.height.
namespace UnityEngine
{
	public partial class GUIElement : Behaviour
	{
	}

	public partial class GUIText : GUIElement
	{
		public string text = string.Empty;
		public Color color = new Color(1f, 1f, 1f, 1f);
		public int fontSize;
		public Vector2 pixelOffset;
		public Font font;
		public Material material;
		public TextAnchor anchor;
		public TextAlignment alignment;
	}

	public partial class GUITexture : GUIElement
	{
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Texture texture;
		public Rect pixelInset;

		public Rect GetScreenRect()
		{
			Vector3 p = transform.position, s = transform.localScale;
			float w = Screen.width, h = Screen.height;
			return new Rect(p.x * w - s.x * w / 2f + pixelInset.x, p.y * h - s.y * h / 2f + pixelInset.y, s.x * w + pixelInset.width, s.y * h + pixelInset.height);
		}

		public bool HitTest(Vector3 screenPosition)
		{
			Rect r = GetScreenRect();
			return screenPosition.x >= r.x && screenPosition.x < r.x + r.width && screenPosition.y >= r.y && screenPosition.y < r.y + r.height;
		}
	}
}
