/*
 * Controller families a gamepad's style can be set to, including None and Generic.
 */
namespace ZendaNor.PhysicalInput
{
	public enum GamepadStyle
	{
		None,
		Xbox,
		PlayStation,
		Switch,
		Generic
	}
}
