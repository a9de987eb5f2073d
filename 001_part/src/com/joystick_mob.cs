/*
 * Configures a vehicle MonoBehaviour. It converts physics speed into displayed speed, derives
 * per-gear acceleration from torqueCurve, and builds WheelCollider child objects whose friction
 * depends on whether the wheel is front or rear. It also prepares the cone, mini-display and
 * character animation states. Setting up those animations is deferred: T waits for
 * gameManager.isLoaded and for each Animation component, and reschedules work through Invoke until
 * they exist, then hands off to r if any character clip is still missing. T and r end the same
 * way: they set m_bAnimInitialized and m_bReady and, when controlMode is 1, set up the main view
 * and position the mini camera viewport.
 */
using UnityEngine;
using GameStrings;
using System;

namespace com
{
	public partial class joystick_mob : MonoBehaviour
	{
		/// <summary>
		/// Scale used by getvelocity and getoffRdSpd to turn physics speed into displayed speed, so
		/// 20 units per second becomes 90.
		/// </summary>
		private const float meter_to_pix = 4.5f;
		
		public bool			blMobType;
		
		public byte			carType;
		
		public GameObject	mob_biped;
		
		public bool			blInCity;
		
		public bool			blInRace;
		
		private GameObject	yingze;
		
		private GameObject	ren_bd_ride;
		
		private GameObject	ren_bd_limb;
		
		private GameObject	gbs_xiaoche;
		
		private GameObject	tester;
		
		private Canvas		m_canvas;
		
		public GameObject	car_for_bipedrider;
		
		public byte			a3_m00;
		public int			cockpitType;
		public Vector3		cockpitOffset;
		public float		cockpitScale;
		public LODobject			main_c2;
		public LODobject			ndl_c2;
		public LODobject			panel_c2;
		public LODobject			body_c2;
		public LODobjectSkinned	steer_c2;
		public LODobject			ctrl_c2;
		
		public float		mob_mass;
		public float		Durability;
		public float		m_rpm;
		public Vector3		m_repeatRollVel;
		private cloudsystem	my_cloudsystem;
		public	Vector3		impactPoint;
		public	float		m_impact;
		public	float		m_hardLandingTimer;
		
		private GameObject	CLK_hitgun;
		private GameObject	gunShell;
		
		public bool m_blHasBeenShot;
		
		public bool m_blHasBeenDead;
		
		public bool	bNitroFX;
		public bool	m_bDead;
		
		public byte	m_driveMode;
		public bool	m_bReady;
		public bool	inrepeatroll;
		
		public	int	m_nootropicID;
		public bool	cancelskid;
		private int	m_cockpitLevel;
		
		public	float		ini_mob_mass;
		public	float		ini_Durability;
		public	float		soundofHit;
		public	float		ExplodeForce;
		private Vector3		m_lastPosition;
		private Vector3		m_lastVelocity;
		public	float		rollSpeed;
		public GameObject	shadowObject;
		public GameObject	charShadowObject;
		private GameObject	nitroObject;
		private ParticleEmitter		nitroEmitter;
		private ParticleAnimator	nitroAnimator;
		private ParticleEmitter		smokeEmitter;
		private ParticleAnimator	smokeAnimator;
		private ParticleEmitter		sparkEmitter;
		public	PlaneShadows	miniShadow;
		public	PlaneShadows	miniShadow4charater;
		
		private AudioClip	brakeClip;
		private AudioSource	brakeSnd;
		public byte	m_showpg;
		public byte	m_PGorder;
		public ushort	shipUID;
		public mob_status	m_status;
		private STATUS[]	status_c2;
		private STATUS[]	status_c3;
		public	float	m_sideStatus;
		public	float	m_sideStatus_w;
		private float	m_status_throt;
		public float	deltaSpeed;
		private float	m_sideStatus_z;
		public bool		b_inputlocked;
		public float	count4touchground;
		public float	m_mobSpeed;
		public float	m_moboldSpeed;
		public float	posscaleX;
		public float	deltaAccx;
		public bool		blspeedStatus;
		
