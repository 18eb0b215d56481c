#:project src/MojeHlaskyMod.csproj
#:property PublishAot=false
// Plays BepInEx's part for the plugins folder given, runs the coroutines, makes a bug scream.
using System.Collections;
using System.Reflection;
using GameNetcodeStuff;
using MojeHlaskyMod;
using UnityEngine;

BepInEx.Paths.PluginPath = args[0];
typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new Plugin(), null);
foreach (IEnumerator coroutine in MonoBehaviour.Coroutines)
{
    while (coroutine.MoveNext()) { }
}
var bug = new HoarderBugAI();
bug.OnScream();
Console.WriteLine("The bug plays: " + string.Join(", ", bug.creatureVoice.Playing.ConvertAll(clip => clip.name)));
