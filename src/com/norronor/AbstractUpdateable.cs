/*
 * Base type that requires an internal Update override and carries an internal integer field,
 * currentUpdatePool.
 */
using UnityEngine;

namespace com.norronor
{
	public abstract class AbstractUpdateable
	{
		internal int			currentUpdatePool;
		
		internal abstract void Update();
		
	}
}
