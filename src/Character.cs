/*
 * Parses characters.xml into the static characters list, which Load empties and refills on each
 * call and Get searches by name. The float skill and strength values are matched to attributes
 * through reflection, so any public float field is loaded from an attribute of the same name, and
 * fields with no attribute keep 0.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml;

// A character of the game (an opponent): skills, strengths and the cars it races with.
// Load reads characters.xml: each attribute named like a float field sets that field.
public class Character
{
    public class CarEntry
    {
        public string _strVehicleType;
    }

    public class Cars
    {
        public List<CarEntry> _entries = new List<CarEntry>();
    }

    public static List<Character> characters = new List<Character>();

    public string name;
    public int _currentIndex;
    public Cars _cars = new Cars();

    // Skills (0 - 100) and their start values
    public float adherence, aerodynamism, driftSkill, speed, transmission, durability, agressivity, tbr, asurpass;
    public float adherenceStart, aerodynamismStart, driftSkillStart, speedStart, transmissionStart, durabilityStart, agressivityStart, tbrStart, asurpassStart;
    public float aggressivityMin, aggressivityMax, deltaSkill;
    // Strengths (0 - 100)
    public float strength, engine, def, speedMax, acc;

    public static void Load(string charactersXml)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(charactersXml);

        characters.Clear();
        foreach (XmlElement node in doc.DocumentElement.SelectNodes("character"))
        {
            Character character = new Character();
            character.name = node.GetAttribute("name");
            // currentIndex must be present and be an integer, because int.Parse throws on an empty
            // or non-numeric value. That stops the load and leaves only the characters already
            // added.
            character._currentIndex = int.Parse(node.GetAttribute("currentIndex"));

            foreach (FieldInfo field in typeof(Character).GetFields())
                if (field.FieldType == typeof(float) && node.HasAttribute(field.Name))
                    field.SetValue(character, float.Parse(node.GetAttribute(field.Name), CultureInfo.InvariantCulture));

            foreach (XmlElement car in node.SelectNodes("car"))
                character._cars._entries.Add(new CarEntry { _strVehicleType = car.GetAttribute("type") });

            characters.Add(character);
        }
    }

    public static Character Get(string name)
    {
        foreach (Character character in characters)
            if (character.name == name)
                return character;

        // The first match wins, so with duplicate names the earlier character in the file is
        // returned.
        return null;
    }
}
