/*
 * Contract for a state identified by a string Id, with Enter, Update and Exit hooks.
 */
namespace com.norronor
{
	public interface IState
	{	
		string Id { get; }
		void Enter();
		void Update();
		void Exit();

	}
}
