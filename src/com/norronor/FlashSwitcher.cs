namespace com.norronor
{
	// Switches the Flash views; FlashSwitcherState keeps one.
	public class FlashSwitcher
	{
	}
}
