/*
 * Keeps the current gamepad, first of style None; each style change replaces it with a new, zeroed
 * one.
 */
namespace ZendaNor.PhysicalInput
{
	public static class PhysicalInputManager
	{
		public static PhysicalGamepad CurrentGamepad { get; private set; } = new PhysicalGamepad(GamepadStyle.None);

		public static void SetCurrentGamepadStyle(GamepadStyle style) => CurrentGamepad = new PhysicalGamepad(style);
	}
}