		public Transform	mob_cockpit;
		public Transform	position0P;
		public Transform	position3rdP;
		public Transform	position3rdP_r;
		public Transform	position3rdP_b;
		public Transform	position4c;
		public Transform	position4c_r;
		public Transform	handleLeft;
		public Transform	handleRight;
		public Mesh			mesh0;
		public Mesh			mesh1;
		public Mesh			mLimb;
		
		private float		m_moveSpeed;
		
		private Vector3		m_jumpVelocity;
		
		private float		m_changetime;
		
		private float		m_vy;
		
		private float		sliptime;
		
		private float		m_addspeed;
		
		/// <summary>
		/// Hold the forward and sideways friction curves of the last rear wheel built in initWheel;
		/// front wheels never write them.
		/// </summary>
		private WheelFrictionCurve	WheelSideFric;
		private WheelFrictionCurve	WheelFric;
		
		public int			m_mobGear;
		
		public AudioSource	windSnd;
		public AudioSource	engineSnd;
		public AudioSource	engineSnd2;
		public AudioSource	engineSnd3;
		public AudioClip	hitClip;
		private float		m_engineVolume;
		public AudioClip[]	effectClips;
		private float		rotorPitch;
		public byte			m_gearShiftState;
		private float		gowildtimer;
		public	float		dirtSpeed;
		private float		nitroremain;
		private int			m_delay4brk;
		private float		GroundResistance;
		public bool			m_isAI;
		public bool			blInputEffective;
		public bool			m_3rdPersonAngle;
		private bool		m_blBound;
		private Vector3		m_LookAtPoint;
		public sbyte		m_turnDirection;
		public bool			m_bOnGround;
		public float		m_gravity;
		private bool		maincharHitPlayer;
		public bool			playerHitMaincar;
		private float		deltatime1;
		public float		joystickAcc;
		private int			m_upDownFrameContinued;
		private int			m_upDownFramePrev;
		private int			m_maxHP;
		private int			m_initialGearMaxRPM;
		private float		m_horizon;
		private int			m_framelockcountdown;
		private int			m_startFrame;
		private float		m_leftrightDistance;
		private bool		blneedrefreshcharmodel;
		private bool		bUpdatedone;
		public byte			m_freeRotFlag;
		private float		tmr4displaycharmodel;
		private float		tmr4hidecharmodel;
		private float		m_speedforRadar;
		public int			framelocked;
		public float		thr;
		private bool		bNeedInitHudLite;
		public int			charColliderState;
		public bool			m_bExploded;
		private int			m_frameCounter;
		private byte		m_turnState;
		public float		m_obliquity;
		public int			engineSnd2_deltaF;
		public int			engineSnd3_deltaF;
		public SmoothFollow	mainCamFollow;
		public SmoothFollow	miniCamFollow;
		public Skidmarks	skidmarks;
		public Skidmarks	skidmarksSmoke;
		public Skidmarks	skidmarksDirt;
		/// <summary>
		/// Value 1 enables the finish marker in race modes 1 and 3, the cone and mini animations,
		/// and the camera setup in T and r. Value 0 combined with game mode 15 puts wheel colliders
		/// on layer 23 instead of 10.
		/// </summary>
		public int			controlMode;
		public int			vehicleID;
		public byte			entityID;
		private int			m_hitCount;
		public byte			gearCount;
		public Transform	charcenset;
		private Transform	ghoub;
		private Transform	vghb;
		public Rigidbody	referPoint;
		public Transform	PointIK;
		
		public Finish					finish;
		public Transform				vcone;
		public Transform				speedcone;
		public Transform				mini_f501;
		private AnimationState			idleAnim;
		private AnimationState			idleAnim2;
		private AnimationState			idleAnim3;
		private AnimationState			idleAnim4;
		private AnimationState			idleAnim_r;
		private AnimationState			idleAnim2_r;
		public Transform				charModel;
		public Transform				charBody;
		private SkinnedMeshRenderer		charSkin;
		public Transform				maleGun;
		private AnimationState			walkAnim;
		private AnimationState			aimingAnim;
		public AnimationState			standAnim;
		private AnimationState			charIdleAnim;
		public GameObject				combuy;
		public Vector3					combuy_posorg;
		public Vector3					combuy_posorgY;
		public Vector3					combuy_scaleorg;
		
