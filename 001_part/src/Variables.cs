/* Variables: the hidden string table under another name (h.gi's eao and eap), as cajaGUI reads it. */
public static class Variables
{
	public static string NombreScripSetup => h.gi.eao[2470] ?? h.gi.eap(2470, 0, 0);
	public static string Sonido_TextoMuestraLoco1 => h.gi.eao[2471] ?? h.gi.eap(2471, 0, 0);
	public static string Sonido_TextoMuestraLoco2 => h.gi.eao[2472] ?? h.gi.eap(2472, 0, 0);
}
