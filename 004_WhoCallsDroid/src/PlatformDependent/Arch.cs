/*
 * Processor architecture values numbered 0 to 6, ending with unknown.
 */
namespace WhoCalls.PlatformDependent
{
	public enum Arch
	{
		Arm = 0,
		Armv7 = 1,
		x86 = 2,
		mips = 3,
		power = 4,
		x64 = 5,
		unknown = 6,
	}
}
