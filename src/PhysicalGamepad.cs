/*
 * Holds one gamepad's state: a float per GamepadButton and a Vector2 per Gamepad2DAxis, in arrays
 * indexed by the enum value, with a style fixed at construction.
 */
using System;
using UnityEngine;

namespace ZendaNor.PhysicalInput
{
	public class PhysicalGamepad
	{
		/// <summary>
		/// Indexing by (int) assumes enum values run from 0 to count-1; others throw
		/// IndexOutOfRangeException.
		/// </summary>
		private readonly float[] _buttons = new float[Enum.GetValues(typeof(GamepadButton)).Length];
		private readonly Vector2[] _axes = new Vector2[Enum.GetValues(typeof(Gamepad2DAxis)).Length];

		public PhysicalGamepad(GamepadStyle style) => Style = style;

		public GamepadStyle Style { get; }

		public void SetButtonValue(GamepadButton button, bool pressed) => SetButtonValue(button, pressed ? 1f : 0f);
		public void SetButtonValue(GamepadButton button, float value) => _buttons[(int)button] = value;
		public void Set2DAxisValue(Gamepad2DAxis axis, Vector2 value) => _axes[(int)axis] = value;

		public float GetButtonValue(GamepadButton button) => _buttons[(int)button];
		public Vector2 Get2DAxisValue(Gamepad2DAxis axis) => _axes[(int)axis];
	}
}