		public int						nHaveAlreadyShootTimes;
		
		public float	m_smgnulightA;
		public byte		m_showHud;
		private float	m_smgnulightTimer;
		public luzfalsa	nitrolight;
		public luzfalsa	nitrolight_4c;
		public GameManager		gameManager;
		private UnityEngine.UI.RawImage	m_imgRadar;
		
		protected mobWheel[]			m_wheels;
		
		private UnityEngine.UI.Text		debugtext0;
		private UnityEngine.UI.Text		debugtext1;
		private UnityEngine.UI.Text		debugtext2;
		private UnityEngine.UI.Text		m_devdebugtext3;
		private UnityEngine.UI.Text		m_devdebugtext4;
		private UnityEngine.UI.Text		m_devdebugtext5;
		public Transform				m_LookAtTarget;
		public Transform				m_HLookAtTarget;
		public Transform				m_NLookAtTarget;
		
		private cronometro	cn;
		private int			nCarCountdown;
		private int			fullcarcountdown;
		private bool		m_bCarInititialied;
		public bool			m_bAnimInitialized;
		private Vector3		m_centerOfMass;
		private float		m_dead4radarTimer;
		private float		m_turnTimer;
		private float		m_slideTimer;
		private float		m_boostTimer;
		private float		m_landTimer;
		public bool			m_bDrifting;
		public float		m_mobOffset4barrelDir;
		public byte			m_nitroLevel;
		public byte			m_nitroCount;
		private GameObject	waitingRPidle;
		private float[]		m_charModeAlpha;
		private float		timer4Acompensation;
		public byte			m_cameraMode;
		private float		m_sideStatus_speed;
		private bool		m_blSideStatusHigh;
		private int[]		m_mobStatus;
		private int			m_hitFront;
		private int			m_hitBack;
		private int			m_hitLeft;
		private int			m_hitRight;
		private float		m_soundTimer;
		public byte			m_gearShiftMode;
		public int			m_nitroScore;
		public int			m_driftScore;
		public int			m_crashScore;
		public float		m_obliquityTarget;
		private int			m_lastGear;
		private int			m_nextGear;
		public int			m_startupFrame;
		private float		m_carbonTimer;
		private int			m_lockFrame;
		private float		m_gearTimer;
		private int			m_contactFrame0;
		private int			m_contactFrame1;
		private int			m_contactFrame2;
		private float		m_contactTimer0;
		private float		m_contactTimer1;
		public MobRecorder	recorder;
		private joystick_mob[]	m_otherMobs;
		private Quaternion	m_qr;
		public Vector3		m_jump;
		public float		m_jumpPower;
		public Vector3		m_noclipPos;
		private byte		m_jumpState;
		private float		m_jumpTimer0;
		private float		m_jumpTimer1;
		private float		m_jumpTimer2;
		private int			m_jumpFrame;
		private bool		m_bJumpReady;
		private int			m_landFrame;
		private float		m_landDelay;
		private byte		m_soundState0;
		private byte		m_soundState1;
		
		private static Action<bool> onSoundChange;
		private static Action<bool> onMusicChange;
		private static Action<bool> onNitroChange;
		private static Action<bool> onViewChange;
		private static Action<bool> onPauseChange;
		
