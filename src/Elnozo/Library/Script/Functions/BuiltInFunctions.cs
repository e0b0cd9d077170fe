/*
 * Registry of the game's script functions, reached through one lazily created instance. The
 * constructor fills a dictionary keyed by each function's Name through Init. As an
 * IFunctionExecutor portal it answers FunctionExpression's Contains check and then runs the named
 * function with the already evaluated arguments. Because registration is keyed on Name,
 * registering a second function with an existing name replaces the first.
 */
using System.Collections.Generic;
using pumpkin.global.help;
using pumpkin.resource;
using Elnozo.Library.Script.Common;

namespace Elnozo.Library.Script.Functions
{
    internal class BuiltInFunctions : IFunctionExecutor
    {
        private Dictionary<string, IFunction> _functions;

        #region 单件模式代码
        /// <summary>
        /// Protected, so code outside the class and its subclasses obtains the registry through
        /// Current.
        /// </summary>
        protected BuiltInFunctions()
        {
            _functions = new Dictionary<string, IFunction>();
            Init();
        }

        private static BuiltInFunctions _current = null;

        /// <summary>
        /// The one instance, created on first use.
        /// </summary>
        public static BuiltInFunctions Current
        {
            get
            {
                // The first read of Current builds the instance, and with it the whole function
                // table; later reads return that same object.
                if (_current == null)
                {
                    _current = new BuiltInFunctions();
                }
                return _current;
            }
        }
        #endregion

        /// <summary>
        /// Registers 36 functions. Scripts call each one by the text its Name returns, not by its
        /// class name; IsTodayFunction, for example, is called as IsToday.
        /// </summary>
        private void Init()
        {
            Register(new HasMoney());
            Register(new HasCrowns());
            Register(new HasRespect());
            Register(new HasStars());
            Register(new HasEnergy());
            Register(new BoughtCar());
            Register(new CurrentCar());
            Register(new SetCar());
            Register(new HasAddon());
            Register(new GenericLiveryOwned());
            Register(new GenericLiveryEquipped());
            Register(new GenericDecalOwned());
            Register(new GenericDecalEquipped());
            Register(new MissionDone());
            Register(new EpisodeDone());
            Register(new ChangeEpisode());
            Register(new ChangeChannel());
            Register(new IsTodayFunction());
            Register(new IsBeforeTodayFunction());
            Register(new IsAfterTodayFunction());
            Register(new IsNullOrEmptyFunction());
            Register(new DoesContainWordFunction());
            Register(new DoesMatchRegexFunction());
            Register(new IF());
            Register(new SetAggressivity());
            Register(new SetAggressivities());
            Register(new SetAntiSurpass());
            Register(new SetBoostForReach());
            Register(new SetDeltaSkill());
            Register(new SetSkill());
            Register(new SetSkillStart());
            Register(new SetSkills());
            Register(new SetStrength());
            Register(new SetStrengths());
            Register(new SetFirstRewardNegProposal());
            Register(new SetSecondRewardNegProposal());
        }

        public void Register(IFunction fn)
        {
            // Indexer assignment instead of Add lets a repeated name overwrite the earlier
            // function rather than throw.
            _functions[fn.Name] = fn;
        }

        public string Name
        {
            get { return "BuiltInFunctions"; }
        }

        public bool Contains(string fnName)
        {
            // Lookup uses the dictionary's default comparer, so names are matched exactly and
            // case-sensitively: hasmoney does not find HasMoney.
            return _functions.ContainsKey(fnName);
        }

        public object Execute(string fnName, params object[] paras)
        {
            // The indexer throws KeyNotFoundException for an unknown name, which is why
            // FunctionExpression checks Contains first.
            return _functions[fnName].Execute(paras);
        }
    }
}
