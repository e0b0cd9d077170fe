/*
 * Built from a JSON string and holds a private string-keyed object dictionary plus _geoCode and
 * _sessionId strings.
 */
using System.Collections.Generic;

using LitJson;

namespace com.norronor
{
	public class Parameters
	{
		
		private Dictionary<string, object> _dictionary;
		
		private string _geoCode;
		private string _sessionId;
		
		public Parameters( string json )
		{
		}
	}

}