		public bool bAimAsCamera = true;
		public float m_damageScale = 1f;
		public float m_lastHitTime = -99999f;
		public float m_hitInterval = 0.05f;
		private byte m_entityLimit = 10;
		/// <summary>
		/// Highest vehicleID that still gets the cone and mini animations when controlMode isn't 1
		/// and m_cockpitLevel is above zero.
		/// </summary>
		private byte m_cockpitEntityLimit = 9;
		/// <summary>
		/// Front wheels take the negation of this as origY instead of their measured local height.
		/// </summary>
		public float offset4rdvd = 0.5695801f;
		public float m_hitForce = 1500f;
		public bool m_bSoundOn = true;
		public float m_brakeFactor = 0.6f;
		public int m_brakeFrames = 10;
		public float m_dampX = 0.7f;
		public float m_dampY = 0.7f;
		public float m_dampZ = 0.7f;
		public float m_maxSpeed = 350f;
		/// <summary>
		/// Torque against RPM, a straight line from 5000 at 0 down to 0 at 8000, so Evaluate(4000)
		/// gives 2500; newGear reads it.
		/// </summary>
		public AnimationCurve torqueCurve = AnimationCurve.Linear(0f, 5000f, 8000f, 0f);
		private float m_seatY = -0.4f;
		private float m_seatZ = -0.56f;
		private float m_handX = 0.18f;
		private float m_handY = -0.15f;
		private float m_steerAngle = 165f;
		public float wheelRadius = 0.26f;
		public float suspensionRange = 0.2f;
		public float springRatio = 0.2f;
		public float damperRatio = 2f;
		public float minSlip = 0.01f;
		public float maxSlip = 0.25f;
		public float torqueScale = 150f;
		public float maxBrakeTorque = 2000f;
		public float downForce = 1.7f;
		public float antiRoll = 3f;
		public Vector3 centerOfMassOffset = new Vector3(0f, -0.25f, 0f);
		public Vector3 cockpitViewOffset = new Vector3(0f, 0.3f, 1.3f);
		private int m_smoothFrames = 2;
		public Vector3 nudgeForward = new Vector3(0f, 0f, 0.01f);
		private Vector3 m_nudgeUp = new Vector3(0f, 0.01f, 0f);
		private int m_minPitchAngle = 30;
		private int m_maxPitchAngle = 330;
		private int m_pitchStep = 30;
		public float tiltLimit = 30f;
		public wheeltypes driveType = wheeltypes.front;
		public float motorTorque = 500f;
		/// <summary>
		/// Friction stiffness values: the 0 variants go to front wheels and the 1 variants to rear
		/// wheels, for the forward and sideways curves respectively.
		/// </summary>
		public float m_wheelFric0 = 0.15f;
		public float m_wheelFric1 = 0.15f;
		public float m_wheelSideFric0 = 0.03f;
		public float m_wheelSideFric1 = 0.015f;
		/// <summary>
		/// Per-gear multipliers for newGear, indexed by gear number.
		/// </summary>
		public float[] m_breakscale = new float[]{-10.0f,9.0f,6.0f,4.5f,3.0f,2.5f};
		public float minRPM = 500f;
		public float idleRPM = 1000f;
		public float maxRPM = 7000f;
		public float shiftRPM = 6500f;
		public float gearShiftTime = 0.5f;
		public float m_nitroDuration = 3f;
		public int m_maxLevel = 99;
		/// <summary>
		/// Appended as text to each character clip name looked up in T, so with 2 every looked-up
		/// name ends in "2".
		/// </summary>
		private byte m_animSuffix = 2;
		private int m_lastColliderState = -4;
		public float nitroForce = 500f;
		public float jumpForce = 350f;
		public float flySpeed = 8f;
		public float maxFlySpeed = 16f;
		public float boostForce = 1000f;
		public float maxBoostForce = 10000f;
		public float crashForce = 60000f;
		public float recoverTime = 5f;
		private float m_explodeForce = 20000f;
		private int m_explodeFrames = 10;
		private Transform[] m_trailPoints = new Transform[11];
		private byte automaticGear0 = 1; 
		private float automaticTimeC = 1.1f;
		public byte m_hudMode = 1;
		public float m_smoothIn = 0.008f;
		public float m_smoothOut = 0.992f;
		public bool showWheels = true;
		public bool showShadow = true;
		public bool showEffects = true;
		private Color[] m_normalColors = new Color[5];
		private Color[] m_hitColors = new Color[5];
		public bool m_bFirstFrame = true;
		public int m_viewMode = 1;
		public int m_lodMain = 2;
		public int m_lodPanel = 2;
		public int m_lodWheel = 1;
		private int m_shakeFrames = 4;
		public int m_shakeLimit = 99;
		private Vector3 m_headPos = new Vector3(0f, 0.92f, 0.66f);
		private Vector3 m_lookOffset = new Vector3(0f, 0f, 1.1f);
		public Vector3 headPosStand = new Vector3(0f, 0.92f, 0.66f);
		public Vector3 headPosSit = new Vector3(0f, 0.6f, 1.22f);
		public Vector3 headPosDrive = new Vector3(0f, 0.6f, 1.3f);
		private bool m_bNeedInit = true;
		public int[] m_hitCounts = new int[8];
		private Quaternion[] m_trailRotations = new Quaternion[]{Quaternion.identity, Quaternion.identity, Quaternion.identity, Quaternion.identity, Quaternion.identity, Quaternion.identity, Quaternion.identity, Quaternion.identity, Quaternion.identity, Quaternion.identity, Quaternion.identity};
		private int m_lastTrigger0 = -1;
		private int m_lastTrigger1 = -1;
		private int m_lastTrigger2 = -1;
		private Vector3 m_lastContact = Vector3.zero;
		public byte automaticGearMode = 1;
		private byte m_lastGearIndex = 99;
		public byte m_jumpCount = 1;
		private float m_nearestDistance = 999f;
		private float m_radarRange = 40f;
		
