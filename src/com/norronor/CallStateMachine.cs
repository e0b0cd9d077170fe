/*
 * Defines a string-keyed state machine. Each State carries an id and a back-reference to its
 * StateMachine and exposes Enter, Update and Exit hooks. The machine keeps its states in a
 * dictionary by id, along with the current state and the previous state's id. WaitState and
 * several FlashSwitcherState subclasses are the concrete states.
 */
using System.Collections.Generic;

namespace com.norronor
{
	public class State : IState
	{
		protected string			_id;
		protected StateMachine		_stateMachine;
		
		public State (string id, StateMachine stateMachine)
		{
			_id = id;
			_stateMachine = stateMachine;
		}

		public string Id { get { return _id; } }
	
		/// <summary>
		/// The base Enter, Update and Exit do nothing, so a subclass overrides only the hooks it
		/// needs; Ready, for example, keeps the empty Update.
		/// </summary>
		virtual public void Enter(){}
		virtual public void Update(){}	
		virtual public void Exit(){}
	}
	
	public class StateMachine
	{
		protected IState					_currentState;
		protected string					_prevStateId;
		
		/// <summary>
		/// Keyed by state id, so each id maps to at most one state.
		/// </summary>
		protected Dictionary<string, IState>	_states;
		
		public StateMachine ()
		{
		}
		
		virtual public void Update()
		{
		}
		
		public void AddState(IState state)
		{
		}
		
		public void SetStartState(string stateId)
		{
		}
				
		public void RevertToPreviousState()
		{
		}
	}
	
	public class WaitState : State
	{
		protected float				_waitTime;
		
		private float				_timeRemaining;
		private string				_nextStateId;
		
		/// <summary>
		/// Passes the id and owning machine to State, which stores them for Id and for subclasses.
		/// </summary>
		public WaitState (string id, StateMachine stateMachine) : base(id, stateMachine)
		{
		}
		
		override public void Enter()
        {
        }
		
		override public void Update()
		{
		}
	}

	public class CallingRequestedFunction : FlashSwitcherState
	{
		override public void Enter()
		{
		}

		override public void Update()
		{
		}

		override public void Exit()
		{
		}
	}
	
	public class ClearingBmpData : FlashSwitcherState
	{
		override public void Enter()
		{
		}

		override public void Update()
		{
		}

		override public void Exit()
		{
		}
	}
	
	public class Ready : FlashSwitcherState
	{
		override public void Enter()
		{
		}

		override public void Exit()
		{
		}
	}
	
	public class RenderingScreenGrab : FlashSwitcherState
	{
		override public void Enter()
		{
		}

		override public void Update()
		{
		}

		override public void Exit()
		{
		}
	}
	
	public class TakingScreenGrab : FlashSwitcherState
	{
		private UnityEngine.Texture2D _texture;
		
		override public void Enter()
		{
		}

		override public void Update()
		{
		}

		override public void Exit()
		{
		}
    }

    public class TransmittingBmpData : FlashSwitcherState
	{
		/// <summary>
		/// Compile-time constant of 16000 shared by every instance.
		/// </summary>
		private const int MAX_CHUNK_SIZE = 16000;
		private int _strPos;
		
		private string _bitmapString;
		
		override public void Enter()
		{
		}

		override public void Update()
		{
		}

		override public void Exit()
		{
		}
	}
}
