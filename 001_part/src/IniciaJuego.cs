/*
 * Sets up a race scene in three stages. Awake reads the player count from GameMaster, publishes
 * the inspector curves through static fields and, unless the game mode is 5, creates one overhead
 * label per rider slot plus one for the local player, either as legacy GUIText prefabs or, in
 * mobile mode, as uGUI objects registered with a PlayerUIManager. Start keeps the screen awake
 * and, when a player camera is shown, looks up its ControlScript, retrying until it exists. Update
 * then waits for the intro to allow play, spawns or requests the player's bike once, and disables
 * the component.
 */
using UnityEngine;
using GameStrings;
using GameMasterNS;
using GameUINS;

public class IniciaJuego : MonoBehaviour 
{
    public AnimationCurve curvaClaxon;
    public AnimationCurve curvaInnova;
    public AnimationCurve curvaPiAir;
    public AnimationCurve curvaPiWinter;
    public AnimationCurve curvaAudi;

    public static AnimationCurve AccurvaClaxon;
    public static AnimationCurve AccurvaInnova;
    public static AnimationCurve AccurvaPiAir;
    public static AnimationCurve AccurvaPiWinter;
    public static AnimationCurve AccurvaAudi;
    
    public GameObject evento;
    
    public static byte Tipomoto;

    public Transform gob1;
    public static Transform rwR;
    
    public static bool okstart;
    public static int numLvl, ra;
    public static AudioClip engineSoundType1, engineSoundType2, engineSoundType3, engineSoundType4, engineSoundType6;

    public GameObject lc;
    public GUIText textotiempo;
    public GUIText textoposicion;
    public GUIText textomarchas;
    public GUIText textoposicionleg;
    public GUIText textomarchasleg;
    public GUIText textotiempoleg;
    
    public Camera camaradisplay2;

    private ControlScript cs;

    /// <summary>
    /// Defaults only; Awake replaces both with the count from GameMaster before anything reads
    /// them.
    /// </summary>
    private byte numeroplayers = (byte)10;
    private byte pactual = (byte)(10 - 1);

    /// <summary>
    /// Static, so it outlives this component and scene reloads; Update assigns it only in the
    /// single-player path and for bike types 1 to 6, otherwise it keeps its previous value.
    /// </summary>
    public static GameObject motojugador = null;

