/*
 * Subclasses must override ProcessData(noticeID, json); because it is internal, that is possible
 * only within this assembly.
 */
using LitJson;

namespace com.norronor
{
    public abstract class AbstractService
	{
		internal abstract void ProcessData( string noticeID, string json );
	}
}
