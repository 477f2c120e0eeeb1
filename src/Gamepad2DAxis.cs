/*
 * Names the two sticks whose Vector2 values go to Set2DAxisValue.
 */
namespace ZendaNor.PhysicalInput
{
	public enum Gamepad2DAxis
	{
		StickLeft,
		StickRight,
	}
}
