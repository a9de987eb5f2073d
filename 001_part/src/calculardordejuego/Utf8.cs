/* N.Utf8(): String N of the hidden table GameStrings.StringTable, in the form cajaGUI and codeprofiler call it. */
namespace calculardordejuego
{
	internal static class Utf8Extension
	{
		internal static string Utf8(this int index) => GameStrings.StringTable.cache[index];
	}
}
