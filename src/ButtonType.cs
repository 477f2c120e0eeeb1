/*
 * Two-value enum sorting buttons into Digital or Analog kinds.
 */
namespace ZendaNor.PhysicalInput
{
	public enum ButtonType
	{
		Digital,
		Analog,
	}
}
