// Stand-in for Unity and its Input System, the host: only the members that this package calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y) => (this.x, this.y) = (x, y);
	}

	public static class Debug
	{
		/// <summary>
		/// Prints to standard output here, unlike Unity, whose Debug.Log writes to its Console
		/// window and log file.
		/// </summary>
		public static void Log(object message) => Console.WriteLine(message);
	}
}

namespace UnityEngine.InputSystem
{
	public class InputDevice
	{
	}

	public class Gamepad : InputDevice
	{
	}

	public class PlayerInput
	{
		public List<InputDevice> devices { get; } = new List<InputDevice>();
	}

	public class InputValue
	{
		private readonly object _value;

		public InputValue(object value) => _value = value;

		public bool isPressed => Get<float>() >= 0.5f;

		public T Get<T>() => (T)_value;
	}
}

namespace UnityEngine.InputSystem.XInput
{
	public class XInputController : Gamepad
	{
	}
}

namespace UnityEngine.InputSystem.DualShock
{
	public class DualShockGamepad : Gamepad
	{
	}
}

namespace UnityEngine.InputSystem.Switch
{
	public class SwitchProControllerHID : Gamepad
	{
	}
}
