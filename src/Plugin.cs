/*
 * Loads a WAV file from a folder under the plugin path into a shared static clip and uses it to
 * replace the hoarder bug's scream. Awake applies every Harmony patch in the assembly and starts
 * the load coroutine. The patch runs after the game's scream method and does nothing while the
 * clip is still null.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using System.Collections.Generic;
using GameNetcodeStuff;

namespace MojeHlaskyMod
{
    [BepInPlugin("moje.hlasky.plugin", "Muj Prvni Mod", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Stays null until the load succeeds; the patch checks it on each scream.
        /// </summary>
        public static AudioClip MujZvuk;

        void Awake()
        {
            // Tady se mod aktivuje
            new Harmony("moje.hlasky.plugin").PatchAll();
            
            // Natahování zvuku ze složky
            string path = Path.Combine(BepInEx.Paths.PluginPath, "MojeHlasky", "zvuk.wav");
            StartCoroutine(NactiZvuk(path));

            Logger.LogInfo("MOD NA ZVUKY JE AKTIVNI!");
        }

        IEnumerator NactiZvuk(string path)
        {
            using (UnityWebRequest www = UnityWebRequestMultimedia.GetAudioClip("file://" + path, AudioType.WAV))
            {
                yield return www.SendWebRequest();
                if (www.result == UnityWebRequest.Result.Success)
                {
                    MujZvuk = DownloadHandlerAudioClip.GetContent(www);
                    Logger.LogInfo("Tvuj zvuk byl uspesne nacten!");
                }
                else
                {
                    Logger.LogError("Chyba pri nacitani zvuku: " + www.error);
                }
            }
        }
    }

    [HarmonyPatch(typeof(HoarderBugAI), "OnScream")]
    class PatchBrouka
    {
        static void Postfix(HoarderBugAI __instance)
        {
            // Obejdeme vše a zahrajeme již načtený zvuk
            if (Plugin.MujZvuk != null)
            {
                // Stop cuts off whatever the scream method just started on this source, so only
                // the loaded clip is heard.
                __instance.creatureVoice.Stop();
                __instance.creatureVoice.PlayOneShot(Plugin.MujZvuk);
            }
        }
    }
}
