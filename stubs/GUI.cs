// Sustituto de Unity (IMGUI: GUILayout, GUIStyle, RectOffset). No es el motor real: los botones se pulsan desde el anfitrion.
using System.Collections.Generic;

namespace UnityEngine
{
	public class RectOffset
	{
		public int left, right, top, bottom;
		public RectOffset() { }
		public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
	}

	public class GUIStyle
	{
		public int fontSize;
		public RectOffset padding = new RectOffset();
	}

	public static class GUILayout
	{
		internal static List<string> dibujadas = new List<string>();
		internal static string pulsado;

		// Verdadero en el cuadro en que el anfitrion pulsa esa etiqueta
		public static bool Button(string text) { dibujadas.Add("[" + text + "]"); return text == pulsado; }
		/// <summary>
		/// The style is ignored here, while Unity draws the button with it.
		/// </summary>
		public static bool Button(string text, GUIStyle style) => Button(text);
		public static void Label(string text) { dibujadas.Add(text); }
		/// <summary>
		/// Layout groups do nothing in this stub; in Unity they place the controls that follow.
		/// </summary>
		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
		public static void BeginVertical() { }
		public static void EndVertical() { }
		public static void BeginHorizontal() { }
		public static void EndHorizontal() { }
	}
}
