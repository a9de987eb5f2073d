using Carrera;
using Motos;
using UnityEngine;
using UnityEngine.UI;

public partial class semaforo : MonoBehaviour
{
    private const float TiempoBase = 2.8f;
    private ConfiguracionCarrera configuracion;
    public GameObject textoCuenta;
    public GameObject panel;
    public Renderer luzRoja1;
    public Renderer luzRoja2;
    public Renderer luzVerde;
    public float retardoSalida;
    public cronometro crono;
    private bool fase1;
    private bool fase2;
    private bool fase3;
    public bool pausado;
    public float tiempoInicio;
    public MotosFantasmas fantasmas;
    private GrabacionesFantasma grabaciones;
    private MotoJugador motoJugador;
    private ControlledMoto motoControlada;
    private AudioSource sonido;
    private int contador1;
    private int contador2;
    private motoyescena escena;
    private Texture textura;
    private GUITexture guiTextura1;
    private GUITexture guiTextura2;
    private GUITexture guiTextura3;
    private GUITexture guiTextura4;
    private GUITexture guiTextura5;
    private GUITexture guiTextura6;
    private GameObject objeto;
    private int contador3;
    private bool marcado;
    public Vector3[] posiciones;
    public int[] valores;
    private int indice;
    private int indice2;
    private float tiempoAux;
    private bool activo;
    public GUISkin skin;
    public Material materialBase;
    private Vector2 desplazamiento;
    private byte valorByte1;
    public GUITexture guiTexturaPublica;
    private byte valorByte2;
    private byte valorByte3;
    private bool bandera1;
    private bool bandera2;
    private bool bandera3;
    private byte valorByte4;
    private Matrix4x4 matriz1;
    private Matrix4x4 matriz2;
    private float valorAux1;
    private float valorAux2;
    private byte numeroMotos = 10;
    private byte ultimaMoto = 9;
    private byte maximo = 7;
    private int paso = 1;
    private float tiempoEspera = 5f;
    private float tiempoRojo = 6f;
    private float tiempoAmarillo = 6.1f;
    private float tiempoVerde = 7f;
    private Vector2 escala = new Vector2(1, 1);
    private float factor = 1.0f;
    private byte valorByte5 = 1;
    private Color colorTexto = new Color(0.6f, 0.9f, 0.7f, 0.85f);
    private Vector3 posicionBase = Vector3.zero;
    private Vector3 escalaBase = Vector3.one;
    private Quaternion rotacionBase = Quaternion.identity;
    void Start()
    {
        escena = motoyescena.쿝();
        configuracion = motoyescena.쿝().awx;
        textura = Resources.Load<Texture>(h.gi.퀈퀃());
        luzRoja1.material.color = new Color(0.2f, 0, 0, 0);
        luzRoja1.material.SetColor(h.gi.퀈쿤(), luzRoja1.material.color);
        luzRoja1.material.SetColor(h.gi.퀈쿁(), luzRoja1.material.color);
        luzRoja1.material.SetFloat(h.gi.퀈쾸(), 1f);
        luzRoja2.material.color = new Color(0.2f, 0, 0, 0);
        luzRoja2.material.SetColor(h.gi.퀈쿤(), luzRoja2.material.color);
        luzRoja2.material.SetColor(h.gi.퀈쿁(), luzRoja2.material.color);
        luzRoja2.material.SetFloat(h.gi.퀈쾸(), 1f);
        luzVerde.material.color = new Color(0, 0.2f, 0, 0);
        luzVerde.material.SetColor(h.gi.퀈쿤(), luzVerde.material.color);
        luzVerde.material.SetColor(h.gi.퀈쿁(), luzVerde.material.color);
        luzVerde.material.SetFloat(h.gi.퀈쾸(), 1f);

        GameObject objetoFantasmas = new GameObject(h.gi.퀈퀡());
        fantasmas = objetoFantasmas.AddComponent<MotosFantasmas>();
        fantasmas.atc = grabaciones;
        fantasmas.gameObject.active = false;

        numeroMotos = motoyescena.쿝().퀤();
        if (motoyescena.쿝().쿉() != 0)
        {
            ultimaMoto = motoyescena.쿝().bbq;
        }
        else
        {
            ultimaMoto = (byte)(numeroMotos - 1);
        }

        maximo = motoyescena.쿝().쿈();
        textoCuenta.guiText.fontSize = Screen.width / 32;

        motoyescena.퀛();

        if (motoyescena.쿝().쿷() != 3)
        {
            retardoSalida = 1.0f + Random.value + Random.value;
        }

        tiempoInicio = Time.time;

        if (escena.axp != 1)
        {
            sonido = (AudioSource)GetComponent(typeof(AudioSource));
            sonido.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
        }

    }

