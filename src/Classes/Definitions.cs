/*
 * Declares the proposal kinds and win kinds that game data refers to. JOIN_CHALLENGE is pinned to
 * 1, so each later ProposalType member counts up from it and CASH_IN ends at 19, while NONE stays
 * 0.
 */
using UnityEngine;
using pumpkin.global.template;
using Classes.Data;
using Classes;
using com.norronor;

namespace Classes
{
    public enum ProposalType
    {
        NONE = 0,
        JOIN_CHALLENGE = 1,
        CHALLENGE,
        SHOWDOWN,
        SPECIAL_FIRERING,
        SPECIAL_SLALOM,
        SPECIAL_CRASH,
        SPECIAL_TWOWHEELS,
        SPECIAL_DRIFT,
        SPECIAL_TIMEATTACK,
        SPECIAL_BONUS,
        SPECIAL_RAMP,
        TALK,
        TALK_STATIC,
        LOOK_GARAGE,
        FIX,
        BUY,
        BUY_CAR,
        RESPECT,
        CASH_IN
    }
    
	public enum WinType{
		NONE,
		MONEY,
		RESPECT,
		CONFSET
	}
}
