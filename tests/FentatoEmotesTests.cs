using System;
using System.Linq;
using CustomEmotesAPI_Template_Mod;
using EmotesAPI;
using LethalEmotesAPI.ImportV2;
using UnityEngine;
using Xunit;

namespace Lethal_Company_CustomEmotesAPI_Template_Mod.Tests
{
  /// <summary>Each test starts the plug-in as the loader does: created, then Awake.</summary>
  public class FentatoEmotesTests
  {
    private readonly FentatoEmotes plugin = new FentatoEmotes();

    public FentatoEmotesTests()
    {
      // The list is static and shared by every test, so clearing it before Awake keeps counts such
      // as 53 from adding up across tests.
      EmoteImporter.importedEmotes.Clear();
      plugin.Awake();
    }

    /// <summary>
    /// Gives the clip names in order, null for a missing array and a null entry for a missing clip.
    /// </summary>
    private static string[] Names(UnityEngine.Object[] clips) => clips?.Select(clip => clip?.name).ToArray();

    [Fact]
    public void AwakeImportsEveryEmoteWithItsClips()
    {
      var emotes = EmoteImporter.importedEmotes;
      Assert.Same(plugin, FentatoEmotes.instance);
      Assert.Equal(53, emotes.Count);
      // Assets.Load gives null for a file name no loaded bundle holds, so this catches any primary
      // clip Awake failed to find.
      Assert.All(emotes, emote => Assert.DoesNotContain(null, emote.primaryAnimationClips.Concat<UnityEngine.Object>(emote.primaryAudioClips)));
      Assert.Equal(new[] { "T-Rex", "Bolno w noge", "Poshel" }, emotes.Where(emote => !emote.audioLoops).Select(emote => emote.internalName));
      Assert.Equal(new[] { "Internet Yamero", "Gospodi Pomiluj", "Za Lesami", "PSL", "Dancin Domino", "Lucid Dreams" },
        emotes.Where(emote => emote.secondaryAnimationClips != null || emote.secondaryAudioClips != null).Select(emote => emote.internalName));

      var lucid = emotes.Single(emote => emote.internalName == "Lucid Dreams");
      Assert.Equal(new[] { "lucid_start" }, Names(lucid.primaryAnimationClips));
      Assert.Equal(new[] { "lucid_loop" }, Names(lucid.secondaryAnimationClips));
      Assert.Equal(new[] { "lucid_start" }, Names(lucid.primaryAudioClips));
      Assert.Equal(new[] { "lucid_loop" }, Names(lucid.secondaryAudioClips));
    }

    [Fact]
    public void AssetsLoadIgnoresCaseButNotTheExtension()
    {
      // The asset is named from the path stored in the bundle, not from the spelling asked for, so
      // the result is lower case.
      Assert.Equal("bolnownoge", Assets.Load<AnimationClip>("BolnoWnoge.ANIM").name);
      Assert.Null(Assets.Load<AudioClip>("kazdij_raz.mp3"));
    }

    [Fact]
    public void AnimChangedHandlerTakesOnlyThisPluginsNames()
    {
      CustomEmotesAPI.ChangeAnimation("com.weliveinasociety.MireLor__Rat Dance", new BoneMapper());
      CustomEmotesAPI.ChangeAnimation("com.other.Plugin__Rat Dance", new BoneMapper());
      CustomEmotesAPI.ChangeAnimation("Rat Dance", new BoneMapper());
      // A name with this plug-in's prefix and no "__" reaches the Split.
      Assert.Throws<IndexOutOfRangeException>(() => CustomEmotesAPI.ChangeAnimation("com.weliveinasociety.MireLor", new BoneMapper()));
    }

    [Fact]
    public void ImportAnimationAddsMonetochkaAgainAndZombieHoodtrap()
    {
      plugin.ImportAnimation(null, null, true, null, false, "My Zombie", true, false, false);

      // Skipping the 53 emotes from Awake leaves only what this call added.
      var added = EmoteImporter.importedEmotes.Skip(53).ToList();
      Assert.Equal(new[] { "Monetochka", "Zombie Hoodtrap" }, added.Select(emote => emote.internalName));
      // The importer keeps duplicates, so this second Monetochka sits beside the one from Awake.
      Assert.Equal(2, EmoteImporter.importedEmotes.Count(emote => emote.internalName == "Monetochka"));
      var zombie = added[1];
      Assert.Equal(new[] { "imba" }, Names(zombie.primaryAnimationClips));
      Assert.Equal(new[] { "zombie" }, Names(zombie.primaryAudioClips));
      Assert.Equal("My Zombie", zombie.displayName);
      Assert.False(zombie.syncAnim);
      Assert.False(zombie.syncAudio);
      Assert.True(zombie.willGetClaimedByDMCA);
    }
  }
}
