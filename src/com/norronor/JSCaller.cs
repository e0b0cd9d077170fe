/*
 * Static Call overloads accept a CallArgs, a function name, or a function name with a data string.
 */
namespace com.norronor
{
	public class JSCaller
	{
		public JSCaller()
		{
		}
		
		public static void Call( CallArgs callArgs )
		{
		}
		
		public static void Call( string functionName )
		{
		}
		
		public static void Call( string functionName, string data )
		{
		}
	}
}
