/// <summary>
/// Bundles a page function name with an optional string payload.
/// </summary>
public class CallArgs
{
	public string	functionName;
	public string	data;

	public CallArgs( string functionName )
	{
	}

	public CallArgs( string functionName, string data )
	{
	}
}
