/*
 * Draws a bar that pedirValores sizes, labels and colours, and that two delayed calls, named by
 * Cadenas.gi, later act on. mostrar shows the hidden parts, and meteApalanca sets crecer so that
 * Update widens the bar each frame. When growth stops and n2 is non-zero, the labels show n2, grow
 * and fade, and are then destroyed. pedirValores must run first, since it sets every value Update
 * reads.
 */
using UnityEngine;

public class caja : MonoBehaviour
{
	public GUITexture esconder, fondo;

	public Texture textura;
	
	public GUIText label, labelCaída;

	private float tamanoMaximo;

	private float tamanoMinimo;

	private Color colorTexto = new Color(0.0f, 0.0f, 0.0f, 1.0f);

	private bool crecer, encoger;

	private float tamCjta;

	private Vector3 originalPos;

	private float velocidad;

	private float desplaz;

	private int númeropaneloriginal;


	private int númeropaneloriginal2;


	private AudioClip sonido;


	private AudioSource som;

	private bool para;


	private byte cont;
	
	public void pedirValores(float a, float b, float c, float d, Color e, float g, float h, string titulo, int n, int n2, byte som = 0, bool fondo = true)
	{
		tamanoMaximo = c;
			
		velocidad = d;
			
		this.fondo.color = e;

		label.text = titulo;
		label.fontSize = Screen.width/32;
			
		labelCaída.text = titulo;
		labelCaída.fontSize = Screen.width/32;
			
		desplaz = a;
			
		// The width b is quartered for the scale, and the bar is shifted by b/8, half that scale.
		// For example, b = 0.4 gives scale 0.1 and offset 0.05.
		transform.localScale = new Vector3(b/4, a, 0);

		originalPos = transform.localPosition;
		transform.localPosition = originalPos + new Vector3(b/8, 0, 0);
			
		tamCjta = b;
			
		tamanoMinimo = b;

		númeropaneloriginal = n;

		númeropaneloriginal2 = n2;

		para = fondo;

		if(!fondo)
		{
			Destroy(esconder);

			this.fondo.texture = textura;
		}

		// When both sizes are zero, the background is destroyed and labelCaída is placed one unit
		// nearer than label on z.
		if(tamanoMinimo == 0 && tamanoMaximo == 0)
		{
			Destroy(this.fondo);

			labelCaída.transform.localPosition = new Vector3(
				labelCaída.transform.localPosition.x, 
				labelCaída.transform.localPosition.y, 
				label.transform.localPosition.z-1);
		}

		// Delays g and h set when the two methods named by Cadenas.gi run.
		Invoke(Cadenas.gi.getGrand(), g);
		Invoke(Cadenas.gi.getLent(), h);

		// Sound is loaded only when axp is not 1. som values 1 and 2 pick different clips, and any
		// other value leaves sonido unset.
		if(global::쿇.퀞.쿝().axp != 1)
		{
			if(som == 1)
			{
				sonido = Resources.Load<AudioClip>(Cadenas.gi.getMusicaContador());

				this.som = GameObject.Find(Cadenas.gi.getCamara()).audio;
			}
			else if(som == 2)
			{
				sonido = Resources.Load<AudioClip>(Cadenas.gi.getClick());

				this.som = GameObject.Find(Cadenas.gi.getCamara()).audio;
			}


		}
	}


	private void mostrar()
	{
		if(númeropaneloriginal != 0)
			Destroy (GameObject.Find(Cadenas.gi.getHuevo () + númeropaneloriginal));

		// fondo may already have been destroyed in pedirValores.
		if(fondo != null)
			fondo.enabled = true;
		label.enabled = true;

		labelCaída.enabled = true;

		if(para)

			esconder.enabled = true;


	}

	void meteApalanca()
	{

		crecer = true;
	}


	void Update ()
	{
		if (crecer)
		{
			// Growth stops at tamanoMaximo or 0.97, whichever is lower. The width is checked
			// before velocidad is added, so it can pass the limit by one step.
			if (tamCjta < tamanoMaximo && tamCjta < 0.97f)
			{
				tamCjta += velocidad;

				transform.localScale = new Vector3(tamCjta/4, desplaz, 0); 

				transform.localPosition = originalPos + new Vector3(tamCjta/8, 0, 0);

				if(númeropaneloriginal2 != 0)
				{
					// Example: with minimum 0.2, maximum 0.6, tamCjta 0.4 and n2 = 80, porciento
					// is 0.5, so the labels show 40.
					float porciento = (tamCjta -tamanoMinimo)/(tamanoMaximo -tamanoMinimo);
					label.text = Cadenas.gi.getCara () + (númeropaneloriginal2*porciento).ToString(Cadenas.gi.getRiscritu()); 
					labelCaída.text = Cadenas.gi.getCara () + (númeropaneloriginal2*porciento).ToString(Cadenas.gi.getRiscritu());

					if(cont == 0)
					{
						if(global::쿇.퀞.쿝().axp != 1)
							som?.PlayOneShot(sonido);

						// After each sound, 2 to 7 frames pass before the next one.
						cont = (byte)(Random.Range(2, 8));
					}
					else
						cont--;
				}

			}
			else
			{
				crecer = false;
				if(númeropaneloriginal2 != 0)
				{
					encoger = true;

					// The exact n2 is written here, since the last step's fraction is rarely
					// exactly 1.
					label.text = Cadenas.gi.getCara () + númeropaneloriginal2; 
					labelCaída.text = Cadenas.gi.getCara () + númeropaneloriginal2;
				}
			}
		}
		else if (encoger)

		{
			label.fontSize ++;

			labelCaída.fontSize ++;

			// Alpha starts at 1 and drops 0.02 per frame, so the fade lasts about 50 frames.
			colorTexto.a -= 0.02f;

			label.color = colorTexto;

			labelCaída.color = colorTexto;

			if(colorTexto.a <= 0)
			{
				encoger = false;
				Destroy(label);
				Destroy(labelCaída);
			}

		}
	}
}
