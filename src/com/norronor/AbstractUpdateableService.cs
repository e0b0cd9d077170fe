/*
 * Adds to AbstractService, so subclasses implement both ProcessData and an Updateable getter
 * returning an AbstractUpdateable.
 */
namespace com.norronor
{
	public abstract class AbstractUpdateableService : com.norronor.AbstractService
	{	
		internal abstract AbstractUpdateable Updateable { get; }
		
	}
}
