/*
 * A Unity component that prepares a start sequence for a race scene through the shared object
 * returned by motoyescena.쿝(). Start caches that object, dims three lamp renderers, creates an
 * inactive object carrying a 쿰 component, reads counts from the shared object and draws the random
 * value dvu. The method 쿇 resets the whole start: it reparents this object under the main camera,
 * lays out the entries held by that 쿰 component in a staggered two-column grid, and resets the
 * timer and the other scene components. It then updates the player labels, and shares dvu with
 * other peers or with motoyescena.bik depending on the mode value 쿉().
 */
using motoyescena = 쿇.퀞;
using 쿇;
using UnityEngine;
using UnityEngine.UI;

public partial class semaforo : MonoBehaviour
{
    private const float TiempoBase = 2.8f;
    private 퀉.쿼 dvl;
    public GameObject dvp;
    public GameObject panel;
    /// <summary>
    /// dvr, dvs and dvt are the three lamp renderers; Start and 쿇 both set dvr and dvs to a dim red
    /// and dvt to a dim green, each with zero alpha.
    /// </summary>
    public Renderer dvr;
    public Renderer dvs;
    public Renderer dvt;
    /// <summary>
    /// Random value in the range 1 to 3, drawn in Start and again in 쿇 unless 쿷() returns 3; 쿇 also
    /// sends it to the other peers or to motoyescena.bik.
    /// </summary>
    public float dvu;
    public cronometro dvv;
    private bool dvw;
    private bool dvx;
    private bool dvy;
    public bool 쾺;
    /// <summary>
    /// Holds a Time.time stamp: the moment Start ran, or one second after the last call to 쿇.
    /// </summary>
    public float dvz;
    /// <summary>
    /// Created in Start on a new object of its own; its atd array holds the entries that 쿇
    /// positions and resets.
    /// </summary>
    public 쿰 dwa;
    private 쿿 dwb;
    private 퀡 dwc;
    private ControlledMoto dwd;
    private AudioSource dwe;
    private int dwf;
    private int dwg;
    private motoyescena dwh;
    private Texture dwj;
    private GUITexture dwk;
    private GUITexture dwl;
    private GUITexture dwm;
    private GUITexture dwn;
    private GUITexture 퀠;
    private GUITexture 퀦;
    private GameObject dwo;
    private int dwp;
    private bool marcado;
    public Vector3[] posiciones;
    public int[] valores;
    private int dww;
    private int dwx;
    private float 퀖;
    private bool dwy;
    public GUISkin dwz;
    public Material dxa;
    private Vector2 dxc;
    private byte dxd;
    public GUITexture dxe;
    private byte dxf;
    private byte dxg;
    private bool dxi;
    private bool dxj;
    private bool dxk;
    private byte dxl;
    private Matrix4x4 dxq;
    private Matrix4x4 dxr;
    private float 쿌;
    private float 퀘;
    private float 퀑;
    /// <summary>
    /// These defaults match each other (10 and 9), but Start overwrites both from the shared
    /// object.
    /// </summary>
    private byte numeroMotos = 10;
    private byte dvn = 9;
    private byte dvo = 7;
    private int dwi = 1;
    private float dwt = 5f;
    private float dwu = 6f;
    private float dwv = 6.1f;
    private float 퀳 = 7f;
    private Vector2 escala = new Vector2(1, 1);
    private float dxb = 1.0f;
    private byte dxh = 1;
    private Color dxm = new Color(0.6f, 0.9f, 0.7f, 0.85f);
    private Vector3 dxn = Vector3.zero;
    private Vector3 dxo = Vector3.one;
    private Quaternion dxp = Quaternion.identity;
    void Start()
    {
        // dwh keeps the shared object returned by 쿝(), and later code reads it both through dwh
        // and through fresh 쿝() calls.
        dwh = motoyescena.쿝();
        dvl = motoyescena.쿝().awx;
        dwj = Resources.Load<Texture>(h.gi.퀈퀃());
        // Each lamp gets the same color as its main color and as two named shader colors, plus a
        // named float set to 1; 쿇 repeats this block so a restart begins from the same dim state.
        dvr.material.color = new Color(0.2f, 0, 0, 0);
        dvr.material.SetColor(h.gi.퀈쿤(), dvr.material.color);
        dvr.material.SetColor(h.gi.퀈쿁(), dvr.material.color);
        dvr.material.SetFloat(h.gi.퀈쾸(), 1f);
        dvs.material.color = new Color(0.2f, 0, 0, 0);
        dvs.material.SetColor(h.gi.퀈쿤(), dvs.material.color);
        dvs.material.SetColor(h.gi.퀈쿁(), dvs.material.color);
        dvs.material.SetFloat(h.gi.퀈쾸(), 1f);
        dvt.material.color = new Color(0, 0.2f, 0, 0);
        dvt.material.SetColor(h.gi.퀈쿤(), dvt.material.color);
        dvt.material.SetColor(h.gi.퀈쿁(), dvt.material.color);
        dvt.material.SetFloat(h.gi.퀈쾸(), 1f);

        GameObject objetoFantasmas = new GameObject(h.gi.퀈퀡());
        // dwa receives whatever dwb holds at this point, and the new object is deactivated right
        // after it is created.
        dwa = objetoFantasmas.AddComponent<쿰>();
        dwa.atc = dwb;
        dwa.gameObject.active = false;

        numeroMotos = motoyescena.쿝().퀤();
        // With mode 쿉() equal to 0, dvn becomes numeroMotos minus one, so 10 motos give 9; in any
        // other mode it comes from bbq.
        if (motoyescena.쿝().쿉() != 0)
        {
            dvn = motoyescena.쿝().bbq;
        }
        else
        {
            dvn = (byte)(numeroMotos - 1);
        }

        dvo = motoyescena.쿝().쿈();
        // Integer division scales the font to the screen, so a width of 1280 gives a size of 40.
        dvp.guiText.fontSize = Screen.width / 32;

        motoyescena.퀛();

        if (motoyescena.쿝().쿷() != 3)
        {
            // The sum of two Random.value calls lies between 1 and 3 and clusters around 2 rather
            // than being uniform.
            dvu = 1.0f + Random.value + Random.value;
        }

        dvz = Time.time;

        if (dwh.axp != 1)
        {
            // Only fetched when axp is not 1, so dwe stays null in that case.
            dwe = (AudioSource)GetComponent(typeof(AudioSource));
            dwe.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
        }

    }

