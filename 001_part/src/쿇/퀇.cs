/*
 * Score board drawn over the menu: 쿇(rows, count, rowHeight, highlighted, x, width, valueX,
 * title, caption, kind, columns) takes the rows (쿏: place 쿇, name aqp, value aqq) and OnGUI draws
 * the title, the caption and one line per row; the restart of a race destroys the boards.
 */
using UnityEngine;

namespace 쿇
{
	public partial class 퀇 : MonoBehaviour
	{
		쿏[] filas;
		int cuenta;
		int alto;
		int marcada;
		int x;
		int ancho;
		int xValor;
		string titulo;
		string rotulo;
		int tipo;
		int columnas;

		public void 쿇(쿏[] rows, int count, int rowHeight, int highlighted, int left, int width, int valueLeft, string title, string caption, int kind, int cols)
		{
			filas = rows;
			cuenta = count;
			alto = rowHeight;
			marcada = highlighted;
			x = left;
			ancho = width;
			xValor = valueLeft;
			titulo = title;
			rotulo = caption;
			tipo = kind;
			columnas = cols;
		}

		// The race-end boards (쿿): row height, width, value column and columns as the menu's board, no caption.
		// The fourth argument (-150 for the top board, 1000 for the friends' board) has no place in this layout: its use is lost.
		public void 쿇(쿏[] rows, int count, int left, int unused, string title, int kind)
		{
			쿇(rows, count, 140, -1, left, 260, 200, title, null, kind, 4);
		}

		void OnGUI()
		{
			if (filas == null) return;
			float escala = Screen.height / 1280f;
			GUI.Label(new Rect(x * escala, 0f, ancho * 2 * escala, alto * escala), titulo);
			GUI.Label(new Rect(x * escala, alto * escala, ancho * 2 * escala, alto * escala), rotulo);
			for (int i = 0; i < cuenta && i < filas.Length; i++)
			{
				float y = (i + 2) * alto / (float)columnas * escala;
				GUI.color = (i == marcada || filas[i].aqp == global::쿇.퀞.쿝().쿽()) ? Color.yellow : Color.white;
				GUI.Label(new Rect(x * escala, y, ancho * escala, alto * escala), (filas[i].쿇 + 1) + " " + filas[i].aqp);
				GUI.Label(new Rect((x + ancho + xValor) * escala, y, ancho * escala, alto * escala), filas[i].aqq.ToString());
			}
			GUI.color = Color.white;
		}
	}
}
