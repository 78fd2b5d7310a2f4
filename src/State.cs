/// <summary>
/// Thirteen item kinds numbered 0 through 12, in declaration order.
/// </summary>
public enum State
{
	Milk = 0,
	Fish = 1,
	IceCream = 2,
	LittleGirl = 3,
	MediKit = 4,
	Sushi = 5,
	IceCream2 = 6,
	Cake = 7,
	Donut = 8,
	Pizza = 9,
	Waffle = 10,
	Water = 11,
	Medikit2 = 12
}
