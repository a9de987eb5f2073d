/*
 * Sets up the persistent game controller at launch. Awake calls StartUp for device, screen and
 * save-file state, then reads saved settings and screen-based layout positions from PlayerPrefs;
 * Unity calls Start later for the Android-side work. Start reads the package name, installer state
 * and signing certificate through JNI and runs the native query checks, raising isHackCheck or
 * hackCheck when a result does not match its expected value. It also sets up Google Play Games
 * sign-in and reports unlocked achievements. 함수11, 함수13 and 함수14 each map their own set of map
 * numbers to an attack sound and boss flag, and StartGame and LoadScene switch scenes.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
using System;

namespace 쿇{
	public partial class 퀞 : MonoBehaviour
	{
		// Fields and helpers of the other game that Start/Awake below also use; none of them has a counterpart in 퀞.
		string sPackageName, sPackageCurrent, sAttackSound, sRouterDNS;
		int iPreviousDay, iDeleteAD, iMaxComboCount, multyImageAmount, multyImageAmountInit, bgmClipNumber, bMapNumber, gameScore, gameIndex, 기준터치폭x;
		float 기준터치폭, 기준픽셀, hudEffectOpacityInit, bSpeedTime;
		byte LowGraphic, iAntialiasing, iAchievement1, iAchievement2, iStageClear1, iStageClear2, iHpNum, iGaugeAmount;
		byte[] dieMaskHP, NormalMaskHP, noSensiMaskHP;
		bool isGooglePlayGame, isHackCheck, hackCheck, getBool, multyImage, bBossMap, bBossEnd, escBack, audioPlaying, 패스1;
		bool hgzzk, hgzzj, hgzzi, hgzzh, hgzzg, hgzzf, hgzzzk, hgzzzj;
		bool Achievementbool1, Achievementbool2, Achievementbool3, Achievementbool4, Achievementbool5, Achievementbool6, Achievementbool7;
		bool Achievementbool8, Achievementbool9, Achievementbool10, Achievementbool11, Achievementbool12, Achievementbool13, Achievementbool14;
		bool Achievementbool15, Achievementbool16, Achievementbool17, Achievementbool18, Achievementbool19, Achievementbool20, Achievementbool21;
		bool Achievementbool22, Achievementbool23, Achievementbool24, Achievementbool25;
		메뉴클래스 메뉴이름;
		messageSender 후원계좌;

		void FIRST_START(bool value)
		{
		}

		/// <summary>
		/// Passes both strings straight to the two-argument 쿇 overload; Start uses it with bid as
		/// the key, so bid must be set before any call.
		/// </summary>
		string EncodeWithKey(string text, string key)
		{
			return 쿇(text, key);
		}

		// Start-up of the game state: what nothing else sets. Runs first in Awake.
		void StartUp()
		{
			// Stored before anything else so other code can reach this instance, and
			// DontDestroyOnLoad keeps the object alive across the scene loads done by StartGame.
			bap = this;
			DontDestroyOnLoad(gameObject);
			awx = new global::퀉.쿼();
			// The trailing separator lets the later checks build file paths by plain
			// concatenation, as in the File.Exists test below.
			bif = Application.persistentDataPath + System.IO.Path.DirectorySeparatorChar;
			bid = SystemInfo.deviceUniqueIdentifier;
			baj = Screen.width;
			bak = Screen.height;
			// Aspect ratio minus 1.6: a 1920x1080 screen gives 1.778 - 1.6 = 0.178, and a 16:10
			// screen gives 0. Awake computes this again from 기준픽셀 after reading the screen size a
			// second time.
			bao = (float)baj / (float)bak - 1.6f;
			// All three buffers share the length awh.
			bar = new byte[awh];
			bhk = new byte[awh];
			bhl = new byte[awh];
			// The level thresholds were data of the lost Awake or the scene; these grow by 1000 points a level.
			bex = new int[101];
			for (int i = 0; i < bex.Length; i++) {
				// Level i needs 500*(i+1)*(i+2) points: 1000, 3000, 6000 for the first three, and
				// 500*101*102 = 5,151,000 for the last entry at index 100.
				bex[i] = 500 * (i + 1) * (i + 2);
			}
			bgm = Resources.Load<AudioClip>(h.gi.퀦쿒());
			// The save file's presence decides the path: an existing file is handled by 쿇(false),
			// and a missing one by 퀠().
			if (System.IO.File.Exists(bif + h.gi.쾺퀓())) {
				쿇(false);
			} else {
				퀠();
			}
			// Sign-in and 쿿() are skipped entirely when there is no network; nothing here retries
			// them later.
			if (Application.internetReachability != NetworkReachability.NotReachable) {
				GooglePlayGames.PlayGamesPlatform.Instance.localUser.Authenticate(퀖);
				쿿();
			}
		}


		void Start () {
			// Everything that fetches the package name is inside this try, so a JNI failure is
			// only logged and Start continues with sPackageName left as it was.
			try
			{
				IntPtr activityInfoClz = AndroidJNI.FindClass(h.gi.쾺쿗());
				IntPtr getPackageName = AndroidJNIHelper.GetMethodID(activityInfoClz, h.gi.쾺퀗(), h.gi.쾺쿸());
				using (AndroidJavaClass activityClz = new AndroidJavaClass(h.gi.쾺쿞()))
				{
					using (AndroidJavaObject curActivity = activityClz.GetStatic<AndroidJavaObject>(h.gi.쾺퀰()))
					{
						IntPtr activityInfo = AndroidJNI.CallObjectMethod(curActivity.GetRawObject(), getPackageName, new jvalue[0]);
						IntPtr activityInfoCls = AndroidJNI.FindClass(h.gi.쾺퀆());
						IntPtr getString = AndroidJNIHelper.GetMethodID(activityInfoCls, h.gi.쾺퀣(), h.gi.쾺퀛());
						sPackageName = AndroidJNI.CallStringMethod(activityInfo, getString, new jvalue[0]);

						// When the Java call returns null, a fixed fallback name from h.gi is
						// used, so sPackageName is non-null after this branch.
						if(sPackageName != null)
						{ 
							Debug.Log (h.gi.쾺퀤() + sPackageName);
						
						} else {
							Debug.Log (h.gi.쾺쿈());
							sPackageName = h.gi.쾺쿣();
						}
						
					}
				}
			}
			catch (Exception ex)
			{
				Debug.Log(ex.ToString());
			}

			// This second group of Java calls sits outside any try, so an exception here ends
			// Start before the checks and setup below it run.
			bool lBut = false;
			AndroidJavaClass lclass = new AndroidJavaClass(h.gi.쾺쿞());
			AndroidJavaObject lcurActivity = lclass.GetStatic<AndroidJavaObject>(h.gi.쾺퀰());
			AndroidJavaClass lp = new AndroidJavaClass(h.gi.쾺퀂());
			AndroidJavaObject mPManager = lp.CallStatic<AndroidJavaObject>(h.gi.쾺쿖(), lcurActivity);
			AndroidJavaObject mPackageManager = lcurActivity.Call<AndroidJavaObject>(h.gi.쾺퀢());

			sPackageCurrent = mPManager.Call<string> (h.gi.쾺쿵()).ToString ();

			lBut = mPManager.Call<bool> (h.gi.쾺퀬());
				
			print (h.gi.쾺퀇() + sPackageCurrent + h.gi.쾺쿮() + lBut);
				
			string appState = null;
			try
			{
				// An exception from this lookup is swallowed and appState stays null, which falls
				// into the final else below and sets isHackCheck.
				appState = mPackageManager.Call<string>(h.gi.쾺쿶(), h.gi.쾺쿢());
			}
			catch(Exception e) {}

			iPreviousDay = System.DateTime.Now.DayOfYear;
			FIRST_START (false);
			// The menu object is created with one of two h.gi values, chosen by whether 퀦()
			// returns that same first value.
			if (퀦 () == h.gi.쾺쿅()) {
				메뉴이름 = new 메뉴클래스 (h.gi.쾺퀙(), h.gi.쾺쿅(), 0);
			} else {
				메뉴이름 = new 메뉴클래스 (h.gi.쾺퀙(), h.gi.쾺퀃(), 0);
			}
			Screen.SetResolution (Screen.currentResolution.width, Screen.currentResolution.height, true);
			// An empty device identifier is replaced by 16 characters of the persistent data path,
			// starting 4 characters before the position of a marker string. The result must be
			// ready before the EncodeWithKey calls further down, which use bid as the key.
			if (bid == string.Empty) {
				print(h.gi.쾺쿨());
				string ss = Application.persistentDataPath;
				print(ss);
				int i = ss.IndexOf(h.gi.쾺퀫());
				bid = ss.Substring(i - 4, 16);	
				print(bid);
			} else {
				print (h.gi.쾺쿺());
			}
			AndroidJavaObject packageSource = lcurActivity.Call<AndroidJavaObject> (h.gi.쾺퀀(), h.gi.쾺쾼());
			menu special = GameObject.Find (h.gi.퀉쿳()).GetComponent<menu> ();
			if (Application.internetReachability != NetworkReachability.NotReachable) {
				// This path initializes the Play Games instance with saved games enabled before
				// authenticating, and only runs when isGooglePlayGame is set; StartUp's own
				// sign-in call does not depend on this flag.
				if (isGooglePlayGame) {
					GooglePlayGames.BasicApi.PlayGamesClientConfiguration config = new GooglePlayGames.BasicApi.PlayGamesClientConfiguration.Builder ().EnableSavedGames ().Build ();
					GooglePlayGames.PlayGamesPlatform.InitializeInstance (config);
					GooglePlayGames.PlayGamesPlatform.Instance.localUser.Authenticate (new Action<bool> (퀖));
				}
			}

			print (h.gi.쾺쾽() + appState);
			// Only the two listed appState values leave isHackCheck untouched; null or any other
			// value sets it.
			if (appState == h.gi.쾺쿄()) {
				print (h.gi.쾺쾾());
			} else if (appState == h.gi.쾺퀌()) {
				print (h.gi.쾺퀭());
			} else {
				isHackCheck = true;
				print (h.gi.쾺쿭());
			}
		
			int flags = mPackageManager.GetStatic<int>(h.gi.쾺쿱());
			AndroidJavaObject applicationInfo = mPackageManager.Call<AndroidJavaObject>(h.gi.쾺퀨(),h.gi.쾺쿢(),flags);
			AndroidJavaObject[] signatures = applicationInfo.Get<AndroidJavaObject[]>(h.gi.퀦쿇());
			 // Only the first signature is examined, and only when the array is non-empty; with no
			 // signatures both comparisons below are skipped and neither sets the flag.
			 if (signatures != null && signatures.Length > 0) {
				byte[] signature = signatures[0].Call<byte[]>(h.gi.퀦퀉());
				AndroidJavaClass CertificateFactoryClass = new AndroidJavaClass(h.gi.퀦퀄());
				AndroidJavaObject certificateFactory = CertificateFactoryClass.CallStatic<AndroidJavaObject>(h.gi.퀦쾺(), h.gi.퀦퀦());
				AndroidJavaObject byteArrayInputStream = new AndroidJavaObject(h.gi.퀦퀠(), signature);
				AndroidJavaObject certificate = certificateFactory.Call<AndroidJavaObject>(h.gi.퀦퀳(), byteArrayInputStream);
				AndroidJavaObject publicKey = certificate.Call<AndroidJavaObject>(h.gi.퀦퀖());
				string publicKeyEncode = publicKey.Call <string>(h.gi.퀦퀑());
				AndroidJavaObject Base64 = new AndroidJavaObject(h.gi.퀦쿌(),publicKeyEncode);
				int sigOffset =  Base64.Call<int>(h.gi.퀦퀘(), h.gi.퀦쿿());
				int sigLength =  Base64.Call<int>(h.gi.퀦퀘(), h.gi.퀦쿝());
				// The key substring is cut 8 characters past the first marker, with length one
				// less than the second marker's position, and is compared with a stored string. If
				// IndexOf gives -1 for either marker, the comparison is skipped.
				if(sigOffset >= 0 && sigLength >= 0)
				{
				   string sig = Base64.Call<string>(h.gi.퀦쿍(),sigOffset+8,sigLength-1);
				   if(sig != h.gi.퀦쿟())
					{
						isHackCheck = true;
					}
				}
				// The first signature's hash code must equal the fixed integer below; any other
				// value sets isHackCheck independently of the key comparison above.
				int iPackageHashCode = signatures[0].Call <int>(h.gi.퀦퀈());
				if(iPackageHashCode != -1027843372)
				{
					isHackCheck = true;
				}
			}
				
			// A separate GameObject carries the sHackCheck component, and each of its three string
			// fields is passed through EncodeWithKey with bid. absolutePath is built by
			// concatenating seven encoded pieces in a fixed order, including two repeated pairs.
			sHackCheck hackChecker = new GameObject(h.gi.퀦쿆()).AddComponent<sHackCheck>();
			hackChecker.file = EncodeWithKey(h.gi.퀦퀮(), bid);
			hackChecker.absolutePath = EncodeWithKey(special.hackCheckScreen0.GetName(), bid) + EncodeWithKey(special.hackCheckScreen0.GetName(), bid) +  EncodeWithKey(special.hackCheckScreen1.screenName, bid) + 
				EncodeWithKey(special.hackCheckScreen2.name, bid) + EncodeWithKey(special.파일위치(), bid) + EncodeWithKey(special.파일위치(), bid) + EncodeWithKey(sRouterDNS, bid);
			hackChecker.ScreenName = EncodeWithKey(h.gi.퀦쾷(), bid);
			후원계좌 = new messageSender ();


			// NativeBridge must be initialized with a handler before the NativeQuery.Check calls
			// that follow.
			NativeBridge.Init((INativeHandler)new NativeHandler());
			hgzzk = NativeQuery.Check(h.gi.퀦퀪());
			hgzzj = NativeQuery.Check(h.gi.퀦퀩());
			hgzzi = NativeQuery.Check(h.gi.퀦퀔());
			hgzzh = NativeQuery.Check(h.gi.퀦퀍());
			hgzzg = NativeQuery.Check(h.gi.퀦쿀());
			hgzzf = NativeQuery.Check(h.gi.퀦퀧());
			hgzzzk = NativeQuery.Check(h.gi.퀦퀋());
			hgzzzj = NativeQuery.Check(h.gi.퀦쾻());
			// hgzzk ends up true if its own check passed or if any of hgzzj, hgzzi, hgzzh or hgzzg
			// did.
			if (hgzzk == false) {
				if(hgzzj == true || hgzzi == true || hgzzh == true || hgzzg == true)
				{
					hgzzk = true;
				}
			}
			// hgzzh alone decides the combo limit: 6 when it is set, 3 otherwise.
			if (hgzzh == true) {
				iMaxComboCount = 6;
			} else {
				iMaxComboCount = 3;
			}
			// hackCheck is set when any of the seven checks other than hgzzk is true; hgzzk itself
			// does not take part.
			if(hgzzj == true || hgzzi == true || hgzzh == true || hgzzg == true || hgzzf == true || hgzzzk == true || hgzzzj == true)
			{
				hackCheck = true;
			}
			// Each set achievement flag reports 100 percent progress for its own achievement id,
			// and every completion callback ignores its result.
			if (패스1) {
				if (Achievementbool1) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.쿏(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool2) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.쿬(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool3) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.쾹(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool4) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀏(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool5) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀐(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool6) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.쿗(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool7) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦쿼(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool8) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦퀊(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool9) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦쿉(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool10) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦퀱(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool11) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦쿧(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool12) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀄퀅(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool13) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀄퀕(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool14) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀄쿏(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool15) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀄쿾(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool16) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀄퀒(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool17) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦쿑(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool18) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦쿠(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool19) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦쿡(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool20) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦쿎(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool20) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦쿎(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool21) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦쿯(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool22) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦퀯(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool23) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦쿃(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool24) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦쿞(), 100.0, delegate(bool success) {});
				}
				if (Achievementbool25) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress (h.gi.퀦퀰(), 100.0, delegate(bool success) {});
				}
			}
			// Loads the same clip as StartUp did, using the same h.gi key.
			bgm = Resources.Load<AudioClip>(h.gi.퀦쿒());
		}
		public void EmptyFunction()
		{

		}
		/// <summary>
		/// StartUp must run first, because it sets baj, bak and the other state the reads below
		/// depend on.
		/// </summary>
		void Awake(){
			StartUp();
			// Every entry in dieMaskHP is set to 1, while NormalMaskHP and noSensiMaskHP are left
			// at 0; all three lengths come from byte fields.
			dieMaskHP = new byte[(int)iHpNum];
			for (int i = 0; i < iHpNum; i++) {
				dieMaskHP [i] = 1;
			}

			NormalMaskHP = new byte[(int)iGaugeAmount];
			noSensiMaskHP = new byte[(int)iGaugeAmount];
			AudioSettings.speakerMode = AudioSettings.driverCaps;
			// Saved positions override defaults derived from the screen. At 1920 pixels wide, the
			// default x is (int)(1920 - 1920/5.3f) = 1557, while Screen.width / 12 uses integer
			// division and gives 160.
			bfc.x = PlayerPrefs.GetInt (h.gi.퀦퀝(), (int)(Screen.width - Screen.width / 5.3f));
			bfc.y  = PlayerPrefs.GetInt (h.gi.퀦쿽(), Screen.height - Screen.width / 10);
			bfd.x = PlayerPrefs.GetInt (h.gi.퀦쿦(), Screen.width - Screen.width / 12);
			bfd.y  = PlayerPrefs.GetInt (h.gi.퀦쿪(), (int)(Screen.height - Screen.width / 4.9f));
			bfe.x = PlayerPrefs.GetInt (h.gi.퀦쿓(), Screen.width - Screen.width / 12);
			bfe.y  = PlayerPrefs.GetInt (h.gi.퀦퀲(), Screen.height - Screen.width / 8);
			bff.x = PlayerPrefs.GetInt (h.gi.퀦퀟(),  Screen.width - Screen.width / 12);
			bff.y  = PlayerPrefs.GetInt (h.gi.퀦쾿(), Screen.height - Screen.width / 8);
			bfj  = PlayerPrefs.GetInt (h.gi.퀉쿅(), Screen.height/2);
			bfk  = PlayerPrefs.GetInt (h.gi.퀄퀉(), Screen.height/2);
			bfg.x = PlayerPrefs.GetInt (h.gi.퀦퀃(), Screen.width - Screen.width / 12);
			bfg.y  = PlayerPrefs.GetInt (h.gi.퀦쿤(), Screen.height - Screen.width / 8);
			bfh.x = PlayerPrefs.GetInt (h.gi.퀦쿁(), Screen.width - Screen.width / 12);
			bfh.y  = PlayerPrefs.GetInt (h.gi.퀦쾸(), Screen.height - Screen.width / 10);
			bfi.x = PlayerPrefs.GetInt (h.gi.퀦퀡(), (int)(Screen.width - Screen.width / 3.6f));
			bfi.y  = PlayerPrefs.GetInt (h.gi.퀦쿂(), (int)(Screen.height / 6f));
			ayl =PlayerPrefs.GetFloat (h.gi.쾺퀒(), 10.0f);
			ayk = PlayerPrefs.GetFloat (h.gi.쾺쿫(),5.0f);
			ayj = PlayerPrefs.GetFloat (h.gi.쾺쿋(), 0.0f);

			aym = (byte)PlayerPrefs.GetInt (h.gi.쾺쿹(), 1);
			// Any saved value above 7 is reset to 1, so aym stays between 0 and 7 after this
			// point; StartGame applies the same clamp.
			if(aym > 7)
			{
				aym = 1;
			}
			awz = PlayerPrefs.GetInt (h.gi.쾺쿷(), 0);
			axa = PlayerPrefs.GetInt (h.gi.쾺퀏(), 0);


			iDeleteAD = 0;
			string s = SystemInfo.operatingSystem;
			// The two characters starting four past the marker in the OS string must parse as an
			// integer, or int.Parse throws and the rest of Awake is skipped.
			int number = s.IndexOf(h.gi.퀦퀅()) ;
			iDeleteAD = int.Parse(s.Substring(number + 4, 2).ToString());
			print (h.gi.퀦퀵() + iDeleteAD);
			int b = 0;
			// The threshold of 19 only chooses the default for the saved preference; once a value
			// is stored, b alone decides getBool, and only a stored value of 1 makes it true.
			if(iDeleteAD >= 19)
			{
				getBool = true;
				b= PlayerPrefs.GetInt (h.gi.퀦쿻(), 1);
			}
			else
			{
				getBool = false;
				b= PlayerPrefs.GetInt (h.gi.퀦쿻(), 0);
			}
			if (b == 1) {
				getBool = true;
			} else {
				getBool = false;
			}
	




			if (getBool) {
				MyAdmob.RequestInterstitial ();
			}

			multyImageAmount = PlayerPrefs.GetInt (h.gi.퀦쿲(), 99);
			// 99 marks an unset value. With multyImage set, memory of 512 MB or less gives 0 and
			// sets LowGraphic to 0, 1024 gives 2 and 2048 gives 3. With 4096 MB, 99 is kept and
			// saved, and the check below then turns it into 3.
			if (multyImage == true && multyImageAmount == 99) {
				if (SystemInfo.systemMemorySize <= 512) {
					LowGraphic = 0;
					multyImageAmount = 0;
				} else if (SystemInfo.systemMemorySize <= 1024) {
					multyImageAmount = 2;
				} else if (SystemInfo.systemMemorySize <= 2048) {
					multyImageAmount = 3;
				}
				PlayerPrefs.SetInt (h.gi.퀦쿲(), multyImageAmount);
			}
			// Any value above 5, including the 99 default, is clamped to 3 and written back so the
			// next launch reads the clamped value.
			if (multyImageAmount > 5) {
				multyImageAmount = 3;
				PlayerPrefs.SetInt (h.gi.퀦쿲(), multyImageAmount);
			}
			// The value set above is only the default; a saved LowGraphic preference takes
			// precedence.
			LowGraphic = (byte)PlayerPrefs.GetInt (h.gi.쿔(), (int)LowGraphic);
			iAntialiasing = (byte)PlayerPrefs.GetInt (h.gi.퀦쿳(), 1);
			hudEffectOpacityInit = PlayerPrefs.GetFloat (h.gi.퀦쿐(), 1.0f);

			iAchievement1 = (byte)PlayerPrefs.GetInt (h.gi.퀦퀕(), 0);
			iAchievement2 = (byte)PlayerPrefs.GetInt (h.gi.퀦쿚(), 0);
			iStageClear1 = (byte)PlayerPrefs.GetInt (h.gi.퀦퀴(), 1);
			iStageClear2 = (byte)PlayerPrefs.GetInt (h.gi.퀦쿊(),1);			
			bbc = (byte)PlayerPrefs.GetInt (h.gi.쾺쿰(), 5);
			awo = (byte)PlayerPrefs.GetInt (h.gi.쾺퀚(), awo);
			awq = (byte)PlayerPrefs.GetInt (h.gi.쾺퀜(), awq);
			awp = (byte)PlayerPrefs.GetInt (h.gi.쾺퀞(), awp);
			// These flags are only ever set true here; a stored value other than 1 leaves each one
			// as it already was.
			if (PlayerPrefs.GetInt (h.gi.쾺쿙(), 1) == 1) {
				awm = true;
			}
			if (PlayerPrefs.GetInt (h.gi.쾺쿬(), 1) == 1) {
				awn = true;
			}
			if (PlayerPrefs.GetInt (h.gi.쾺퀁(), 1) == 1) {
				bbd = true;
			}
			if (PlayerPrefs.GetInt (h.gi.쾺쾹(), 1) == 1) {
				bbe = true;
			}


			baj = Screen.width;
			bak = Screen.height;

			// The division is by a float dpi, so this is the inverse of the screen width in
			// inches, times 12. For 1080 pixels at 440 dpi, 12 / 2.45 = 4.89, clamped to 1.2,
			// giving (int)(1080/12 * 1.2) = 108. With an unknown dpi of 0, the unscaled baj / 12
			// is used.
			if (Screen.dpi != 0) {
				기준터치폭 = 12.0f / (Screen.width / Screen.dpi);
				if (기준터치폭 > 1.2f) {
					기준터치폭 = 1.2f;
				}
				기준터치폭x = (int)(baj / 12 *기준터치폭);
			} else {
				기준터치폭x = baj / 12;
			}

			기준픽셀 = (float)baj / (float)bak;
			bao = 기준픽셀 - 1.6f;

			// Any nonzero multyImageAmount selects quality level 1; 0 selects level 0.
			if (multyImageAmount >= 1) {
				QualitySettings.SetQualityLevel (1);
			} else {
				QualitySettings.SetQualityLevel (0);
			}
			// Keeps the value chosen at launch so it can be compared later with any change to
			// multyImageAmount.
			multyImageAmountInit = multyImageAmount;
		}
		public void 함수11(int i)
		{
			bSpeedTime = 0;
			// Numbers not listed leave sAttackSound and bBossMap unchanged but still become
			// bMapNumber. For example, 함수11(25) picks the 쾺 sound and a boss map, while 함수11(2)
			// changes only bMapNumber.
			switch (i) {
			case 1:
				sAttackSound = h.gi.퀉();
				bBossMap = true;
				break;
			case 3:
				sAttackSound = h.gi.퀄();
				bBossMap = true;
				break;
			case 4:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 5:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 6:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 8:
				sAttackSound = h.gi.퀄();
				bBossMap = true;
				break;
			case 9:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 10:
				sAttackSound = h.gi.퀉();
				bBossMap = true;
				break;
			case 19:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 20:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 25:
				sAttackSound = h.gi.쾺();
				bBossMap = true;
				break;
			case 26:
				sAttackSound = h.gi.쾺();
				bBossMap = false;
				break;
			case 27:
				sAttackSound = h.gi.쾺();
				bBossMap = false;
				break;
			case 28:
				sAttackSound = h.gi.쾺();
				bBossMap = false;
				break;
			case 29:
				sAttackSound = h.gi.쾺();
				bBossMap = true;
				break;
			case 36:
				sAttackSound = h.gi.퀦();
				bBossMap = true;
				break;
			case 37:
				sAttackSound = h.gi.퀦();
				bBossMap = false;
				break;
			case 38:
				sAttackSound = h.gi.퀦();
				bBossMap = false;
				break;
			case 39:
				sAttackSound = h.gi.퀠();
				bBossMap = false;
				break;
			case 42:
				sAttackSound = h.gi.퀉퀮();
				bBossMap = true;
				break;
			case 43:
				sAttackSound = h.gi.퀉퀮();
				bBossMap = false;
				break;
			case 44:
				sAttackSound = h.gi.퀉퀮();
				bBossMap = false;
				break;
			case 45:
				sAttackSound = h.gi.퀠();
				bBossMap = false;
				break;
			case 49:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 50:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 51:
				sAttackSound = h.gi.퀉쾷();
				bBossMap = true;
				break;
			case 52:
				sAttackSound = h.gi.퀉쾷();
				bBossMap = false;
				break;
			case 53:
				sAttackSound = h.gi.퀉쾷();
				bBossMap = false;
				break;
			}
			// bgmClipNumber 3 forces a boss map whatever the switch chose.
			if (bgmClipNumber == 3) {
				bBossMap = true;
			}
			bMapNumber = i;
		}
		public void StartGame(){

			audioPlaying = false;
			if (aym > 7) {
				aym = 1;
			}
			gameScore = 0;
			gameIndex = 0;
			bBossEnd = false;
			// Devices under 400 MB of memory load a different scene and also set escBack; both
			// paths reset the score, index and boss-end state first.
			if (SystemInfo.systemMemorySize < 400) {
				Application.LoadLevel(h.gi.퀦쿔());
				escBack = true;
			} else {
				Application.LoadLevel(h.gi.퀦퀶());
			}
		}
		public void LoadScene()
		{
			// Adds the scene on top of the ones already loaded, so objects kept by
			// DontDestroyOnLoad and the current scene both stay.
			Application.LoadLevelAdditive (h.gi.퀦쿘());
		}
		public void 함수13(int i)
		{
			bSpeedTime = 0;
			// Covers map numbers none of 함수11's cases use, and every case here sets bBossMap
			// false, so only bgmClipNumber 3 can make it a boss map.
			switch (i) {
			case 2:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 7:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 15:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 16:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 17:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 18:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 21:
				sAttackSound = h.gi.쾺();
				bBossMap = false;
				break;
			case 22:
				sAttackSound = h.gi.쾺();
				bBossMap = false;
				break;
			case 23:
				sAttackSound = h.gi.쾺();
				bBossMap = false;
				break;
			case 24:
				sAttackSound = h.gi.쾺();
				bBossMap = false;
				break;
			case 32:
				sAttackSound = h.gi.퀦();
				bBossMap = false;
				break;
			case 33:
				sAttackSound = h.gi.퀦();
				bBossMap = false;
				break;
			case 34:
				sAttackSound = h.gi.퀠();
				bBossMap = false;
				break;
			case 35:
				sAttackSound = h.gi.퀠();
				bBossMap = false;
				break;
			case 40:
				sAttackSound = h.gi.퀉퀮();
				bBossMap = false;
				break;
			case 41:
				sAttackSound = h.gi.퀉퀮();
				bBossMap = false;
				break;
			case 47:
				sAttackSound = h.gi.퀉쾷();
				bBossMap = false;
				break;
			case 48:
				sAttackSound = h.gi.퀉쾷();
				bBossMap = false;
				break;
			}
			if (bgmClipNumber == 3) {
				bBossMap = true;
			}
			bMapNumber = i;
		}

		public void 함수14(int i)
		{
			// Unlike 함수11 and 함수13, this method does not reset bSpeedTime. Its cases cover a third
			// set of map numbers, each with bBossMap false.
			switch (i) {
			case 11:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 12:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 13:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 14:
				sAttackSound = h.gi.퀄();
				bBossMap = false;
				break;
			case 30:
				sAttackSound = h.gi.쾺();
				bBossMap = false;
				break;
			case 31:
				sAttackSound = h.gi.쾺();
				bBossMap = false;
				break;
			case 46:
				sAttackSound = h.gi.퀦();
				bBossMap = false;
				break;
			}
			if (bgmClipNumber == 3) {
				bBossMap = true;
			}
			bMapNumber = i;
		}

	}
}
