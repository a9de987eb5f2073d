/*
 * What ValroviaMover.SetupCar reads: the car loader (the player's and the rivals' settings, the active car),
 * the course, the car set and behaviour flags, and the settings records. Upgrade levels (CarSettingsComp),
 * tuning values (CarSettingsPhys) and extras (CarSettingsExtra) are structs, so SetupCar's clamps change its
 * own copy only.
 */
using UnityEngine;
namespace ValroviaMover {
	/// <summary>
	/// Rear has the value 0 and Front 1. ValroviaMover.SetupAxle puts a Front axle at +distance on
	/// local z and a Rear axle at -distance.
	/// </summary>
	public enum Axis { Rear, Front }

	public class CarAxles {
		public WheelCollider wheelCollider;
		public Axis axis;
	}

	/// <summary>
	/// This is a struct, so a value returned by the getters below is a copy. Changing its levels
	/// leaves the element in userSettings or autoSettings as it was.
	/// </summary>
	public struct CarSettingsComp {
		public int engineLevel, brakeLevel, gearboxLevel, clutchLevel, aeroLevel, chassisLevel, suspensionLevel, gpsLevel;
	}

	/// <summary>
	/// A struct, copied on return like CarSettingsComp. Clamping a returned value changes only the
	/// caller's copy.
	/// </summary>
	public struct CarSettingsPhys {
		public int rearSpring, frontSpring, rearTarget, frontTarget, rearHeight, frontHeight, rearDamper, frontDamper, balance, gearTuning;
	}

	/// <summary>
	/// A struct as well. All five values start at 0.0 in a new element.
	/// </summary>
	public struct CarSettingsExtra {
		public float reliefL, reliefC, weight, altitude, scriptAccel;
	}

	/// <summary>
	/// A single shared instance, created when the type loads and reached through getInstance.
	/// initCourse forwards its auto getters to this same object.
	/// </summary>
	public class CarsLoader {
		static readonly CarsLoader instance = new CarsLoader();
		public static CarsLoader getInstance () { return instance; }

		/// <summary>
		/// Each array starts with one zeroed element. Index 0 therefore returns all-zero settings
		/// until the arrays are replaced.
		/// </summary>
		public CarSettingsComp[] userSettings = new CarSettingsComp[1], autoSettings = new CarSettingsComp[1];
		public CarSettingsPhys[] userPhysics = new CarSettingsPhys[1], autoPhysics = new CarSettingsPhys[1];
		public CarSettingsExtra[] extras = new CarSettingsExtra[1];
		public bool carActive, isCarChangedEnabled, isCarSelectedByList, limitRaceEnd;
		public int carActiveSettings, carActivePhysics, modoGUITraffic, numCarRivals, carSelectedByTraffic, gameMode;
		public float grosorRelevaLRed, grosorRelevaCRed;
		public string carActiveName = string.Empty;

		/// <summary>
		/// A null array or an out-of-range index returns default(T) instead of throwing. For
		/// example, getUserCarSettings(3) on the one-element array gives a CarSettingsComp with
		/// every level at 0, and so does getUserCarSettings(-1).
		/// </summary>
		static T At<T> (T[] list, int i) { return list != null && i >= 0 && i < list.Length ? list[i] : default(T); }
		public CarSettingsComp getUserCarSettings (int i) { return At(userSettings, i); }
		public CarSettingsPhys getUserCarPhysics (int i) { return At(userPhysics, i); }
		public CarSettingsComp getAutoCarSettings (int i) { return At(autoSettings, i); }
		public CarSettingsPhys getAutoCarPhysics (int i) { return At(autoPhysics, i); }
		public CarSettingsExtra getCarExtras (int i) { return At(extras, i); }
		public int getNumCarRivals () { return numCarRivals; }
		public int getCarSelectedByTraffic () { return carSelectedByTraffic; }
		public int getGameMode () { return gameMode; }
		public string getCarActiveName () { return carActiveName; }
	}

	public static class initCourse {
		public static bool stop;
		public static int inRaceMode, gripaxValueEnabled;
		/// <summary>
		/// Goes through the shared CarsLoader, so it returns the same copy the loader's own getter
		/// would return for i.
		/// </summary>
		public static CarSettingsComp getAutoCarSettings (int i) { return CarsLoader.getInstance().getAutoCarSettings(i); }
		public static CarSettingsPhys getAutoCarPhysics (int i) { return CarsLoader.getInstance().getAutoCarPhysics(i); }
		public static int isGripaxValueEnabled () { return gripaxValueEnabled; }
	}

	public static class carsSet {
		/// <summary>
		/// These arrays start empty, so any index into them throws IndexOutOfRangeException until
		/// they are assigned.
		/// </summary>
		public static int[] settingsIds = new int[0], physicsIds = new int[0];
		public static bool[] lowGrip = new bool[0];
	}

	public static class carBehavior {
		public static bool supermarcha, extremealt;
	}
}
