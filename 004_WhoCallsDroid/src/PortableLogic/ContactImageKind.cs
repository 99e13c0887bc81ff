/*
 * ColorsCount (10) equals the number of color values before it. Initials and LocalContactImage
 * share Undefined's value of 13.
 */
namespace WhoCalls.PortableLogic
{
	public enum ContactImageKind
	{
		Color01 = 0,
		Color02 = 1,
		Color03 = 2,
		Color04 = 3,
		Color05 = 4,
		Color06 = 5,
		Color07 = 6,
		Color08 = 7,
		Color09 = 8,
		Color10 = 9,
		ColorsCount = 10,
		Spamer = 11,
		Private = 12,
		Undefined = 13,
		Initials = Undefined,
		LocalContactImage = Undefined,
		ContactImage = 14,
	}
}
