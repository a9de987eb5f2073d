// The main camera's shadow updater, which the menu holds (menu.bwu) and the race scene switches off (dat.cs);
// written from those callers: only its enabled state is used.
using UnityEngine;

public class updshadow : MonoBehaviour
{
}
