/*
 * Forwards Unity Input System PlayerInput messages into a PhysicalGamepad. OnControlsChanged
 * inspects the first paired device; if it is a Gamepad, its detected style is set on
 * PhysicalInputManager and CurrentGamepad is cached in _gamepad. Each On handler then writes its
 * action's value into that cached gamepad. _gamepad starts unset, so OnControlsChanged must see a
 * Gamepad before any handler fires.
 */
using UnityEngine;
using UnityEngine.InputSystem;

namespace ZendaNor.PhysicalInput.InputSystemPackage
{
	public class PhysicalGamepadPlayerInput : MonoBehaviour
	{
		private PhysicalGamepad _gamepad;
		
		/// <summary>
		/// PlayerInput sends this when its devices or control scheme change; only devices[0] is
		/// examined, so any extra paired devices are ignored.
		/// </summary>
		public void OnControlsChanged(PlayerInput player)
		{
			var devices = player.devices;
			if (devices.Count == 0)
			{
				PhysicalInputDebug.Log("No Player Input Device");
				return;
			}
			
			// A non-Gamepad first device leaves _gamepad holding whatever it held before.
			if (devices[0] is Gamepad gp)
			{
				PhysicalInputManager.SetCurrentGamepadStyle(
					InputSystemDeviceDetector.DetectGamepadStyle(gp));
				// Read only after SetCurrentGamepadStyle has run.
				_gamepad = PhysicalInputManager.CurrentGamepad;
			}
			
		}

		public void OnFaceSouth(InputValue value) => _gamepad.SetButtonValue(GamepadButton.FaceSouth, value.isPressed);
		public void OnFaceEast(InputValue value) => _gamepad.SetButtonValue(GamepadButton.FaceEast, value.isPressed);
		public void OnFaceWest(InputValue value) => _gamepad.SetButtonValue(GamepadButton.FaceWest, value.isPressed);
		public void OnFaceNorth(InputValue value) => _gamepad.SetButtonValue(GamepadButton.FaceNorth, value.isPressed);
		
		public void OnDPadSouth(InputValue value) => _gamepad.SetButtonValue(GamepadButton.DPadSouth, value.isPressed);
		public void OnDPadEast(InputValue value) => _gamepad.SetButtonValue(GamepadButton.DPadEast, value.isPressed);
		public void OnDPadWest(InputValue value) => _gamepad.SetButtonValue(GamepadButton.DPadWest, value.isPressed);
		public void OnDPadNorth(InputValue value) => _gamepad.SetButtonValue(GamepadButton.DPadNorth, value.isPressed);

		public void OnMenuSelect(InputValue value) => _gamepad.SetButtonValue(GamepadButton.MenuSelect, value.isPressed);
		public void OnMenuStart(InputValue value) => _gamepad.SetButtonValue(GamepadButton.MenuStart, value.isPressed);

		public void OnShoulderLeft(InputValue value) => _gamepad.SetButtonValue(GamepadButton.ShoulderLeft, value.isPressed);
		public void OnShoulderRight(InputValue value) => _gamepad.SetButtonValue(GamepadButton.ShoulderRight, value.isPressed);

		/// <summary>
		/// Triggers send the float pull amount instead of isPressed, so a partial press reaches the
		/// gamepad.
		/// </summary>
		public void OnTriggerLeft(InputValue value) => _gamepad.SetButtonValue(GamepadButton.TriggerLeft, value.Get<float>());
		public void OnTriggerRight(InputValue value) => _gamepad.SetButtonValue(GamepadButton.TriggerRight, value.Get<float>());
		
		public void OnStickLeft(InputValue value) => _gamepad.Set2DAxisValue(Gamepad2DAxis.StickLeft, value.Get<Vector2>());
		public void OnStickRight(InputValue value) => _gamepad.Set2DAxisValue(Gamepad2DAxis.StickRight, value.Get<Vector2>());

		public void OnStickLeftClick(InputValue value) => _gamepad.SetButtonValue(GamepadButton.StickLeftClick, value.isPressed);
		public void OnStickRightClick(InputValue value) => _gamepad.SetButtonValue(GamepadButton.StickRightClick, value.isPressed);

		/// <summary>
		/// The action names differ from the buttons they drive: SystemLeft sets SystemOther and
		/// SystemRight sets SystemHome.
		/// </summary>
		public void OnSystemLeft(InputValue value) => _gamepad.SetButtonValue(GamepadButton.SystemOther, value.isPressed);
		public void OnSystemRight(InputValue value) => _gamepad.SetButtonValue(GamepadButton.SystemHome, value.isPressed);
	}
}
