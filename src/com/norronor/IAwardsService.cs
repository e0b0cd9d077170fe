/*
 * Contract for showing, granting and checking awards by unsigned numeric id; all three members
 * return void.
 */
namespace com.norronor
{	
	public interface IAwardsService
	{
		void ShowAward(uint awardId);
		void GiveAward(uint awardId);
		void HasAward(uint awardId);
	}
}
