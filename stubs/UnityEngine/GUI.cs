// Stand-in for the Unity engine's immediate-mode GUI: it renders nothing, but keeps what the frame
// drew (each texture or label text with its screen rect, and the rotation in force) for the host to read.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	// Blank placeholders: no art ships.
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class GUIStyle
	{
		public int fontSize;
	}

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle();
	}

	public static class GUI
	{
		public struct Drawn
		{
			public Rect rect;
			public string text;
			public Texture texture;
			public float angle;
		}

		public static readonly List<Drawn> drawn = new List<Drawn>();
		private static readonly GUISkin builtinSkin = new GUISkin();
		private static GUISkin currentSkin = builtinSkin;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static Color color = Color.white;
		private static readonly Stack<Rect> groups = new Stack<Rect>();

		// No skin set means the built-in one, as in the engine.
		public static GUISkin skin
		{
			get { return currentSkin; }
			set { currentSkin = value ?? builtinSkin; }
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Draw(position, null, image);
		}

		public static void Label(Rect position, string text)
		{
			Draw(position, text, null);
		}

		// The style is named by a string, as a style of the skin.
		public static void Label(Rect position, string text, string style)
		{
			Draw(position, text, null);
		}

		// A group moves what is drawn in it by its own position.
		public static void BeginGroup(Rect position)
		{
			groups.Push(position);
		}

		public static void EndGroup()
		{
			groups.Pop();
		}

		private static void Draw(Rect position, string text, Texture image)
		{
			float angle = (float)Math.Atan2(matrix[1, 0], matrix[0, 0]) * Mathf.Rad2Deg;
			foreach (Rect group in groups)
			{
				position.x += group.x;
				position.y += group.y;
			}
			drawn.Add(new Drawn { rect = position, text = text, texture = image, angle = angle });
		}
	}

	public static class GUIUtility
	{
		// Composes a rotation of the given degrees about the pivot into GUI.matrix.
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			float cos = (float)Math.Cos(angle * Mathf.Deg2Rad), sin = (float)Math.Sin(angle * Mathf.Deg2Rad);
			float px = pivotPoint.x, py = pivotPoint.y;
			GUI.matrix = Matrix4x4.FromRows(cos, -sin, 0f, px - cos * px + sin * py, sin, cos, 0f, py - sin * px - cos * py, 0f, 0f, 1f, 0f, 0f, 0f, 0f, 1f) * GUI.matrix;
		}
	}
}
