/*
 * Drives PhysicalGamepadPlayerInput from the command line. The first argument picks the device
 * paired to a player, and each later Name=numbers argument is replayed through the matching On
 * method. It then prints the current gamepad's style, buttons and 2D axes.
 */
#:project ../src/ZendaNor.PhysicalInput.csproj
// Plays Unity's part, as the README says.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.DualShock;
using UnityEngine.InputSystem.Switch;
using UnityEngine.InputSystem.XInput;
using ZendaNor.PhysicalInput;
using ZendaNor.PhysicalInput.InputSystemPackage;

// So float.Parse and the printed numbers use a dot decimal separator on any locale.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var player = new PlayerInput();
// Other names add no device.
InputDevice? device = args[0] switch
{
	"Xbox" => new XInputController(),
	"PlayStation" => new DualShockGamepad(),
	"Switch" => new SwitchProControllerHID(),
	"Gamepad" => new Gamepad(),
	_ => null,
};
if (device != null)
	player.devices.Add(device);

var input = new PhysicalGamepadPlayerInput();
input.OnControlsChanged(player);
foreach (var arg in args[1..])
{
	var parts = arg.Split('=');
	var numbers = Array.ConvertAll(parts[1].Split(','), float.Parse);
	// StickLeft=0.5,-1 gives Vector2(0.5, -1); FaceSouth=1 gives the float 1.
	object value = numbers.Length == 2 ? new Vector2(numbers[0], numbers[1]) : numbers[0];
	typeof(PhysicalGamepadPlayerInput).GetMethod("On" + parts[0])!.Invoke(input, new[] { new InputValue(value) });
}

var gamepad = PhysicalInputManager.CurrentGamepad;
Console.WriteLine($"Style: {gamepad.Style}");
foreach (var button in Enum.GetValues<GamepadButton>())
	Console.WriteLine($"{button}: {gamepad.GetButtonValue(button)}");
foreach (var axis in Enum.GetValues<Gamepad2DAxis>())
	Console.WriteLine($"{axis}: ({gamepad.Get2DAxisValue(axis).x}, {gamepad.Get2DAxisValue(axis).y})");
