using System;
using System.Globalization;
using Elnozo.Library.Script.Common;
using Elnozo.Library.Script.Functions;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 修改当前接受的提案在被拒绝后的索引为0的奖励.
    /// @param reward 奖励类型 (-m = 修改元货币、-r = 修改声望)
    /// @param val 新的奖励总计
    /// </summary>
    public class SetFirstRewardNegProposal : IFunction
    {
        /// <summary>
        /// Targets reward index 0; SetSecondRewardNegProposal is the same call for index 1.
        /// </summary>
        public SetFirstRewardNegProposal()
            : base()
        {

        }

        public string Name
        {
            get { return "SetFirstRewardNegProposal"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return Set(0, paras);
        }

        /// <summary>
        /// Sets the kind ("-m" money, "-r" respect) and total of the accepted proposal's refused
        /// reward at that index; false when no proposal is accepted.
        /// </summary>
        internal static bool Set(int index, object[] paras)
        {
            ProposalManager.Proposal proposal = GameCore.Instance.proposalManager.acceptedProposal;
            if (proposal == null)
            {
                return false;
            }
            ProposalManager.Reward reward = new ProposalManager.Reward();
            reward.kind = (string)paras[0];
            reward.value = Convert.ToInt32(paras[1], CultureInfo.InvariantCulture);
            proposal.refusedRewards[index] = reward;
            return true;
        }
    }
}
