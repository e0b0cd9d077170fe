/*
 * A State subclass that passes null for both base constructor arguments and holds a protected
 * FlashSwitcher reference for its subclasses.
 */
using UnityEngine;

namespace com.norronor
{
	public  class FlashSwitcherState : State
	{	
		public FlashSwitcherState() : base(null, null) { }

		#region Change this region at your own risk
		protected FlashSwitcher _flashSwitcher;
		#endregion
	}
}
