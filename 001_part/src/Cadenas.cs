/* Cadenas.gi: the hidden string table under another name (h.gi's eao and eap). */
public class Cadenas
{
	public static readonly Cadenas gi = new Cadenas();

	/// <summary>
	/// Each getter returns the cached entry of h.gi.eao for its slot and, when that is null, calls
	/// h.gi.eap with the slot and two zeros. The eight getters use slots 2435 to 2442 in
	/// declaration order.
	/// </summary>
	public string getCamara() => h.gi.eao[2435] ?? h.gi.eap(2435, 0, 0);
	public string getCara() => h.gi.eao[2436] ?? h.gi.eap(2436, 0, 0);
	public string getClick() => h.gi.eao[2437] ?? h.gi.eap(2437, 0, 0);
	public string getGrand() => h.gi.eao[2438] ?? h.gi.eap(2438, 0, 0);
	public string getHuevo() => h.gi.eao[2439] ?? h.gi.eap(2439, 0, 0);
	public string getLent() => h.gi.eao[2440] ?? h.gi.eap(2440, 0, 0);
	public string getMusicaContador() => h.gi.eao[2441] ?? h.gi.eap(2441, 0, 0);
	public string getRiscritu() => h.gi.eao[2442] ?? h.gi.eap(2442, 0, 0);
}