		public void Init()
		{
		}
		
		public void Init(ushort _shipUID, int _mobType, int _carType)
		{
		}
		
		public void Init(int _carType)
		{
		}
		
		public void reini()
		{
		}
		
		#region getter && setters
		
		public float getvelocity()
		{
			// Scales deltaSpeed, which is kept elsewhere in the class, rather than reading the
			// rigidbody.
			return deltaSpeed * meter_to_pix;
		}
		
		public float getoffRdSpd()
		{
			// Uses the full 3D rigidbody velocity, so vertical motion while airborne counts toward
			// the result too.
			return rigidbody.velocity.magnitude * meter_to_pix;
		}
		
		public int getGear()
		{
			return m_mobGear;
		}
		
		public float getDirt()
		{
			return dirtSpeed;
		}
		
		public bool isMainCharWindsndPlaying()
		{
			// Gives false both when no wind source is assigned and when it is assigned but
			// stopped.
			if(null != windSnd && windSnd.isPlaying)
				return true;
			return false;
		}
		
		public float getRotorPitch()
		{
			return rotorPitch;
		}
		public void setRotorPitch(float _rotorPitch)
		{
			rotorPitch = _rotorPitch;
		}
		
		#endregion
		//计算定制档位加速度。
		private float newGear(int _gear, float  _backUp)
		{
			float b;
			// Gear 0 returns the unscaled value, so m_breakscale[0] is never read here; other
			// gears multiply by their entry.
			if (_gear == 0)
			{
				// Torque at _backUp is scaled by torqueScale and divided by shiftRPM and 30: with
				// defaults and _backUp 4000 that is 2500 * 150 / 6500 / 30, about 1.92.
				b = torqueCurve.Evaluate(_backUp) * torqueScale / shiftRPM / 30.0f;
			}
			else
			{
				// In gear 1 the same input gives about 1.92 * 9 = 17.3; _gear must lie from 1 to 5
				// to stay inside m_breakscale.
				b = torqueCurve.Evaluate(_backUp) * torqueScale / shiftRPM / 30.0f * m_breakscale[_gear];
			}
			return b;
		}
		
