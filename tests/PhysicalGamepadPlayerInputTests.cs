/*
 * Checks that PhysicalGamepadPlayerInput, when a player's devices change, makes
 * PhysicalInputManager.CurrentGamepad a gamepad of the matching style and keeps it when no gamepad
 * is present. It also checks that button, trigger and stick callbacks are written into that
 * gamepad. xUnit builds a new instance per test, but CurrentGamepad is static and shared, so each
 * test pairs first and reads the gamepad Pair returns.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.DualShock;
using UnityEngine.InputSystem.Switch;
using UnityEngine.InputSystem.XInput;
using Xunit;

namespace ZendaNor.PhysicalInput.InputSystemPackage.Tests
{
	public class PhysicalGamepadPlayerInputTests
	{
		private readonly PhysicalGamepadPlayerInput _input = new PhysicalGamepadPlayerInput();

		private PhysicalGamepad Pair(params InputDevice[] devices)
		{
			var player = new PlayerInput();
			player.devices.AddRange(devices);
			_input.OnControlsChanged(player);
			// Returns whatever is current after the call, which is the earlier gamepad when
			// pairing changed nothing.
			return PhysicalInputManager.CurrentGamepad;
		}

		[Theory]
		[InlineData(typeof(XInputController), GamepadStyle.Xbox)]
		[InlineData(typeof(DualShockGamepad), GamepadStyle.PlayStation)]
		[InlineData(typeof(SwitchProControllerHID), GamepadStyle.Switch)]
		[InlineData(typeof(Gamepad), GamepadStyle.Generic)]
		public void PairingAGamepadMakesItCurrentWithItsStyle(Type device, GamepadStyle style) =>
			Assert.Equal(style, Pair((InputDevice)Activator.CreateInstance(device)).Style);

		[Fact]
		public void PlayerWithoutAGamepadKeepsTheGamepad()
		{
			var gamepad = Pair(new Gamepad());
			Assert.Same(gamepad, Pair(new InputDevice()));
			// The empty-device case is expected to write its message to standard output, so that
			// output is captured here and the real writer put back afterwards.
			var console = Console.Out;
			var output = new StringWriter();
			Console.SetOut(output);
			Assert.Same(gamepad, Pair());
			Console.SetOut(console);
			// Trim drops the newline that WriteLine adds.
			Assert.Equal("No Player Input Device", output.ToString().Trim());
		}

		[Fact]
		public void ButtonIsOneOnlyWhilePressed()
		{
			var gamepad = Pair(new Gamepad());
			_input.OnFaceSouth(new InputValue(1f));
			Assert.Equal(1f, gamepad.GetButtonValue(GamepadButton.FaceSouth));
			_input.OnFaceSouth(new InputValue(0f));
			Assert.Equal(0f, gamepad.GetButtonValue(GamepadButton.FaceSouth));
		}

		[Fact]
		public void TriggerKeepsItsAnalogValue()
		{
			var gamepad = Pair(new Gamepad());
			// An analog 0.25 comes back unchanged, not as 0 or 1.
			_input.OnTriggerLeft(new InputValue(0.25f));
			Assert.Equal(0.25f, gamepad.GetButtonValue(GamepadButton.TriggerLeft));
		}

		[Fact]
		public void StickKeepsItsValue()
		{
			var gamepad = Pair(new Gamepad());
			_input.OnStickLeft(new InputValue(new Vector2(0.5f, -1f)));
			Assert.Equal(new Vector2(0.5f, -1f), gamepad.Get2DAxisValue(Gamepad2DAxis.StickLeft));
		}
	}
}
