/*
 * IniciaJuego's rider-label UI: PlayerUIManager sits on the UI root and keeps one entry per rider (the label's
 * textonplayerui and its transform). PerPlayerMultiDataUI is a struct: IniciaJuego writes into the elements of a
 * fresh array. ControlScript places the camera for the chosen player-camera view; IniciaJuego hands it to the
 * player's ControlledMoto (cs).
 */
using UnityEngine;

namespace GameUINS
{
	public struct PerPlayerMultiDataUI
	{
		public textonplayerui textoplayeruiscript;
		public Transform transformuiobj;
	}

	public partial class PlayerUIManager : MonoBehaviour
	{
		public PerPlayerMultiDataUI[] allUIPlayer;
	}
}

public partial class ControlScript : MonoBehaviour
{
	public int vista;

	public void PosicionarCamara(int vistaCamara)
	{
		vista = vistaCamara;
		SmoothFollow follow = GetComponent<SmoothFollow>();
		if (follow != null) follow.asm = (byte)vistaCamara;
	}
}

public partial class ControlledMoto
{
	public ControlScript cs;
}
