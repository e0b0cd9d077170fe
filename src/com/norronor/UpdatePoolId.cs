/*
 * Integer constants: NONE is -1, while UPDATE, LATE_UPDATE and END_OF_FRAME are 0, 1 and 2.
 */
using LitJson;

namespace com.norronor
{
	public class UpdatePoolId {
		
		public const int NONE			= -1;
		public const int UPDATE			=  0;
		public const int LATE_UPDATE	=  1;
		public const int END_OF_FRAME	=  2;
		
		
	}
}
