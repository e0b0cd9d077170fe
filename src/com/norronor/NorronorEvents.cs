/*
 * EventArgs subclasses carrying user details, a message, parameters, an undefined notice with its
 * JSON text, and a requested update pool. Each constructor takes its payload, but the bodies are
 * empty and the classes declare no fields, so a handler learns only which argument type it
 * received.
 */
using System;

namespace com.norronor
{
	#region UserDetailsEventArgs
	public class UserDetailsEventArgs : EventArgs
	{
		public UserDetailsEventArgs (UserDetails userDetails)
        {        
		}
	}
	#endregion
	#region MessageEventArgs
	public class MessageEventArgs : EventArgs
	{
		public MessageEventArgs (string message)
		{
		}
	}
	#endregion
	#region ParametersArgs
	public class ParametersEventArgs : EventArgs
	{
		public ParametersEventArgs (Parameters parameters)
		{
		}
	}
	#endregion
	#region UndefinedEventArgs
	public class UndefinedEventArgs : EventArgs
	{
		public UndefinedEventArgs (string noticeID, string json)
		{
            
		}
	}
	#endregion
	#region UpdateEventArgs
	public class UpdateEventArgs : EventArgs
	{
		public UpdateEventArgs (int requestedUpdatePool)
		{
            
		}
	}
	#endregion
}
