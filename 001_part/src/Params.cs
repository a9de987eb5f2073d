/* Params.gi: the hidden string table under another name (h.gi's eao and eap). */
public class Params
{
	public static readonly Params gi = new Params();

	public string semaphoreId => h.gi.eao[2443] ?? h.gi.eap(2443, 0, 0);
	public string semaphore_name => h.gi.eao[2444] ?? h.gi.eap(2444, 0, 0);
	public string semaphore_template_name => h.gi.eao[2445] ?? h.gi.eap(2445, 0, 0);
	public string xones_tag => h.gi.eao[2446] ?? h.gi.eap(2446, 0, 0);
}