		/// <summary>
		/// Creates a child GameObject carrying a WheelCollider at the visual wheel's position and
		/// rotation, links both in a new mobWheel, and records the steering limit, type and
		/// friction; a null _wheel throws before anything is created.
		/// </summary>
		private mobWheel initWheel(Transform _wheel, float _offset, wheeltypes _wheelType)
		{
			if (_wheel == null)
			{
				throw new System.Exception(StringTable.Current.WheelNullError());
			}
			mobWheel _colliderWheel = new mobWheel();
			GameObject _scanner_2 = new GameObject(StringTable.Current.WheelObjectName());
			// Layer 23 is used only when controlMode is 0 and the game mode is 15; every other
			// case gets layer 10.
			if(controlMode == 0 && gameManager.GetGameMode() == 15)
			{
				_scanner_2.layer = 23;
			}
			else
				_scanner_2.layer = 10;
			// Parenting comes first, so the world position copied next leaves a localPosition
			// relative to this vehicle, which rear wheels read below as origY.
			_scanner_2.transform.parent = base.transform;
			_scanner_2.transform.position = _wheel.position;
			_scanner_2.transform.rotation = _wheel.rotation;
			WheelCollider	wheelcollider = (WheelCollider)_scanner_2.AddComponent(typeof(WheelCollider));
			// The collider starts with no drive torque.
			wheelcollider.motorTorque = 0;
			_colliderWheel.com_car = _wheel;
			_colliderWheel.wheel = _scanner_2;
			_colliderWheel.collider = wheelcollider;
			if (_wheelType == wheeltypes.front)
			{
				// Front wheels get a fixed rest height from offset4rdvd, -0.5695801 by default,
				// whatever their actual placement.
				_colliderWheel.origY = -offset4rdvd;
			}
			else
			{
				_colliderWheel.origY = _scanner_2.transform.localPosition.y;
			}
			// _offset is stored as the wheel's maximum angle.
			_colliderWheel.m_maxAngle = _offset;
			_colliderWheel.type = _wheelType;
			// WheelFrictionCurve is a struct, so the edited copy has to be assigned back to the
			// collider before the new stiffness takes effect.
			WheelFrictionCurve a = wheelcollider.forwardFriction;
			a.stiffness = _wheelType == wheeltypes.front ? m_wheelFric0 : m_wheelFric1;
			wheelcollider.forwardFriction = a;
			if (_wheelType != wheeltypes.front)
			{
				// Each rear wheel overwrites WheelFric, so with several rear wheels it ends up
				// holding the last one's curve.
				WheelFric = a;
			}
			a = wheelcollider.sidewaysFriction;
			a.stiffness = _wheelType == wheeltypes.front ? m_wheelSideFric0 : m_wheelSideFric1;
			wheelcollider.sidewaysFriction = a;
			if (_wheelType != wheeltypes.front)
			{
				WheelSideFric = a;
			}
			return _colliderWheel;
		}
		