    // Use this for initialization
    void Awake()
    {
        // pactual is the last zero-based slot: with 4 players it is 3. With 0 players the int
        // result -1 is cast to byte and wraps to 255.
        numeroplayers = GameMaster.instance.GetNumberOfPlayers();
        pactual = (byte)(numeroplayers-1);
        GameMaster.instance.ResetIndexPlayer();
        
        // Inspector values are copied into static fields so code elsewhere can read the curves
        // without a reference to this component; the most recent Awake wins.
        AccurvaClaxon = curvaClaxon;
        AccurvaInnova = curvaInnova;
        AccurvaPiAir = curvaPiAir;
        AccurvaPiWinter = curvaPiWinter;
        AccurvaAudi = curvaAudi;

        // Game mode 5 gets no rider labels at all; only the scene-wide shadow cleanup below still
        // runs.
        if (GameMaster.instance.GetGamemode() != 5)
        {
            GameObject uiobject = null;
            PlayerUIManager pum = null;

            // In mobile mode every label is a uGUI object parented to one UI root loaded from
            // Resources; its PlayerUIManager keeps one entry per label slot.
            if (GameMaster.instance.mobileMode != 0)
            {
                uiobject = (GameObject)Instantiate(Resources.Load(StringTable.Instance.UIRootName()));
                uiobject.name = StringTable.Instance.UIRootName();
                pum = uiobject.AddComponent<PlayerUIManager>();

                // The array length must match the loops below, which write slots 15 down to 0 in
                // local multiplayer and riders-1 down to 0 otherwise; a shorter array would make
                // those writes go out of range.
                if (GameMaster.instance.GetIndexlocalMultiplayer() > 0)
                {
                    pum.allUIPlayer = new PerPlayerMultiDataUI[16];
                }
                else
                {
                    pum.allUIPlayer = new PerPlayerMultiDataUI[GameMaster.instance.GetNumberOfRiders()];
                }
            }
            

            if (GameMaster.instance.GetIndexlocalMultiplayer() > 0)
            {
                // Local multiplayer always reserves 16 label slots, however many riders are
                // present.
                for (int o = 15; o >= 0; o--)
                {
                    // Desktop path: a legacy GUIText label prefab, named with its slot number
                    // appended, so slot 7 gets the label name followed by 7.
                    if (GameMaster.instance.mobileMode == 0)
                    {
                        GameObject ly = (GameObject)Instantiate(Resources.Load(StringTable.Instance.PlayerLabelPrefab()), Vector3.zero, Quaternion.identity);
                        ly.name = StringTable.Instance.PlayerLabelName() + o;
                    }
                    else
                    {
                        // Font sizes scale with screen width by integer division: at 1920 px wide
                        // the info and name texts get 29 and the position text gets 19.
                        int dpiTE = Screen.width / 66;
                        int dpiPOS = Screen.width / 100;
                        GameObject lyui = (GameObject)Instantiate(Resources.Load(StringTable.Instance.PlayerLabelUIPrefab()), Vector3.zero, Quaternion.identity);
                        lyui.transform.Find(StringTable.Instance.InfoTextName()).GetComponent<RectTransform>().anchoredPosition = new Vector2(1.0f, -1.0f);
                        lyui.transform.Find(StringTable.Instance.InfoTextName()).GetComponent<UnityEngine.UI.Text>().fontSize = dpiTE;
                        lyui.transform.Find(StringTable.Instance.PlayerLabelName()).GetComponent<UnityEngine.UI.Text>().fontSize = dpiTE;
                        lyui.transform.Find(StringTable.Instance.PositionTextName()).GetComponent<UnityEngine.UI.Text>().fontSize = dpiPOS;

                        // Ties the label script to rider slot o.
                        lyui.GetComponent<textonplayerui>().GMplayerindex = o;

                        // Stores the label's script and transform in slot o of the manager; pum
                        // and uiobject exist here because they are created under the same
                        // mobileMode condition that selects this branch.
                        pum.allUIPlayer[o].textoplayeruiscript = lyui.GetComponent<textonplayerui>();
                        pum.allUIPlayer[o].transformuiobj = lyui.transform;

                        lyui.name = StringTable.Instance.PlayerLabelName() + o;
                        // Passing false keeps the prefab's local position, scale and rotation
                        // relative to the UI root rather than preserving its world placement; a
                        // zero sizeDelta then makes the rect match its anchors exactly.
                        lyui.transform.SetParent(uiobject.transform, false);
                        lyui.GetComponent<RectTransform>().sizeDelta = Vector2.zero;

                        // Below detail level 3 the label's shadow effect is removed;
                        // GetComponentInChildren returns a single Shadow, so only the first one
                        // found is destroyed.
                        if(GameMaster.instance.graphicsdetail < 3)
                        {
                            Destroy(lyui.GetComponentInChildren<UnityEngine.UI.Shadow>());
                        }
                        // When either gameplay flag is set the label stays in the scene and in the
                        // manager, but its script, texts and background image are switched off, so
                        // it neither draws nor updates.
                        if (GameMaster.instance.gameplayBit > 0 || GameMaster.instance.gameplayBitAlt > 0)
                        {
                            lyui.GetComponent<textonplayerui>().enabled = false;
                            lyui.transform.Find(StringTable.Instance.PlayerLabelName()).GetComponent<UnityEngine.UI.Text>().enabled = false;
                            lyui.transform.Find(StringTable.Instance.InfoTextName()).GetComponent<UnityEngine.UI.Text>().enabled = false;
                            lyui.GetComponent<UnityEngine.UI.Image>().enabled = false;
                        }
                        // Screen.dpi is 0 when the platform cannot report it, and that test comes
                        // first so no division by zero happens. Width over dpi is the width in
                        // inches: 1080 px at 400 dpi is 2.7 in, under 7, so the label is enlarged
                        // by 1.3 on x and y.
                        if(Screen.dpi != 0 && Screen.width/Screen.dpi < 7.0f)
                        {
                            lyui.transform.localScale = new Vector3(1.3f, 1.3f, 1);
                        }
                    }
                }
            }
            else
            {
                
                // Outside local multiplayer one label is made per rider, counting down from the
                // highest index.
                for (int o = (GameMaster.instance.GetNumberOfRiders() - 1); o >= 0; o--)
                {
                    if (GameMaster.instance.mobileMode == 0)
                    {
                        GameObject ly = (GameObject)Instantiate(Resources.Load(StringTable.Instance.PlayerLabelPrefab()), Vector3.zero, Quaternion.identity);
                        ly.name = StringTable.Instance.PlayerLabelName() + o;
                        // The legacy label hides its script, text and child texture under the same
                        // gameplay flags.
                        if (GameMaster.instance.gameplayBit > 0 || GameMaster.instance.gameplayBitAlt > 0)
                        {
                            ly.GetComponent<textonplayer>().enabled = false;
                            ly.GetComponent<GUIText>().enabled = false;
                            ly.GetComponentInChildren<GUITexture>().enabled = false;
                        }
                        
                    }
                    else
                    {
                        int dpiTE = Screen.width / 66;
                        int dpiPOS = Screen.width / 100;
                        GameObject lyui = (GameObject)Instantiate(Resources.Load(StringTable.Instance.PlayerLabelUIPrefab()), Vector3.zero, Quaternion.identity);
                        lyui.transform.Find(StringTable.Instance.InfoTextName()).GetComponent<RectTransform>().anchoredPosition = new Vector2(1.0f, -1.0f);
                        lyui.transform.Find(StringTable.Instance.InfoTextName()).GetComponent<UnityEngine.UI.Text>().fontSize = dpiTE;
                        lyui.transform.Find(StringTable.Instance.PlayerLabelName()).GetComponent<UnityEngine.UI.Text>().fontSize = dpiTE;
                        lyui.transform.Find(StringTable.Instance.PositionTextName()).GetComponent<UnityEngine.UI.Text>().fontSize = dpiPOS;

                        lyui.GetComponent<textonplayerui>().GMplayerindex = o;

                        pum.allUIPlayer[o].textoplayeruiscript = lyui.GetComponent<textonplayerui>();
                        pum.allUIPlayer[o].transformuiobj = lyui.transform;

                        lyui.name = StringTable.Instance.PlayerLabelName() + o;
                        lyui.transform.SetParent(uiobject.transform, false);
                        lyui.GetComponent<RectTransform>().sizeDelta = Vector2.zero;

                        if (GameMaster.instance.graphicsdetail < 3)
                        {
                            Destroy(lyui.GetComponentInChildren<UnityEngine.UI.Shadow>());
                        }

                        if (GameMaster.instance.gameplayBit > 0 || GameMaster.instance.gameplayBitAlt > 0)
                        {
                            lyui.GetComponent<textonplayerui>().enabled = false;
                            lyui.transform.Find(StringTable.Instance.PlayerLabelName()).GetComponent<UnityEngine.UI.Text>().enabled = false;
                            lyui.transform.Find(StringTable.Instance.InfoTextName()).GetComponent<UnityEngine.UI.Text>().enabled = false;
                            lyui.GetComponent<UnityEngine.UI.Image>().enabled = false;
                        }
                        if (Screen.dpi != 0 && Screen.width / Screen.dpi < 7.0f)
                        {
                            lyui.transform.localScale = new Vector3(1.3f, 1.3f, 1);
                        }
                    }
                }
            }
            // The local player's own label is created last and separately, named with its own
            // string instead of a slot number.
            if (GameMaster.instance.mobileMode == 0)
            {
                GameObject lyr = (GameObject)Instantiate(Resources.Load(StringTable.Instance.PlayerLabelPrefab()), Vector3.zero, Quaternion.identity);
                lyr.name = StringTable.Instance.LocalPlayerLabelName();
            }
            else
            {
                int dpiTE = Screen.width / 66;
                int dpiPOS = Screen.width / 100;
                GameObject lyuir = (GameObject)Instantiate(Resources.Load(StringTable.Instance.PlayerLabelUIPrefab()), Vector3.zero, Quaternion.identity);
                lyuir.transform.Find(StringTable.Instance.InfoTextName()).GetComponent<UnityEngine.UI.Text>().fontSize = dpiTE;
                lyuir.transform.Find(StringTable.Instance.PlayerLabelName()).GetComponent<UnityEngine.UI.Text>().fontSize = dpiTE;
                lyuir.transform.Find(StringTable.Instance.PositionTextName()).GetComponent<UnityEngine.UI.Text>().fontSize = dpiPOS;
                lyuir.transform.Find(StringTable.Instance.InfoTextName()).GetComponent<RectTransform>().anchoredPosition = new Vector2(1.0f, -1.0f);
                
                // A light blue background tint sets the local player's label apart from the
                // others.
                lyuir.GetComponent<UnityEngine.UI.Image>().color = new Color(0.5f, 0.7f, 1.0f);

                // -1 stands in place of a slot index, and this label is not stored in allUIPlayer.
                lyuir.GetComponent<textonplayerui>().GMplayerindex = -1;

                lyuir.name = StringTable.Instance.LocalPlayerLabelName();
                lyuir.transform.SetParent(uiobject.transform, false);
                lyuir.GetComponent<RectTransform>().sizeDelta = Vector2.zero;

                if (GameMaster.instance.graphicsdetail < 3)
                {
                    Destroy(lyuir.GetComponentInChildren<UnityEngine.UI.Shadow>());
                }
                if (Screen.dpi != 0 && Screen.width / Screen.dpi < 7.0f)
                {
                    lyuir.transform.localScale = new Vector3(1.3f, 1.3f, 1);
                }
            }
        }

        // Below detail level 2 every Shadow component found in the scene is destroyed, including
        // the label shadows created above; FindObjectsOfType returns only active objects.
        if(GameMaster.instance.graphicsdetail < 2)
        {
            UnityEngine.UI.Shadow[] ds = (UnityEngine.UI.Shadow[])FindObjectsOfType(typeof(UnityEngine.UI.Shadow));
            foreach (UnityEngine.UI.Shadow d in ds)
                Destroy(d);
        }
    }
    // Use this for initialization
    void Start()
    {
        // okstart is static, so it is cleared here; otherwise a value left over from an earlier
        // scene would make Update skip the bike spawn.
        okstart = false;
        // Keeps the device from dimming or sleeping during the race; the setting is written only
        // when it differs.
        if (Screen.sleepTimeout != SleepTimeout.NeverSleep)
        {
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
        }
        // Only when a player camera is shown; otherwise cs stays null and the spawned bike later
        // receives null as its cs.
        if (GameMaster.instance.showplayercam)
        {
            GameObject camObj = GameObject.Find(StringTable.Instance.CameraObjectName());
            cs = camObj != null ? camObj.GetComponent<ControlScript>() : null;
            // The camera object may not exist yet, so the lookup is retried 0.1 s later through
            // Invoke, using the method name held in StringTable.
            if (cs == null)
                Invoke(StringTable.Instance.CameraRetryMethodName() , 0.1f);
            else
                cs.PosicionarCamara(GameMaster.instance.playercamvisual);
        }
    }

