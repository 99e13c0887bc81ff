/*
 * Returns a source for a named start HTML page, typed as object.
 */
namespace WhoCalls.PortableLogic
{
	public interface ILocalHtmlRetriever
	{
		object GetSource(string startHtmlName);
	}
}