		/// <summary>
		/// Prepares the finish reference and animation states in stages. Each early return
		/// schedules the method named by InitMethodName and stops, so nothing after the failing
		/// step runs in this call.
		/// </summary>
		private void T()
		{
			// Nothing is looked up until the game manager has loaded; this is checked again every
			// 0.1 s.
			if(!gameManager.isLoaded)
			{
				Invoke(StringTable.Current.InitMethodName(), 0.1f);
				return;
			}
			finish = GameObject.Find(StringTable.Current.FinishObjectName()).GetComponent<Finish>();
			if(controlMode == 1)
			{
				if(gameManager.GetRaceMode() == 1 || gameManager.GetRaceMode() == 3)
				{
					finish.markObject.active = true;
				}
			}
			// Cone and mini animations are set up for controlMode 1, or otherwise when
			// m_cockpitLevel is positive and vehicleID is at most m_cockpitEntityLimit, which is
			// 9.
			if(controlMode == 1 || (m_cockpitLevel > 0 && vehicleID <= m_cockpitEntityLimit))
			{
				Animation _coneAnim = speedcone.GetComponent<Animation>();
				if(_coneAnim == null)
				{
					Invoke(StringTable.Current.InitMethodName(), 0.5f);
					return;
				}
				// Speed 0 stops each state from advancing on its own. Different layers with Blend
				// mode let the two cone clips apply together on layers 0 and 1.
				idleAnim = _coneAnim.animation[StringTable.Current.ConeAnim0()];
				if(idleAnim != null)
				{
					idleAnim.speed = 0f;
					idleAnim.layer = 0;
					idleAnim.blendMode = AnimationBlendMode.Blend;
				}
				idleAnim3 = _coneAnim.animation[StringTable.Current.ConeAnim1()];
				if(idleAnim3 != null)
				{
					idleAnim3.speed = 0f;
					idleAnim3.layer = 1;
					idleAnim3.blendMode = AnimationBlendMode.Blend;
				}
				
				// The mini model carries four clips on layers 0 to 3; a missing Animation
				// component schedules another call after 0.5 s.
				Animation _miniAnim = mini_f501.GetComponent<Animation>();
				if(_miniAnim == null)
				{
					Invoke(StringTable.Current.InitMethodName(), 0.5f);
					return;
				}
				idleAnim2 = _miniAnim.animation[StringTable.Current.MiniAnim0()];
				if(idleAnim2 != null)
				{
					idleAnim2.speed = 0f;
					idleAnim2.layer = 0;
					idleAnim2.blendMode = AnimationBlendMode.Blend;
				}
				idleAnim4 = _miniAnim.animation[StringTable.Current.MiniAnim1()];
				if(idleAnim4 != null)
				{
					idleAnim4.speed = 0f;
					idleAnim4.layer = 1;
					idleAnim4.blendMode = AnimationBlendMode.Blend;
				}
				idleAnim_r = _miniAnim.animation[StringTable.Current.MiniAnim2()];
				if(idleAnim_r != null)
				{
					idleAnim_r.speed = 0f;
					idleAnim_r.layer = 2;
					idleAnim_r.blendMode = AnimationBlendMode.Blend;
				}
				idleAnim2_r = _miniAnim.animation[StringTable.Current.MiniAnim3()];
				if(idleAnim2_r != null)
				{
					idleAnim2_r.speed = 0f;
					idleAnim2_r.layer = 3;
					idleAnim2_r.blendMode = AnimationBlendMode.Blend;
				}
			}
			
			// Character clips are required for every vehicle, not only for those given cone
			// animations.
			Animation _charAnim = charModel.GetComponent<Animation>();
			if(_charAnim == null)
			{
				Invoke(StringTable.Current.InitMethodName(), 0.5f);
				return;
			}
			standAnim = _charAnim.animation[StringTable.Current.CharStandAnim() + m_animSuffix];
			if(standAnim != null)
			{
				standAnim.speed = 0f;
				standAnim.layer = 0;
				standAnim.blendMode = AnimationBlendMode.Blend;
			}
			charIdleAnim = _charAnim.animation[StringTable.Current.CharIdleAnim() + m_animSuffix];
			if(charIdleAnim != null)
			{
				charIdleAnim.speed = 0f;
				charIdleAnim.layer = 0;
				charIdleAnim.blendMode = AnimationBlendMode.Blend;
			}
			walkAnim = _charAnim.animation[StringTable.Current.CharWalkAnim() + m_animSuffix];
			if(walkAnim != null)
			{
				// AddMixingTransform limits walk and aim to maleGun and its children, so on layer
				// 1 they override only that part of the layer-0 stand or idle pose.
				walkAnim.AddMixingTransform(maleGun);
				walkAnim.blendMode = AnimationBlendMode.Blend;
				walkAnim.layer = 1;
				walkAnim.speed = 0f;
			}
			aimingAnim = _charAnim.animation[StringTable.Current.CharAimAnim() + m_animSuffix];
			if(aimingAnim != null)
			{
				aimingAnim.blendMode = AnimationBlendMode.Blend;
				aimingAnim.layer = 1;
				aimingAnim.speed = 0f;
				aimingAnim.AddMixingTransform(maleGun);
			}
			// If any of the four character states is missing, r takes over instead of finishing
			// here.
			if(standAnim == null || charIdleAnim == null || walkAnim == null || aimingAnim == null)
			{
				r();
				return;
			}
			// Both flags are set only after all four character states have been found.
			m_bAnimInitialized = true;
			m_bReady = true;
			if(controlMode == 1)
			{
				SetupMainView();
				if(!gameManager.isMiniViewHidden)
				{
					miniCamFollow = GameObject.Find(StringTable.Current.MiniCameraName()).GetComponent<SmoothFollow>();
					// The stored mini view position is in gameManager's reference resolution;
					// dividing by screenWidth / Screen.width converts it to real pixels, so x 100
					// at a reference width of 1280 becomes 200 on a 2560 screen.
					Vector2 _viewPos = gameManager.GetMiniViewPos();
					float _scaleW = (float)global::쿇.퀞.쿝().baj / (float)Screen.width;
					float _scaleH = (float)global::쿇.퀞.쿝().bak / (float)Screen.height;
					_viewPos.x /= _scaleW;
					_viewPos.y /= _scaleH;
					// The viewport origin is bottom-left, so y subtracts the top offset plus the
					// 0.4 height. A top offset of 72 px on a 1440 px screen gives 1 - (72 + 576) /
					// 1440 = 0.55, a rect spanning 0.55 to 0.95 in height and 0.15 in width.
					Rect _viewRect = new Rect(_viewPos.x / Screen.width, 1f - (_viewPos.y + Screen.height * 0.4f) / Screen.height, 0.15f, 0.4f);
					GameObject.Find(StringTable.Current.MiniCameraName()).GetComponent<Camera>().rect = _viewRect;
				}
			}
		}
		
