/*
 * LoadProposals fills the gameplay configurations and proposals from proposals.xml and the
 * episodes from episodes.xml. It clears each list first, so a reload replaces the data instead of
 * appending to it. GameplayConfig.Get reads gameplayConfigs to find the level for the chosen type.
 * The remaining fields hold play state, which starts with no missions done and channel "1".
 */
using System.Collections.Generic;
using System.Xml;

// Keeps the proposals offered on the map, the episodes and their missions, the missions done,
// the visible channel, the accepted proposal and the configuration of each gameplay
public class ProposalManager
{
    public class Reward
    {
        // "-m" money, "-r" respect
        public string kind;
        public int value;
    }

    public class Proposal
    {
        public string id;
        public string mission;
        public string character;
        public string channel;
        // What refusing the proposal gives: [0] first reward, [1] second reward
        public Reward[] refusedRewards = new Reward[2];
    }

    public class Episode
    {
        public string id;
        public List<string> missions = new List<string>();
    }

    public List<Proposal> proposals = new List<Proposal>();
    public List<Episode> episodes = new List<Episode>();
    public List<GameplayConfig> gameplayConfigs = new List<GameplayConfig>();
    public List<string> missionsDone = new List<string>();
    public string currentChannel = "1";
    public Proposal acceptedProposal;

    public void LoadProposals(string proposalsXml, string episodesXml)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(proposalsXml);

        gameplayConfigs.Clear();
        foreach (XmlElement node in doc.DocumentElement.SelectNodes("gameplay"))
        {
            GameplayConfig config = new GameplayConfig();
            // Enum.Parse is case-sensitive here and throws when the attribute names no
            // GameplayType. For example "Race" loads but "race" does not.
            config.type = (Gameplay.GameplayType)System.Enum.Parse(typeof(Gameplay.GameplayType), node.GetAttribute("type"));
            config.level = node.GetAttribute("level");
            gameplayConfigs.Add(config);
        }

        proposals.Clear();
        foreach (XmlElement node in doc.DocumentElement.SelectNodes("proposal"))
        {
            Proposal proposal = new Proposal();
            proposal.id = node.GetAttribute("id");
            proposal.mission = node.GetAttribute("mission");
            proposal.character = node.GetAttribute("character");
            proposal.channel = node.GetAttribute("channel");
            int i = 0;
            // More than two refusedReward elements run past the two-slot array and throw, and with
            // fewer the unused slots stay null.
            foreach (XmlElement reward in node.SelectNodes("refusedReward"))
                proposal.refusedRewards[i++] = new Reward { kind = reward.GetAttribute("kind"), value = int.Parse(reward.GetAttribute("value")) };
            proposals.Add(proposal);
        }

        // Reusing the same document is possible because LoadXml replaces the proposals tree, which
        // is no longer needed once its lists are filled.
        doc.LoadXml(episodesXml);

        episodes.Clear();
        foreach (XmlElement node in doc.DocumentElement.SelectNodes("episode"))
        {
            Episode episode = new Episode();
            episode.id = node.GetAttribute("id");
            foreach (XmlElement mission in node.SelectNodes("mission"))
                episode.missions.Add(mission.GetAttribute("id"));
            episodes.Add(episode);
        }
    }
}
