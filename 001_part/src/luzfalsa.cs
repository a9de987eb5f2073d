/*
 * The fake light of a bike's shadow; PlaneShadows switches it on and off.
 */
using UnityEngine;

public partial class luzfalsa : MonoBehaviour
{
}
