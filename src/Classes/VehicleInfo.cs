/*
 * Builds a player car from a vehicles.xml element, then overlays what Save wrote to PlayerPrefs
 * under keys prefixed "car_<ID>_". The addons list is indexed by base model in document order, and
 * that index is also the suffix of each saved consumables key. FromXml and Save must therefore see
 * the same number and order of baseModel elements.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace Classes
{
    // A car of the player: its state (durability, base model) and the addons owned per base model.
    // Save() keeps the state in PlayerPrefs; FromXml reads a car of vehicles.xml and the state saved for it.
    public class VehicleInfo
    {
        public enum ConfsetType
        {
            ConfsetMCC,
            Livery,
            Decal,
            Wheels,
            Consumable
        }

        public class Part
        {
            public string id;
            public string equipped = "no";
        }

        public class Consumable : Part
        {
        }

        public class BaseModelAddons
        {
            public List<Part> liveries = new List<Part>();
            public List<Part> decals = new List<Part>();
            public List<Consumable> consumables = new List<Consumable>();
        }

        public string ID;
        public float durability = 1.0f;
        public int selectedBaseModel;
        public List<BaseModelAddons> addons = new List<BaseModelAddons>();

        public VehicleInfo(string id)
        {
            ID = id;
        }

        public static VehicleInfo FromXml(XmlElement vehicle)
        {
            VehicleInfo info = new VehicleInfo(vehicle.GetAttribute("id"));
            // A missing durability or selectedBaseModel attribute makes the parse throw, so both
            // are required in the XML.
            info.durability = float.Parse(vehicle.GetAttribute("durability"), System.Globalization.CultureInfo.InvariantCulture);
            info.selectedBaseModel = int.Parse(vehicle.GetAttribute("selectedBaseModel"));

            foreach (XmlElement baseModel in vehicle.SelectNodes("baseModel"))
            {
                BaseModelAddons bma = new BaseModelAddons();
                foreach (XmlElement part in baseModel.SelectNodes("livery"))
                    bma.liveries.Add(new Part { id = part.GetAttribute("id"), equipped = part.GetAttribute("equipped") });
                foreach (XmlElement part in baseModel.SelectNodes("decal"))
                    bma.decals.Add(new Part { id = part.GetAttribute("id"), equipped = part.GetAttribute("equipped") });
                foreach (XmlElement part in baseModel.SelectNodes("consumable"))
                    bma.consumables.Add(new Consumable { id = part.GetAttribute("id"), equipped = part.GetAttribute("equipped") });
                info.addons.Add(bma);
            }

            string key = "car_" + info.ID + "_";
            // The durability key marks that a save exists, and only then are base model and
            // consumables overridden. Liveries and decals always come from the XML.
            if (PlayerPrefs.HasKey(key + "durability"))
            {
                info.durability = PlayerPrefs.GetFloat(key + "durability");
                info.selectedBaseModel = PlayerPrefs.GetInt(key + "selectedBaseModel");
                for (int i = 0; i < info.addons.Count; i++)
                {
                    info.addons[i].consumables.Clear();
                    // Each saved entry is "id:equipped", and entries are joined by ';'. For
                    // example "nitro:yes;boost:no" gives two consumables. A missing or empty
                    // string gives none, so the XML's consumables for that base model are cleared.
                    foreach (string c in PlayerPrefs.GetString(key + "consumables" + i).Split(';', System.StringSplitOptions.RemoveEmptyEntries))
                        info.addons[i].consumables.Add(new Consumable { id = c.Split(':')[0], equipped = c.Split(':')[1] });
                }
            }

            return info;
        }

        public void Save()
        {
            string key = "car_" + ID + "_";
            PlayerPrefs.SetFloat(key + "durability", durability);
            PlayerPrefs.SetInt(key + "selectedBaseModel", selectedBaseModel);
            for (int i = 0; i < addons.Count; i++)
            {
                List<string> consumables = new List<string>();
                foreach (Consumable c in addons[i].consumables)
                    consumables.Add(c.id + ":" + c.equipped);
                // Ids and equipped values must not contain ':' or ';', since FromXml splits on
                // both to read them back.
                PlayerPrefs.SetString(key + "consumables" + i, string.Join(";", consumables));
            }
        }
    }
}
