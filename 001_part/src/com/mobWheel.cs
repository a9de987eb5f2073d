/*
 * Types of com.joystick_mob's fields: a wheel built by initWheel (the visual wheel, its collider object and
 * WheelCollider, rest height, steering limit, front or rear), and the status and recorder types it holds.
 * GameManager (its gameManager field): the race mode is 퀞's 쿷(); loaded, mini view and rider car flags have no
 * counterpart in 퀞 and are plain state.
 */
using UnityEngine;

public enum wheeltypes { front, rear }

public class mobWheel
{
	public Transform com_car;
	public GameObject wheel;
	public WheelCollider collider;
	public float origY;
	public float m_maxAngle;
	public wheeltypes type;
}

public class mob_status
{
}

public class STATUS
{
}

public partial class MobRecorder : MonoBehaviour
{
}

public partial class GameManager : MonoBehaviour
{
	public bool isLoaded = true, isMiniViewHidden, hideRiderCar;
	public Vector2 miniViewPos;

	public int GetGameMode() { return global::쿇.퀞.쿝().쿷(); }
	public int GetRaceMode() { return global::쿇.퀞.쿝().쿷(); }
	public Vector2 GetMiniViewPos() { return miniViewPos; }
}
