/*
 * Plugin entry point: on Awake it applies the Harmony patches and loads every AudioClip from an
 * asset bundle file named sound beside the plugin DLL into a static list. The StartOfRound postfix
 * reads that list later, so the clip is only swapped if loading succeeded before a round starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using ShipIntroSpeech_by_nordalix.off.Patches;
using UnityEngine;

namespace ShipIntroSpeech_by_nordalix.off
{
    [BepInPlugin(modGUID, modName, modVersion)]
    public class SZPluginBase : BaseUnityPlugin
    {
        private readonly Harmony harmony = new Harmony(modGUID);
        private const string modGUID = "DORRONOR.ShipIntroSpeech";
        private const string modName = "Ship Intro Speech by nordalix.off";
        private const string modVersion = "1.0.0.0";
        private static SZPluginBase Instance;
        internal ManualLogSource mls;
        internal static List<AudioClip> SoundFX;
        internal static AssetBundle Bundle;

        private void Awake()
        {
            if (Instance == null)
            {
                Instance = this;
            }

            mls = BepInEx.Logging.Logger.CreateLogSource(modGUID);
            mls.LogInfo("SZPluginCore loaded successfully. Proceeding to load ShipIntroSpeech Plugin");
            harmony.PatchAll(typeof(SZPluginBase));
            harmony.PatchAll(typeof(StartOfRoundPatch));
            // From here on, messages go to the plugin's own Logger instead of the log source
            // created above.
            mls = Logger;
            SoundFX = new List<AudioClip>();
            var executionLoc = Instance.Info.Location;
            executionLoc = executionLoc.TrimEnd("ShipIntroSpeech by nordalix.off.dll".ToCharArray());
            Bundle = AssetBundle.LoadFromFile(executionLoc + "sound");
            if (Bundle != null)
            {
                mls.LogInfo("Successfully loaded ShipIntroSpeech plugin Asset");
                // If the bundle fails to load, SoundFX stays the empty list created above, so the
                // patch keeps the game's own clip.
                SoundFX = Bundle.LoadAllAssets<AudioClip>().ToList();
            }
            else
            {
                mls.LogError("Failed to load ShipIntroSpeech plugin Asset");
            }
        }
    }
}
