namespace com.norronor
{
	// A user's details, carried by UserDetailsEventArgs.
	public class UserDetails
	{
	}
}
