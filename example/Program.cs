// Does the host's part, through the stand-ins in stubs/: creates the plug-in and runs Awake as
// BepInEx does, raises animChanged for each argument as the emote API does, then calls
// ImportAnimation as another plug-in would.
using System;
using System.Linq;
using EmotesAPI;
using Lethal_Company_CustomEmotesAPI_Template_Mod;
using LethalEmotesAPI.ImportV2;

static void Print(CustomEmoteParams emote)
{
  string Names(UnityEngine.Object[] clips) => clips == null ? "-" : string.Join(", ", clips.Select(clip => clip?.name ?? "(missing)"));
  Console.WriteLine($"{emote.internalName} ({emote.displayName}): animation {Names(emote.primaryAnimationClips)} / {Names(emote.secondaryAnimationClips)}, "
    + $"audio {Names(emote.primaryAudioClips)} / {Names(emote.secondaryAudioClips)}, {(emote.audioLoops ? "loops" : "does not loop")}");
}

new FentatoEmotes().Awake();
Console.WriteLine($"Awake imported {EmoteImporter.importedEmotes.Count} emotes:");
EmoteImporter.importedEmotes.ForEach(Print);

foreach (string animation in args)
{
  CustomEmotesAPI.ChangeAnimation(animation, new BoneMapper());
  Console.WriteLine($"Raised animChanged with \"{animation}\".");
}

int before = EmoteImporter.importedEmotes.Count;
FentatoEmotes.instance.ImportAnimation(null, null, true, null, true, "Zombie (example)", false, false, false);
Console.WriteLine("ImportAnimation added:");
EmoteImporter.importedEmotes.Skip(before).ToList().ForEach(Print);
