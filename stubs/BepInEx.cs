// Stand-in for the BepInEx mod loader.
using System;
using BepInEx.Logging;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// This stub ignores guid, name and version, while BepInEx's attribute keeps them as its
        /// GUID, Name and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class PluginInfo
    {
        public string Location;
    }

    public class BaseUnityPlugin : MonoBehaviour
    {
        public PluginInfo Info;
        protected ManualLogSource Logger;

        protected BaseUnityPlugin()
        {
            Info = new PluginInfo { Location = GetType().Assembly.Location };
            Logger = Logging.Logger.CreateLogSource(GetType().Name);
        }
    }
}

namespace BepInEx.Logging
{
    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName)
        {
            return new ManualLogSource { SourceName = sourceName };
        }
    }

    public class ManualLogSource
    {
        public string SourceName;

        public void LogInfo(object data)
        {
            Console.WriteLine("[Info: " + SourceName + "] " + data);
        }

        public void LogError(object data)
        {
            Console.WriteLine("[Error: " + SourceName + "] " + data);
        }
    }
}
