/*
 * 퀉.쿠: the on-screen driving controls; the bike switches them off at the finish and on again
 * when a race restarts.
 */
using UnityEngine;

namespace 퀉
{
	public partial class 쿠 : MonoBehaviour
	{
	}
}