    public void 쿇(bool a = false)
    {
        motoyescena.쿝().bgl = false;
        // The object is parented to the main camera at a fixed local offset, so it follows the
        // view during the start.
        transform.parent = Camera.main.transform;
        transform.localPosition = new Vector3(-0.4f, 1.19f, 2.76f);
        transform.localScale = new Vector3(1, 1, 1);
        transform.localRotation = Quaternion.identity;
        dvw = false;
        dvx = false;
        dwb.쿟();
        dww = 0;
        dwc.쾷();

        if (motoyescena.쿝().쿉() == 0 && motoyescena.쿝().쾸() && motoyescena.쿝().쾹() == 3)
        {
            bool b = dwb.퀠(0);
        }

        // In mode 0 with at least one entry, slot 0 is placed alone, and its offset direction
        // depends on whether 쾹() returns 4.
        if (motoyescena.쿝().퀊() > 0 && motoyescena.쿝().쿉() == 0)
        {
            if (motoyescena.쿝().쾹() == 4)
            {
                dwa.퀉(0, 0, dwb.nl[0], new Vector3(0.0f, 0.0f, 10f), 0);
            }
            else
            {
                dwa.퀉(0, 0, dwb.nl[0], new Vector3(-10.0f, 0.0f, 0.0f), 0);
            }

            dwa.atd[0].쾷();
            ((MotoFantasma)dwa.atd[0]).reini();
        }
        float desplazamientoX = 2.0f;
        int primera = 2;
        // The grid covers slots 1 to 퀊(); in network modes it is shifted up by bbq, which leaves
        // room for the local slots.
        int ultima = motoyescena.쿝().퀊();

        if (motoyescena.쿝().쿉() > 0)
        {
            primera = motoyescena.쿝().bbq + 2;
            ultima += motoyescena.쿝().bbq;
        }

        // Each pass places slots moto-1 and moto side by side, ten units apart in x. For moto 2
        // they sit at z 10 with a last argument of 0; for moto 4 they sit at z 20 with -1. Because
        // moto/2 is integer division, each pair moves one row forward.
        for (int moto = primera; moto <= ultima; moto += 2)
        {
            dwa.퀉(moto - 1, 0, dwb.nl[moto - 1], new Vector3(0.0f - desplazamientoX, 15.0f, 10f * (moto / 2)), -((((moto - 2) / 2f)) * (1 * 1)));
            dwa.퀉(moto, 0, dwb.nl[moto], new Vector3(-10.0f - desplazamientoX, 15.0f, 10f * (moto / 2)), -((((moto - 2) / 2f)) * 1));

            // The x shift flips between 2 and 0, so alternate rows are staggered by two units.
            if (desplazamientoX == 0.0f) { desplazamientoX = 2.0f; } else { desplazamientoX = 0.0f; }

            dwa.atd[moto - 1].쾷();
            ((MotoFantasma)dwa.atd[moto - 1]).reini();
            dwa.atd[moto].쾷();
            ((MotoFantasma)dwa.atd[moto]).reini();
        }

        dvr.material.color = new Color(0.2f, 0, 0, 0);
        dvr.material.SetColor(h.gi.퀈쿤(), dvr.material.color);
        dvr.material.SetColor(h.gi.퀈쿁(), dvr.material.color);
        dvr.material.SetFloat(h.gi.퀈쾸(), 1f);
        dvs.material.color = new Color(0.2f, 0, 0, 0);
        dvs.material.SetColor(h.gi.퀈쿤(), dvs.material.color);
        dvs.material.SetColor(h.gi.퀈쿁(), dvs.material.color);
        dvs.material.SetFloat(h.gi.퀈쾸(), 1f);
        dvt.material.color = new Color(0, 0.2f, 0, 0);
        dvt.material.SetColor(h.gi.퀈쿤(), dvt.material.color);
        dvt.material.SetColor(h.gi.퀈쿁(), dvt.material.color);
        dvt.material.SetFloat(h.gi.퀈쾸(), 1f);
        dvv.퀉();
        GameObject.Find(h.gi.퀘쾷()).GetComponent<inicia>().쿇();
        GameObject.Find(h.gi.퀇()).GetComponent<posicion>().쿇();

        dwc.쿝();

        // A missing named object makes GameObject.Find return null, and the catch swallows the
        // resulting error. The sectors after the failing one are then not reset, but the rest of
        // the restart still runs.
        if (motoyescena.쿝().쿷() != 1)
        {
            try
            {
                GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
                GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
                GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
                GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
                GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
            }
            catch
            {
            }
        }

        GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().쿇();
        {
            // In network modes the range is shifted by bbq+1: with bbq 3 and 퀊() 2, labels 4 and 5
            // are processed.
            int desde = 0;
            int hasta = motoyescena.쿝().퀊() - 1;

            if (motoyescena.쿝().쿉() > 0)
            {
                desde = motoyescena.쿝().bbq + 1;
                hasta += motoyescena.쿝().bbq + 1;
            }

            for (int jugador = desde; jugador <= hasta; jugador++)
            {
                if (motoyescena.쿝().쿷() != 5)
                {
                    // Label objects are found by a base name followed by the slot number.
                    GameObject etiqueta = GameObject.Find(h.gi.퀴() + jugador);

                    if (etiqueta != null)
                    {
                        // awr selects between the legacy GUIText/GUITexture label and the uGUI
                        // Image/Text label; either way, full opacity is restored.
                        if (dwh.awr == 0)
                        {
                            etiqueta.GetComponent<textonplayer>().enabled = true;
                            GUITexture fondo = etiqueta.GetComponentInChildren<GUITexture>();
                            GUIText texto = etiqueta.GetComponent<GUIText>();
                            fondo.transform.localScale = new Vector3(1, 1, 0);
                            fondo.color = new Color(fondo.color.r, fondo.color.g, fondo.color.b, 1f);
                            texto.color = new Color(texto.color.r, texto.color.g, texto.color.b, 1f);
                        }
                        else
                        {
                            etiqueta.GetComponent<textonplayerui>().enabled = true;
                            Image imagen = etiqueta.GetComponent<Image>();
                            Text texto1 = etiqueta.transform.Find(h.gi.퀴()).GetComponent<Text>();
                            Text texto2 = etiqueta.transform.Find(h.gi.쿔()).GetComponent<Text>();
                            imagen.color = new Color(imagen.color.r, imagen.color.g, imagen.color.b, 1f);
                            texto1.color = new Color(texto1.color.r, texto1.color.g, texto1.color.b, 1f);
                            texto2.color = new Color(texto2.color.r, texto2.color.g, texto2.color.b, 1f);
                        }

                        byte resultado1;
                        byte resultado2 = 10;
                        // The two out values are not read afterwards.
                        dwa.쿇(jugador, out resultado1, out resultado2);
                    }
                }
            }

            if (motoyescena.쿝().쿷() != 5)
            {
                GameObject etiquetaPropia = GameObject.Find(h.gi.쿩());
                if (etiquetaPropia != null)
                {
                    if (motoyescena.쿝().awr == 0)
                    {
                        etiquetaPropia.GetComponent<GUIText>().text = motoyescena.쿝().쿽();
                    }
                    else
                    {
                        etiquetaPropia.transform.Find(h.gi.퀴()).GetComponent<Text>().text = motoyescena.쿝().쿽();
                        etiquetaPropia.transform.Find(h.gi.쿔()).GetComponent<Text>().text = motoyescena.쿝().쿽();
                    }

                    // The player's own label gets its text, then is moved a full screen width to
                    // the left, off the visible area.
                    etiquetaPropia.transform.position = new Vector3(-Screen.width, 0, 0);
                }
            }
        }

        this.쿇();
        {
            if (motoyescena.쿝().쿷() == 3)
            {
                GameObject.Find(h.gi.쿫()).GetComponent<퀉.퀃>().쾺();
            }
        }

        // When 쿷() returns 3, dvu keeps its previous value and is not redrawn.
        if (motoyescena.쿝().쿷() != 3)
        {
            dvu = 1.0f + Random.value + Random.value;
        }

        if (motoyescena.쿝().쿉() == 2)
        {
            // Mode 2 broadcasts dvu over RPC to the other peers; mode 3 passes it to
            // motoyescena.bik, but only when the caller sets a.
            GameObject.Find(h.gi.쿼()).networkView.RPC(h.gi.퀈쿂(), RPCMode.Others, dvu);
        }
        else
          if (motoyescena.쿝().쿉() == 3 && a)
        {
            motoyescena.bik.쿇(dvu);
        }


        // The stamp is set one second ahead, after the physics body of dwc is unfrozen and the
        // component is enabled below.
        dvz = Time.time + 1.0f;
        dwc.rigidbody.isKinematic = false;
        enabled = true;
    }
}
