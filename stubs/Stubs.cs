// Stand-in for the Unity engine, BepInEx and the game's hoarding bug: only what the mod calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace UnityEngine
{
    public class AudioClip { public string name; }
    public enum AudioType { WAV }
    public class AudioSource
    {
        public List<AudioClip> Playing = new();
        public void PlayOneShot(AudioClip clip) => Playing.Add(clip);
        public void Stop() => Playing.Clear();
    }
    public class MonoBehaviour
    {
        public static List<IEnumerator> Coroutines = new();
        /// <summary>
        /// Unlike Unity, which runs a coroutine at once up to its first yield, this stub only
        /// queues it in the static list.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) => Coroutines.Add(routine);
    }
}
namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public enum Result { Success, ConnectionError }
        public Result result;
        public string error, path;
        /// <summary>
        /// Unlike Unity's, which returns an async operation, this returns null and only checks that
        /// the file exists.
        /// </summary>
        public object SendWebRequest()
        {
            if (!File.Exists(path))
            {
                result = Result.ConnectionError;
                error = "Cannot read " + path;
            }
            return null;
        }
        public void Dispose() { }
    }
    public static class UnityWebRequestMultimedia
    {
        public static UnityWebRequest GetAudioClip(string uri, AudioType type) => new() { path = uri["file://".Length..] };
    }
    public static class DownloadHandlerAudioClip
    {
        public static AudioClip GetContent(UnityWebRequest www) => new() { name = Path.GetFileName(www.path) };
    }
}
namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }
    public static class Paths { public static string PluginPath; }
    public class ManualLogSource
    {
        public void LogInfo(string message) => Console.WriteLine(message);
        public void LogError(string message) => Console.WriteLine("[Error] " + message);
    }
    public class BaseUnityPlugin : MonoBehaviour
    {
        protected ManualLogSource Logger = new();
    }
}
namespace BepInEx.Configuration
{
    public class ConfigFile { }
}
namespace GameNetcodeStuff
{
    public class HoarderBugAI
    {
        public AudioSource creatureVoice = new();
        public void OnScream() => creatureVoice.PlayOneShot(new AudioClip { name = "scream" });
    }
}
