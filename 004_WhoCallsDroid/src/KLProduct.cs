/*
 * Product variants, numbered 0 to 3.
 */
namespace WhoCalls
{
	public enum KLProduct
	{
		KPM = 0,
		KISAfull = 1,
		KISApp = 2,
		Freemium = 3,
	}
}
