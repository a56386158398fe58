/*
 * Keeps the player's diamonds and ad setting in memory, and on each onPurchase call writes them as
 * XML to data.xml under Application.persistentDataPath.
 */
using System.IO;
using System.Xml.Serialization;
using UnityEngine;
using daltavik.projects.mobster.scripts.data;

namespace daltavik.projects.mobster.data
{
    public class DataManager : CustomUnitySingletonPersistent<DataManager>
    {
        internal PersistentObject persistentObject = new PersistentObject();

        public void onPurchase()
        {
            // File.CreateText replaces any earlier data.xml, so the file only holds the latest
            // state.
            using (TextWriter file = File.CreateText(Application.persistentDataPath + "/data.xml"))
                new XmlSerializer(typeof(PersistentObject)).Serialize(file, persistentObject);
        }
    }
}

namespace daltavik.projects.mobster.scripts.data
{
    public class PersistentObject
    {
        public int diamonds;
        public bool isShowingAds = true;
    }
}
