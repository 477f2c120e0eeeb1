/*
 * Maps an Input System gamepad to a GamepadStyle by its runtime type, checked in order; subclasses
 * follow their base, and any other gamepad, or null, becomes Generic.
 */
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.DualShock;
using UnityEngine.InputSystem.Switch;
using UnityEngine.InputSystem.XInput;

namespace ZendaNor.PhysicalInput.InputSystemPackage
{
	public static class InputSystemDeviceDetector
	{
		public static GamepadStyle DetectGamepadStyle(Gamepad gamepad) => gamepad switch
		{
			XInputController => GamepadStyle.Xbox,
			DualShockGamepad => GamepadStyle.PlayStation,
			SwitchProControllerHID => GamepadStyle.Switch,
			_ => GamepadStyle.Generic,
		};
	}
}
