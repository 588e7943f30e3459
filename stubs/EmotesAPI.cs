// Stand-in for the emote API plug-in (GUID com.weliveinasociety.CustomEmotesAPI), with only the
// members this project calls: it keeps the imported emotes and raises animChanged on request.
using System;
using System.Collections.Generic;
using EmotesAPI;
using UnityEngine;

namespace LethalEmotesAPI.ImportV2
{
  public class CustomEmoteParams
  {
    public AnimationClip[] primaryAnimationClips;
    public AnimationClip[] secondaryAnimationClips;
    public AudioClip[] primaryAudioClips;
    public AudioClip[] secondaryAudioClips;
    public bool audioLoops;
    public bool visible;
    public bool syncAnim;
    public bool syncAudio;
    public int startPref;
    public int joinPref;
    public string internalName;
    public AnimationClipParams.LockType lockType;
    public bool willGetClaimedByDMCA;
    public float audioLevel;
    public string displayName;
  }

  public static class EmoteImporter
  {
    /// <summary>Every imported emote, in order; a name imported twice is kept twice.</summary>
    public static readonly List<CustomEmoteParams> importedEmotes = new List<CustomEmoteParams>();

    public static void ImportEmote(CustomEmoteParams emote)
    {
      importedEmotes.Add(emote);
    }
  }
}

namespace EmotesAPI
{
  public class AnimationClipParams
  {
    public enum LockType
    {
      headBobbing
    }
  }

  public class BoneMapper : MonoBehaviour
  {
  }

  public static class CustomEmotesAPI
  {
    public static event Action<string, BoneMapper> animChanged;

    /// <summary>Raises animChanged, as the API does when a player's animation changes.</summary>
    public static void ChangeAnimation(string newAnimation, BoneMapper mapper)
    {
      animChanged?.Invoke(newAnimation, mapper);
    }
  }
}