		/// <summary>
		/// Applies the character-clip settings again to the states T stored, without looking any
		/// clip up again, so it completes only if all four are already non-null. Otherwise it
		/// schedules the method named by RetryMethodName after 0.5 s.
		/// </summary>
		private void r()
		{
			if(standAnim != null)
			{
				standAnim.speed = 0f;
				standAnim.layer = 0;
				standAnim.blendMode = AnimationBlendMode.Blend;
			}
			if(charIdleAnim != null)
			{
				charIdleAnim.speed = 0f;
				charIdleAnim.layer = 0;
				charIdleAnim.blendMode = AnimationBlendMode.Blend;
			}
			if(walkAnim != null)
			{
				walkAnim.AddMixingTransform(maleGun);
				walkAnim.blendMode = AnimationBlendMode.Blend;
				walkAnim.layer = 1;
				walkAnim.speed = 0f;
			}
			if(aimingAnim != null)
			{
				aimingAnim.blendMode = AnimationBlendMode.Blend;
				aimingAnim.layer = 1;
				aimingAnim.speed = 0f;
				aimingAnim.AddMixingTransform(maleGun);
			}
			if(standAnim == null || charIdleAnim == null || walkAnim == null || aimingAnim == null)
			{
				Invoke(StringTable.Current.RetryMethodName(), 0.5f);
				return;
			}
			m_bAnimInitialized = true;
			m_bReady = true;
			// Like T, only controlMode 1 sets up the main view and places the mini camera
			// viewport, using the same pixel and viewport arithmetic.
			if(controlMode == 1)
			{
				SetupMainView();
				if(!gameManager.isMiniViewHidden)
				{
					miniCamFollow = GameObject.Find(StringTable.Current.MiniCameraName()).GetComponent<SmoothFollow>();
					Vector2 _viewPos = gameManager.GetMiniViewPos();
					float _scaleW = (float)global::쿇.퀞.쿝().baj / (float)Screen.width;
					float _scaleH = (float)global::쿇.퀞.쿝().bak / (float)Screen.height;
					_viewPos.x /= _scaleW;
					_viewPos.y /= _scaleH;
					Rect _viewRect = new Rect(_viewPos.x / Screen.width, 1f - (_viewPos.y + Screen.height * 0.4f) / Screen.height, 0.15f, 0.4f);
					GameObject.Find(StringTable.Current.MiniCameraName()).GetComponent<Camera>().rect = _viewRect;
				}
			}
		}
		
		/// <summary>
		/// Hides the rider car only when gameManager.hideRiderCar is set; ShowRiderCar below
		/// reactivates it with no such check.
		/// </summary>
		public void HideRiderCar()
		{
			if(car_for_bipedrider != null && gameManager.hideRiderCar)
			{
				car_for_bipedrider.active = false;
			}
		}
		
		public void ShowRiderCar()
		{
			if(car_for_bipedrider != null)
			{
				car_for_bipedrider.active = true;
			}
		}

		/// <summary>
		/// Points the main camera's chase follower at this vehicle (the mini camera is placed by T and r).
		/// </summary>
		private void SetupMainView()
		{
			mainCamFollow = Camera.main.GetComponent<SmoothFollow>();
			if(mainCamFollow != null)
				mainCamFollow.asb = transform;
		}
	}
}
