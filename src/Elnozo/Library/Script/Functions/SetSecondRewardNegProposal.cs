/*
 * Script function SetSecondRewardNegProposal(kind, total). Through SetFirstRewardNegProposal.Set
 * it replaces the refused reward at index 1 of the accepted proposal with a new Reward of that
 * kind ("-m" or "-r") and integer total. It returns false when no proposal is accepted.
 */
using Classes;
using Elnozo.Library.Script.Common;
using Elnozo.Library.Script.Functions;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 修改当前接受的提案在被拒绝后的索引为1的奖励.
    /// @param reward 奖励类型 (-m = 修改元货币、-r = 修改声望)
    /// @param val 新的奖励总计
    /// </summary>
    public class SetSecondRewardNegProposal : IFunction
    {
        public SetSecondRewardNegProposal()
            : base()
        {

        }

        public string Name
        {
            get { return "SetSecondRewardNegProposal"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return SetFirstRewardNegProposal.Set(1, paras);
        }
    }
}
