using System;
using System.Collections.Generic;
using Elnozo.Library.Script;
using Elnozo.Library.Script.Common;
using Elnozo.Library.Script.Compare;
using Elnozo.Library.Script.Functions;
using Elnozo.Library.Script.Logic;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// Dictionary-backed external portal named "values". GetAvailable uses the indexer, so it
    /// throws KeyNotFoundException for any name that Contains reports as absent.
    /// </summary>
    class Values : IExternalValueProvider
    {
        public Dictionary<string, object> values = new Dictionary<string, object>();
        public string Name { get { return "values"; } }
        public bool Contains(string name) { return values.ContainsKey(name); }
        public object GetAvailable(string name) { return values[name]; }
        public void SetAvailable(string name, object value) { values[name] = value; }
    }

    /// <summary>
    /// When values are given, that portal is added before the built-in functions. Gameplay is set
    /// to "race" so a bare Gameplay name has a value to compare.
    /// </summary>
    static ScriptProcessor Processor(Values values = null)
    {
        ScriptContext context = new ScriptContext();
        if (values != null)
        {
            context.AddPortal(values);
        }
        context.AddPortal(BuiltInFunctions.Current);
        context.SetContext("Gameplay", "race");
        return new ScriptProcessor(context);
    }

    [Fact]
    public void RunsAScriptLineAgainstTheGame()
    {
        GameCore core = TestScene.Build();
        core.AddMoney(500);
        ScriptProcessor processor = new ScriptProcessor(core.scriptContext);
        Assert.Equal(true, processor.Run("HasMoney(500) && !HasCrowns(1)"));
    }

    /// <summary>
    /// Each expected type is the parser that claims the line first. "x &amp;&amp; y || z" giving
    /// OrExpression means || binds loosest. A line holding quoted literals is taken whole as a
    /// StringExpression before == is seen, and a trailing ";" gives a plain Expression.
    /// </summary>
    [Theory]
    [InlineData("true", typeof(BooleanExpression))]
    [InlineData("42", typeof(IntegerExpression))]
    [InlineData("1.5", typeof(DecimalExpression))]
    [InlineData("\"a\" == \"b\"", typeof(StringExpression))]
    [InlineData("@x", typeof(ExternalAvailableExpression))]
    [InlineData("Gameplay", typeof(AvailableExpression))]
    [InlineData("HasMoney(1)", typeof(FunctionExpression))]
    [InlineData("!HasMoney(1)", typeof(NotExpression))]
    [InlineData("a > 1 && b < 2", typeof(AndExpression))]
    [InlineData("x && y || z", typeof(OrExpression))]
    [InlineData("a >= 1", typeof(GreaterThanEqualExpression))]
    [InlineData("a != 1", typeof(NotEqualExpression))]
    [InlineData("HasMoney(@a) && HasMoney(@b);", typeof(Expression))]
    public void ParsersAreTriedInPriorityOrder(string line, Type expected)
    {
        Assert.IsType(expected, ScriptParser.Parse(line));
    }

    [Fact]
    public void UnparsableLinesGiveNull()
    {
        // A single "=" is not an operator and "1x5" is not a number, so neither line parses. Run
        // returns null for a dangling operator and for an empty line instead of throwing.
        Assert.Null(ScriptParser.Parse("a = 1"));
        Assert.Null(ScriptParser.Parse("1x5"));
        Assert.Null(Processor().Run("HasMoney(500) +"));
        Assert.Null(Processor().Run(""));
    }

    [Fact]
    public void LogicOperatorsWorkOnBooleans()
    {
        ScriptProcessor processor = Processor();
        Assert.Equal(false, processor.Run("!true"));
        // && is applied before ||, so true || (false && false) and (false && false) || true are
        // both true.
        Assert.Equal(true, processor.Run("true || false && false"));
        Assert.Equal(true, processor.Run("false && false || true"));
        Assert.Equal(false, processor.Run("true && false"));
        // The line is one string literal running from the first quote to the last, so Run returns
        // the inner text, not a comparison result.
        Assert.Equal("a\" == \"b", processor.Run("\"a\" == \"b\""));
    }

    [Fact]
    public void ComparisonsUseNumbersOrEquality()
    {
        Values values = new Values();
        values.values["x"] = 3;
        values.values["y"] = 1.5;
        ScriptProcessor processor = Processor(values);
        Assert.Equal(true, processor.Run("@x > 1 && @y < 2"));
        Assert.Equal(false, processor.Run("@x > 1 && @y < 1"));
        Assert.Equal(true, processor.Run("@x >= 3"));
        Assert.Equal(false, processor.Run("@x <= 2"));
        Assert.Equal(true, processor.Run("@x != 4"));
        // Integer and decimal operands compare by value.
        Assert.Equal(true, processor.Run("1 == 1.0"));
        Assert.Equal(true, processor.Run("Gameplay == \"race\""));
        // An external name the provider lacks compares as unequal instead of failing.
        Assert.Equal(false, processor.Run("@unknown == 1"));
    }

    [Fact]
    public void DateFunctionsCompareWithToday()
    {
        ScriptProcessor processor = Processor();
        // Dates are passed as "yyyy.MM.dd" strings.
        string today = DateTime.Today.ToString("yyyy.MM.dd");
        string yesterday = DateTime.Today.AddDays(-1).ToString("yyyy.MM.dd");
        Assert.Equal(true, processor.Run("IsToday(\"" + today + "\")"));
        Assert.Equal(false, processor.Run("IsToday(\"" + yesterday + "\")"));
        Assert.Equal(true, processor.Run("IsBeforeToday(\"" + yesterday + "\")"));
        Assert.Equal(false, processor.Run("IsAfterToday(\"" + yesterday + "\")"));
        // IsAfterToday includes today itself.
        Assert.Equal(true, processor.Run("IsAfterToday(\"" + today + "\")"));
    }

    [Fact]
    public void StringFunctionsAndIF()
    {
        ScriptProcessor processor = Processor();
        Assert.Equal(true, processor.Run("IsNullOrEmpty(\"\")"));
        Assert.Equal(false, processor.Run("IsNullOrEmpty(\"a\")"));
        // The words of the second argument match in any order.
        Assert.Equal(true, processor.Run("DoesContainWord(\"fast red car\", \"car fast\")"));
        Assert.Equal(false, processor.Run("DoesContainWord(\"fast red car\", \"blue\")"));
        Assert.Equal(true, processor.Run("DoesMatchRegex(\"abc\", \"a.c\")"));
        // IF returns the third argument unchanged when the condition is false, so the two branches
        // may differ in type.
        Assert.Equal("b", processor.Run("IF(false, 1, \"b\")"));
    }

    [Fact]
    public void WalletFunctionsNeedAtLeastTheAmount()
    {
        GameCore core = TestScene.Build();
        ScriptProcessor processor = new ScriptProcessor(core.scriptContext);
        core.AddMoney(300);
        core.AddCrowns(2);
        Assert.Equal(true, processor.Run("HasMoney(300)"));
        // Has* checks mean "at least": 300 passes and 301 fails.
        Assert.Equal(false, processor.Run("HasMoney(301)"));
        Assert.Equal(true, processor.Run("HasCrowns(2) && !HasCrowns(3)"));
        Assert.Equal(false, processor.Run("HasRespect(1) || HasStars(1)"));
        int energy = core.energyManager.energy;
        Assert.Equal(true, processor.Run("HasEnergy(" + energy + ")"));
        // Consume takes at least one unit, so the starting energy is no longer held.
        core.energyManager.Consume();
        Assert.Equal(false, processor.Run("HasEnergy(" + energy + ")"));
    }

    [Fact]
    public void CarAndAddonFunctionsReadTheProfile()
    {
        GameCore core = TestScene.Build();
        ScriptProcessor processor = new ScriptProcessor(core.scriptContext);
        Assert.Equal(true, processor.Run("BoughtCar(\"TN_KITE\")"));
        Assert.Equal(false, processor.Run("BoughtCar(\"TN_TANK\")"));
        Assert.Equal("TN_CAR", processor.Run("CurrentCar( )"));
        Assert.Equal(true, processor.Run("GenericLiveryOwned(\"LIVERY_BLUE\")"));
        Assert.Equal(false, processor.Run("GenericLiveryEquipped(\"LIVERY_BLUE\")"));
        Assert.Equal(true, processor.Run("GenericDecalEquipped(\"DECAL_FLAMES\")"));
        Assert.Equal(true, processor.Run("HasAddon(\"REPAIR_KIT\")"));
        // SetCar refuses a car that was not bought and returns false. An owned car becomes
        // playerCar.
        Assert.Equal(false, processor.Run("SetCar(\"TN_TANK\")"));
        Assert.Equal(true, processor.Run("SetCar(\"TN_KITE\")"));
        Assert.Equal("TN_KITE", UserProfile.Instance.playerCar.ID);
        Assert.Equal(true, processor.Run("GenericDecalOwned(\"DECAL_STRIPES\")"));
        // Decals and addons follow the current car. After switching to TN_KITE, the repair kit and
        // the equipped stripes both read false.
        Assert.Equal(false, processor.Run("GenericDecalEquipped(\"DECAL_STRIPES\") || HasAddon(\"REPAIR_KIT\")"));
    }

    [Fact]
    public void MissionAndEpisodeFunctionsUseTheProposalManager()
    {
        GameCore core = TestScene.Build();
        ScriptProcessor processor = new ScriptProcessor(core.scriptContext);
        core.proposalManager.missionsDone.Add("M_FIRST_RACE");
        Assert.Equal(true, processor.Run("MissionDone(\"M_FIRST_RACE\")"));
        Assert.Equal(false, processor.Run("EpisodeDone(\"EP_1\")"));
        core.proposalManager.missionsDone.Add("M_DRIFT");
        // EP_1 reads as done only after M_DRIFT is added next to M_FIRST_RACE.
        Assert.Equal(true, processor.Run("EpisodeDone(\"EP_1\") && !EpisodeDone(\"EP_2\")"));
        Assert.Equal(true, processor.Run("ChangeChannel(2)"));
        // The channel is stored as a string.
        Assert.Equal("2", core.proposalManager.currentChannel);
        Assert.Equal(true, processor.Run("ChangeEpisode(\"EP_2\")"));
        // ChangeEpisode records the episode in _char_max_priority.
        Assert.Equal("EP_2", core._char_max_priority);
    }

    [Fact]
    public void CharacterFunctionsChangeTheNamedCharacter()
    {
        GameCore core = TestScene.Build();
        ScriptProcessor processor = new ScriptProcessor(core.scriptContext);
        Character bob = Character.Get("Bob");
        Assert.Equal(25f, bob.agressivity);
        Assert.Equal(true, processor.Run("SetAggressivity(\"Bob\", 80)"));
        Assert.Equal(80f, bob.agressivity);
        // An unknown character name makes the setter return false.
        Assert.Equal(false, processor.Run("SetAggressivity(\"Nobody\", 80)"));
        processor.Run("SetAggressivities(\"Bob\", 10, 90)");
        processor.Run("SetAntiSurpass(\"Bob\", 15)");
        processor.Run("SetBoostForReach(\"Bob\", 35)");
        processor.Run("SetDeltaSkill(\"Bob\", 1.5)");
        processor.Run("SetStrength(\"Bob\", 70)");
        // SetStrengths assigns its values in the order engine, def, speedMax, acc.
        processor.Run("SetStrengths(\"Bob\", 1, 2, 3, 4)");
        Assert.Equal(new[] { 10f, 90f, 15f, 35f, 1.5f, 70f, 1f, 2f, 3f, 4f },
            new[] { bob.aggressivityMin, bob.aggressivityMax, bob.asurpass, bob.tbr, bob.deltaSkill, bob.strength, bob.engine, bob.def, bob.speedMax, bob.acc });
        Assert.Equal(true, processor.Run("SetSkill(\"Bob\", \"driftSkill\", 66)"));
        Assert.Equal(true, processor.Run("SetSkillStart(\"Bob\", \"speed\", 55)"));
        // SetSkill takes a field name. "strength" is refused, so strength keeps 70.
        Assert.Equal(false, processor.Run("SetSkill(\"Bob\", \"strength\", 1)"));
        Assert.Equal(new[] { 66f, 55f, 70f }, new[] { bob.driftSkill, bob.speedStart, bob.strength });
        processor.Run("SetSkills(\"Bob\", 1, 2, 3, 4, 5, 6, 7, 8, 9)");
        // SetSkills takes nine values: the first lands in adherence, the fifth in transmission and
        // the ninth in asurpass.
        Assert.Equal(new[] { 1f, 5f, 9f }, new[] { bob.adherence, bob.transmission, bob.asurpass });
    }

    [Fact]
    public void RefusedRewardFunctionsChangeTheAcceptedProposal()
    {
        GameCore core = TestScene.Build();
        // "-" is not in the function pattern's argument characters, so these run through the executor.
        BuiltInFunctions functions = BuiltInFunctions.Current;
        Assert.Null(ScriptParser.Parse("SetFirstRewardNegProposal(\"-m\", 500)"));
        // With no accepted proposal, the setter returns false.
        Assert.Equal(false, functions.Execute("SetFirstRewardNegProposal", "-m", 500));
        ProposalManager.Proposal proposal = core.proposalManager.proposals[0];
        core.proposalManager.acceptedProposal = proposal;
        Assert.Equal(true, functions.Execute("SetFirstRewardNegProposal", "-m", 500));
        // First and Second write refusedRewards[0] and [1], each with its own kind and value.
        Assert.Equal(true, functions.Execute("SetSecondRewardNegProposal", "-r", 20));
        Assert.Equal("-m", proposal.refusedRewards[0].kind);
        Assert.Equal(500, proposal.refusedRewards[0].value);
        Assert.Equal("-r", proposal.refusedRewards[1].kind);
        Assert.Equal(20, proposal.refusedRewards[1].value);
    }
}