    public void Reiniciar(bool a = false)
    {
        motoyescena.쿝().bgl = false;
        transform.parent = Camera.main.transform;
        transform.localPosition = new Vector3(-0.4f, 1.19f, 2.76f);
        transform.localScale = new Vector3(1, 1, 1);
        transform.localRotation = Quaternion.identity;
        fase1 = false;
        fase2 = false;
        grabaciones.쿟();
        indice = 0;
        motoJugador.쾷();

        if (motoyescena.쿝().쿉() == 0 && motoyescena.쿝().쾸() && motoyescena.쿝().쾹() == 3)
        {
            bool b = grabaciones.퀠(0);
        }

        if (motoyescena.쿝().퀊() > 0 && motoyescena.쿝().쿉() == 0)
        {
            if (motoyescena.쿝().쾹() == 4)
            {
                fantasmas.쿇(0, 0, grabaciones.nl[0], new Vector3(0.0f, 0.0f, 10f), 0);
            }
            else
            {
                fantasmas.쿇(0, 0, grabaciones.nl[0], new Vector3(-10.0f, 0.0f, 0.0f), 0);
            }

            fantasmas.atd[0].쾷();
            ((MotoFantasma)fantasmas.atd[0]).reini();
        }
        float desplazamientoX = 2.0f;
        int primera = 2;
        int ultima = motoyescena.쿝().퀊();

        if (motoyescena.쿝().쿉() > 0)
        {
            primera = motoyescena.쿝().bbq + 2;
            ultima += motoyescena.쿝().bbq + 1;
        }

        for (int moto = primera; moto <= ultima; moto += 2)
        {
            fantasmas.쿇(moto - 1, 0, grabaciones.nl[moto - 1], new Vector3(0.0f - desplazamientoX, 15.0f, 10f * (moto / 2)), -((((moto - 2) / 2f)) * (1 * 1)));
            fantasmas.쿇(moto, 0, grabaciones.nl[moto], new Vector3(-10.0f - desplazamientoX, 15.0f, 10f * (moto / 2)), -((((moto - 2) / 2f)) * 1));

            if (desplazamientoX == 0.0f) { desplazamientoX = 2.0f; } else { desplazamientoX = 0.0f; }

            fantasmas.atd[moto - 1].쾷();
            ((MotoFantasma)fantasmas.atd[moto - 1]).reini();
            fantasmas.atd[moto].쾷();
            ((MotoFantasma)fantasmas.atd[moto]).reini();
        }

        luzRoja1.material.color = new Color(0.2f, 0, 0, 0);
        luzRoja1.material.SetColor(h.gi.퀈쿤(), luzRoja1.material.color);
        luzRoja1.material.SetColor(h.gi.퀈쿁(), luzRoja1.material.color);
        luzRoja1.material.SetFloat(h.gi.퀈쾸(), 1f);
        luzRoja2.material.color = new Color(0.2f, 0, 0, 0);
        luzRoja2.material.SetColor(h.gi.퀈쿤(), luzRoja2.material.color);
        luzRoja2.material.SetColor(h.gi.퀈쿁(), luzRoja2.material.color);
        luzRoja2.material.SetFloat(h.gi.퀈쾸(), 1f);
        luzVerde.material.color = new Color(0, 0.2f, 0, 0);
        luzVerde.material.SetColor(h.gi.퀈쿤(), luzVerde.material.color);
        luzVerde.material.SetColor(h.gi.퀈쿁(), luzVerde.material.color);
        luzVerde.material.SetFloat(h.gi.퀈쾸(), 1f);
        crono.퀉();
        GameObject.Find(h.gi.퀘쾷()).GetComponent<inicia>().쿇();
        GameObject.Find(h.gi.퀇()).GetComponent<posicion>().쿇();

        motoJugador.쿝();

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
                    GameObject etiqueta = GameObject.Find(h.gi.퀴() + jugador);

                    if (etiqueta != null)
                    {
                        if (escena.awr == 0)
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
                        fantasmas.쿇(jugador, out resultado1, out resultado2);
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

                    etiquetaPropia.transform.position = new Vector3(-Screen.width, 0, 0);
                }
            }
        }

        this.쿇();
        {
            if (motoyescena.쿝().쿷() == 3)
            {
                GameObject.Find(h.gi.쿫()).GetComponent<ControlCarrera>().쾺();
            }
        }

        if (motoyescena.쿝().쿷() != 3)
        {
            retardoSalida = 1.0f + Random.value + Random.value;
        }

        if (motoyescena.쿝().쿉() == 2)
        {
            GameObject.Find(h.gi.쿼()).networkView.RPC(h.gi.퀈쿂(), RPCMode.Others, retardoSalida);
        }
        else
          if (motoyescena.쿝().쿉() == 3 && a)
        {
            motoyescena.bik.쿇(retardoSalida);
        }


        tiempoInicio = Time.time + 1.0f;
        motoJugador.rigidbody.isKinematic = false;
        enabled = true;
    }
}
