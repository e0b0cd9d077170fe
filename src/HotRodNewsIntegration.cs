/*
 * Holds public unread and total news counts beside handlers that each take a string parameter for
 * availability, new-message and new-version changes, plus a count update method.
 */
using UnityEngine;
using LitJson;

public class HotRodNewsIntegration
{
	// PUBLIC VARIABLES
	public int newsUnread;
	public int newsTotal;

	// PUBLIC FUNCTIONS
	public HotRodNewsIntegration()
	{
	}
	
	public void onAvailabilityChanged(string param)
	{
	}
	public void onNewMessagesChanged(string param)
	{
	}
	public void onNewApplicationVersionAvailable(string param)
	{
	}

	public void UpdateMessagesCount()
	{
	}
}
