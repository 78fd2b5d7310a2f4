/*
 * Axis flags; Both equals Horizontal | Vertical, since 1 | 2 = 3.
 */
namespace CnControls
{
	[System.Flags]
	public enum ControlMovementDirection
	{
		Horizontal = 1,
		Vertical = 2,
		Both = 3
	}
}
