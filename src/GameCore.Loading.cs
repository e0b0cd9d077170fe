/*
 * Sets up GameCore's managers and script context, reads the player's cars from vehiclesXml,
 * fetches the proposals, episodes and characters from the server in sequence, and changes scenes.
 * The LoadAsync coroutines wait for the engine's asynchronous load and record the new scene in
 * SceneName only afterwards. The start page and the garage go through ScreenFader, which loads at
 * once and sets SceneName itself.
 */
using System.Collections;
using System.Xml;

using UnityEngine;
using Classes;
using Elnozo.Library.Script;
using Elnozo.Library.Script.Functions;

// GameCore's loading part: the managers, the XML data (local or from the server) and the scene loads
public partial class GameCore
{
    public static GameCore Instance { get { return instance; } }

    private void CreateManagers()
    {
        energyManager = new EnergyManager();
        userProfile = UserProfile.Instance;
        scriptContext = new ScriptContext();
        scriptContext.AddPortal(BuiltInFunctions.Current);
    }

    // Reads the player's cars; the first one is the car driven, no car is rented
    public void LoadXmls()
    {
        UserProfile profile = UserProfile.Instance;
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(vehiclesXml.text);

        // Cleared first, so a repeated call replaces the list instead of appending to it.
        profile.cars.Clear();
        foreach (XmlElement node in doc.DocumentElement.SelectNodes("vehicle"))
            profile.cars.Add(VehicleInfo.FromXml(node));

        // The XML must hold at least one vehicle, because indexing an empty list throws.
        profile.playerCar = profile.cars[0];
        profile.rentingCar = new VehicleInfo("NullCar");
    }

    public IEnumerator GetXmlFromServer()
    {
        // Each request is yielded before the next is created, so the three downloads run one after
        // another.
        WWW proposals = new WWW(Connectivity.ServerUrl + "/proposals.xml");
        yield return proposals;
        WWW episodes = new WWW(Connectivity.ServerUrl + "/episodes.xml");
        yield return episodes;
        WWW characters = new WWW(Connectivity.ServerUrl + "/characters.xml");
        yield return characters;

        proposalsXmlForWebPlayer = proposals.text;
        episodesXmlForWebPlayer = episodes.text;
        charactersXmlForWebPlayer = characters.text;

        // Proposals and episodes are loaded before the characters.
        proposalManager.LoadProposals(proposalsXmlForWebPlayer, episodesXmlForWebPlayer);
        Character.Load(charactersXmlForWebPlayer);
    }

    // Messages of the Cairo input plug-in sent to "Base"
    public void CairoEvent(string message)
    {
        Debug.Log("CairoEvent: " + message);
    }

    // The level of the gameplay chosen (only a configured gameplay leads to "_Init")
    public IEnumerator LoadAsyncLevel()
    {
        // Get returns null when no configuration matches GameplayConfig.Type, and reading level
        // then throws, so that type must be configured first.
        string level = GameplayConfig.Get().level;

        yield return Application.LoadLevelAsync(level);
        // This is set after the load completes, so during the load SceneName still names the
        // previous scene.
        SceneName = level;
    }

    public IEnumerator LoadAsyncStats()
    {
        yield return Application.LoadLevelAsync("_Achievements");
        SceneName = "_Achievements";
    }

    public IEnumerator LoadAsyncCredits()
    {
        yield return Application.LoadLevelAsync("_Credits");
        SceneName = "_Credits";
    }

    public IEnumerator LoadAsyncFinalReward()
    {
        yield return Application.LoadLevelAsync("_FinalReward");
        SceneName = "_FinalReward";
    }

    public IEnumerator LoadAsyncShowRoom()
    {
        yield return Application.LoadLevelAsync("_ShowRoom");
        SceneName = "_ShowRoom";
    }

    public void LoadStartPage()
    {
        ScreenFader.Instance.FadeInSccAct("_StartPage");
    }

    public void LoadGarageFromMap()
    {
        ScreenFader.Instance.FadeInSccAct("_Garage");
    }
}