    /// <summary>
    /// Repeats Start's camera lookup; while the ControlScript is still missing it schedules the
    /// named retry method again after 0.1 s, otherwise it positions the camera with the configured
    /// view.
    /// </summary>
    void T()
    {
        GameObject camObj = GameObject.Find(StringTable.Instance.CameraObjectName());
        cs = camObj != null ? camObj.GetComponent<ControlScript>() : null;
        if (cs == null)
            Invoke(StringTable.Instance.CameraRetryMethodName(), 0.1f);
        else
            cs.PosicionarCamara(GameMaster.instance.playercamvisual);
    }

    // Update is called once per frame
    void Update()
    {
        // Until the bike has been handled, each frame checks whether the intro allows it; once
        // okstart is set, the following frame disables this component.
        if (!okstart)
        {
            // Equivalent to GameIntro() && (!showplayercam || gameStart): without a player camera
            // the intro alone is enough, with one the game must also have started.
            if ((GameMaster.instance.GameIntro() && GameMaster.instance.showplayercam == false) ||
                (GameMaster.instance.GameIntro() && GameMaster.instance.showplayercam == true && GameMaster.instance.gameStart == true))
            {
                // Only in single-player sessions with local offline loading: the offline object is
                // destroyed and GameMaster is told through localoffload.
                if (GameMaster.instance.loadlocaloffline && GameMaster.instance.GetIndexlocalMultiplayer() == 0)
                {
                    Destroy(GameObject.Find(StringTable.Instance.OfflineObjectName()));
                    GameMaster.instance.localoffload = true;
                }

                // The first three conditions take the bike type from the network selection at
                // indexbikeselected; a shown player camera uses the type stored for slot pactual;
                // otherwise the character selection decides.
                if (GameMaster.instance.nsInitMotoenJuego)
                    Tipomoto = GameMaster.instance.GetBikesSelectednet(GameMaster.instance.indexbikeselected).bikeLoad;
                else if (GameMaster.instance.GetIndexlocalMultiplayer() > 0 && Network.isClient && GameMaster.instance.noncliente)
                    Tipomoto = GameMaster.instance.GetBikesSelectednet(GameMaster.instance.indexbikeselected).bikeLoad;
                else if (GameMaster.instance.GetIndexlocalMultiplayer() == 3 && GameMaster.instance.noncliente && GameMaster.instance.arbitro)
                    Tipomoto = GameMaster.instance.GetBikesSelectednet(GameMaster.instance.indexbikeselected).bikeLoad;
                else if (GameMaster.instance.showplayercam)
                    Tipomoto = GameMaster.instance.GetTipomoto(pactual);
                else
                    Tipomoto = GameMaster.instance.GetCharactersSelected();

                // Cases 1 to 6 follow the same pattern and differ only in the prefab loaded; any
                // other value matches no case and spawns or requests nothing.
                switch (Tipomoto)
                {
                    case 1:
                        // In local multiplayer this class does not create the bike itself: index 2
                        // calls 쿟 and any index other than 2 or 3 calls 쿆 on the networkController
                        // found by name, while index 3 does nothing here.
                        if (GameMaster.instance.GetIndexlocalMultiplayer() > 0)
                        {
                            if (GameMaster.instance.GetIndexlocalMultiplayer() == 2)
                            {
                                GameObject.Find(StringTable.Instance.NetworkControllerName()).GetComponent<networkController>().쿟();
                            }
                            else if (GameMaster.instance.GetIndexlocalMultiplayer() == 3)
                            {
                                //no hace nada porque ya se ha hecho la asignación
                            }
                            else
                            {
                                GameObject.Find(StringTable.Instance.NetworkControllerName()).GetComponent<networkController>().쿆();
                            }
                        }
                        else
                        {
                            // Single player: the chosen prefab is loaded from Resources and placed
                            // at GameMaster.posicionfuera with no rotation.
                            motojugador = (GameObject)Instantiate(Resources.Load(StringTable.Instance.BikePrefab1()), GameMaster.instance.posicionfuera, Quaternion.identity);
                        }
                        break;
                    case 2:
                        if (GameMaster.instance.GetIndexlocalMultiplayer() > 0)
                        {
                            if (GameMaster.instance.GetIndexlocalMultiplayer() == 2)
                            {
                                GameObject.Find(StringTable.Instance.NetworkControllerName()).GetComponent<networkController>().쿟();
                            }
                            else if (GameMaster.instance.GetIndexlocalMultiplayer() == 3)
                            {
                                //no hace nada porque ya se ha hecho la asignación
                            }
                            else
                            {
                                GameObject.Find(StringTable.Instance.NetworkControllerName()).GetComponent<networkController>().쿆();
                            }
                        }
                        else
                        {
                            motojugador = (GameObject)Instantiate(Resources.Load(StringTable.Instance.BikePrefab2()), GameMaster.instance.posicionfuera, Quaternion.identity);
                        }
                        break;
                    case 3:
                        if (GameMaster.instance.GetIndexlocalMultiplayer() > 0)
                        {
                            if (GameMaster.instance.GetIndexlocalMultiplayer() == 2)
                            {
                                GameObject.Find(StringTable.Instance.NetworkControllerName()).GetComponent<networkController>().쿟();
                            }
                            else if (GameMaster.instance.GetIndexlocalMultiplayer() == 3)
                            {
                                //no hace nada porque ya se ha hecho la asignación
                            }
                            else
                            {
                                GameObject.Find(StringTable.Instance.NetworkControllerName()).GetComponent<networkController>().쿆();
                            }
                        }
                        else
                        {
                            motojugador = (GameObject)Instantiate(Resources.Load(StringTable.Instance.BikePrefab3()), GameMaster.instance.posicionfuera, Quaternion.identity);
                        }
                        break;
                    case 4:
                        if (GameMaster.instance.GetIndexlocalMultiplayer() > 0)
                        {
                            if (GameMaster.instance.GetIndexlocalMultiplayer() == 2)
                            {
                                GameObject.Find(StringTable.Instance.NetworkControllerName()).GetComponent<networkController>().쿟();
                            }
                            else if (GameMaster.instance.GetIndexlocalMultiplayer() == 3)
                            {
                                //no hace nada porque ya se ha hecho la asignación
                            }
                            else
                            {
                                GameObject.Find(StringTable.Instance.NetworkControllerName()).GetComponent<networkController>().쿆();
                            }
                        }
                        else
                        {
                            motojugador = (GameObject)Instantiate(Resources.Load(StringTable.Instance.BikePrefab4()), GameMaster.instance.posicionfuera, Quaternion.identity);
                        }
                        break;
                    case 5:
                        if (GameMaster.instance.GetIndexlocalMultiplayer() > 0)
                        {
                            if (GameMaster.instance.GetIndexlocalMultiplayer() == 2)
                            {
                                GameObject.Find(StringTable.Instance.NetworkControllerName()).GetComponent<networkController>().쿟();
                            }
                            else if (GameMaster.instance.GetIndexlocalMultiplayer() == 3)
                            {
                                //no hace nada porque ya se ha hecho la asignación
                            }
                            else
                            {
                                GameObject.Find(StringTable.Instance.NetworkControllerName()).GetComponent<networkController>().쿆();
                            }
                        }
                        else
                        {
                            motojugador = (GameObject)Instantiate(Resources.Load(StringTable.Instance.BikePrefab5()), GameMaster.instance.posicionfuera, Quaternion.identity);
                        }
                        break;
                    case 6:
                        if (GameMaster.instance.GetIndexlocalMultiplayer() > 0)
                        {
                            if (GameMaster.instance.GetIndexlocalMultiplayer() == 2)
                            {
                                GameObject.Find(StringTable.Instance.NetworkControllerName()).GetComponent<networkController>().쿟();
                            }
                            else if (GameMaster.instance.GetIndexlocalMultiplayer() == 3)
                            {
                                //no hace nada porque ya se ha hecho la asignación
                            }
                            else
                            {
                                GameObject.Find(StringTable.Instance.NetworkControllerName()).GetComponent<networkController>().쿆();
                            }
                        }
                        else
                        {
                            motojugador = (GameObject)Instantiate(Resources.Load(StringTable.Instance.BikePrefab6()), GameMaster.instance.posicionfuera, Quaternion.identity);
                        }
                        break;
                }
                // Single player only: the new bike's ControlledMoto is registered with GameMaster
                // and given afz 1 and the camera's ControlScript; this relies on motojugador
                // having been set by one of the cases above.
                if (GameMaster.instance.GetIndexlocalMultiplayer() == 0)
                {
                    GameMaster.instance.aregistrarse(motojugador.GetComponent<ControlledMoto>());
                    motojugador.GetComponent<ControlledMoto>().afz = 1;
                    motojugador.GetComponent<ControlledMoto>().cs = cs;
                }

                // Marks the spawn as done and returns, so the bike is requested at most once per
                // scene.
                okstart = true;
                return;
            }
        }

        // Reached on the frame after the spawn; disabling stops all further Update calls.
        if (okstart)
        {
            enabled = false;
            return;
        }

    }

