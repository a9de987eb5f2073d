// Stand-in of the engine's Graphics, only the call the start lights' tutorial makes: nothing is drawn,
// the texture draw is recorded in GuiLog with its screen rectangle, like the GUI draws.
namespace UnityEngine
{
	public static partial class Graphics
	{
		public static void DrawTexture(Rect screenRect, Texture texture, Material mat)
		{
			GuiLog.Record("Graphics.DrawTexture", screenRect, new GUIContent(texture), null);
		}
	}
}
