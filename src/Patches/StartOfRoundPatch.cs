/*
 * Harmony postfix on StartOfRound.Start that replaces the ship intro speech clip with the first
 * clip the plugin loaded, when there is one.
 */
using HarmonyLib;

namespace ShipIntroSpeech_by_nordalix.off.Patches;

[HarmonyPatch(typeof(StartOfRound))]
internal class StartOfRoundPatch
{
    [HarmonyPostfix]
    [HarmonyPatch("Start")]
    private static void OverrideAudio(StartOfRound __instance)
    {
        if (SZPluginBase.SoundFX != null && SZPluginBase.SoundFX.Count > 0)
        {
            __instance.shipIntroSpeechSFX = SZPluginBase.SoundFX[0];
        }
    }
}