    /// <summary>
    /// Passes the selected bike's usedNumber and GameMaster's maximum pitch to the MotorController
    /// on motojugador, so motojugador must already hold the bike. The three network conditions
    /// match Update's bike-type choice; the fallback reads the local selection for the current
    /// player index.
    /// </summary>
    void EnviarSonidosMoto()
    {
        if (GameMaster.instance.nsInitMotoenJuego)
            motojugador.GetComponent<MotorController>().enviosonidos((ulong)GameMaster.instance.GetBikesSelectednet(GameMaster.instance.indexbikeselected).usedNumber, GameMaster.instance.Def_max_pitch());
        else if (GameMaster.instance.GetIndexlocalMultiplayer() > 0 && Network.isClient && GameMaster.instance.noncliente)
            motojugador.GetComponent<MotorController>().enviosonidos((ulong)GameMaster.instance.GetBikesSelectednet(GameMaster.instance.indexbikeselected).usedNumber, GameMaster.instance.Def_max_pitch());
        else if (GameMaster.instance.GetIndexlocalMultiplayer() == 3 && GameMaster.instance.noncliente && GameMaster.instance.arbitro)
            motojugador.GetComponent<MotorController>().enviosonidos((ulong)GameMaster.instance.GetBikesSelectednet(GameMaster.instance.indexbikeselected).usedNumber, GameMaster.instance.Def_max_pitch());
        else
            motojugador.GetComponent<MotorController>().enviosonidos((ulong)GameMaster.instance.GetBikesSelectedlocal(GameMaster.instance.GetIndexPlayer()).usedNumber, GameMaster.instance.Def_max_pitch());
    }

}
