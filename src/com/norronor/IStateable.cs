/*
 * Contract for objects that expose the StateMachine driving them.
 */
namespace com.norronor
{
	public interface IStateable
	{
		StateMachine StateMachine { get; }		
	}
}
