/*
 * Registers custom emotes with the emotes API when the plugin wakes. It loads the asset bundles
 * from the "assetbundles" folder first. Then, for each emote, it fills a CustomEmoteParams with
 * animation and audio clips looked up by key, plus a largely shared set of flags, and hands it to
 * EmoteImporter.ImportEmote. After the last import, Awake attaches CustomEmotesAPI_animChanged to
 * the API's animChanged event; that handler ignores names not starting with PluginGUID and cuts
 * the rest at the "__" separator. The statics instance and PInfo are filled at the top of Awake,
 * and ImportAnimation repeats the import pattern with three values taken from its arguments.
 */
using UnityEngine;
using BepInEx;
using BepInEx.Configuration;
using System;
using System.Linq;
using LethalEmotesAPI.ImportV2;
using EmotesAPI;
using CustomEmotesAPI_Template_Mod;

namespace Lethal_Company_CustomEmotesAPI_Template_Mod
{
  /// <summary>
  /// BepInEx loads this plugin only when the plugin with this GUID is present, and loads it after
  /// that one. The BepInPlugin attribute takes its identity from the three constants below. Because
  /// the class derives from BaseUnityPlugin, BepInEx creates it as a Unity component, and Unity
  /// then calls Awake once on that component.
  /// </summary>
  [BepInDependency("com.weliveinasociety.CustomEmotesAPI", BepInDependency.DependencyFlags.HardDependency)]
  [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
  public class FentatoEmotes : BaseUnityPlugin
  {
    /// <summary>
    /// Besides identifying the plugin to BepInEx, this string is the prefix that
    /// CustomEmotesAPI_animChanged tests. Changing it therefore also changes which animation names
    /// that handler accepts and which ones it returns early on.
    /// </summary>
    public const string PluginGUID = "com.weliveinasociety.MireLor";
    /// <summary>
    /// Human-readable plugin name, passed to BepInEx only through the BepInPlugin attribute;
    /// nothing else in this class reads it.
    /// </summary>
    public const string PluginName = "MireLor";
    /// <summary>
    /// Version string reported to BepInEx through the attribute; nothing else in this class
    /// compares or parses it.
    /// </summary>
    public const string PluginVersion = "1.0.0";

    /// <summary>
    /// Static handle to the running plugin, written at the start of Awake and never reset in this
    /// class. It is null until Awake has run, and a later Awake on another instance would overwrite
    /// it.
    /// </summary>
    public static FentatoEmotes instance;

    /// <summary>
    /// BepInEx metadata for this plugin, copied from Info in Awake. The private setter means only
    /// this class can assign it, and it stays null until Awake runs.
    /// </summary>
    public static PluginInfo PInfo { get; private set; }

    //In awake, you setup your mod, do your config bindings, etc
    public void Awake()
    {
      // Assigned before any bundle loading or emote import, so the static already points at this
      // plugin while the registrations below execute.
      instance = this;

      // Info is provided by BaseUnityPlugin. Copying it to a static lets other classes read the
      // plugin metadata without holding a reference to this component.
      PInfo = Info;

      //This line of code loads the asset bundles from the assetbundles folder, which you can load your assets from.
      CustomEmotesAPI_Template_Mod.Assets.LoadAssetBundlesFromFolder("assetbundles");

      // Every Assets.Load call below looks up assets in the bundles loaded just above, so that
      // folder load has to stay ahead of the first emote block. Each block follows one recipe:
      // create params, set clips, set flags and names, then call ImportEmote once. Adding an emote
      // means copying a block and changing its keys and names.
      CustomEmoteParams monetochka = new CustomEmoteParams();
      // Each clip array holds exactly one clip here. The key must match an asset name inside the
      // loaded bundles. In this block the animation key and the audio key on the next line use
      // different stems, unlike most blocks below.
      monetochka.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("monetochka.anim") };
      monetochka.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("kazdij_raz.ogg") };
      // audioLoops is true for every emote in Awake except T-Rex, Bolno w noge and Poshel, which
      // set it to false.
      monetochka.audioLoops = true;
      monetochka.visible = true;
      // syncAnim and syncAudio are both true for every emote registered in Awake. Only the second
      // import in ImportAnimation takes them from an argument instead.
      monetochka.syncAnim = true;
      monetochka.syncAudio = true;
      // startPref and joinPref are -1 in every import in this class, including both imports in
      // ImportAnimation.
      monetochka.startPref = -1;
      monetochka.joinPref = -1;
      // In every Awake block internalName and displayName hold the same text, but that text is
      // often not the variable name. For example, zagorami registers as "Za Lesami" and nice67 as
      // "67". When searching for an emote, search by this string rather than by the variable.
      monetochka.internalName = "Monetochka";
      // headBobbing is the lock type for every import in this class.
      monetochka.lockType = AnimationClipParams.LockType.headBobbing;
      // Every emote in Awake passes false here. Only the zombieTrap import in ImportAnimation
      // takes this flag from a parameter.
      monetochka.willGetClaimedByDMCA = false;
      // The volume 0.3f is used for every emote in this class; nothing here scales it per emote.
      monetochka.audioLevel = 0.3f;
      monetochka.displayName = "Monetochka";
      // Emotes reach EmoteImporter in the order these blocks run. An exception from any Load or
      // ImportEmote call would propagate out of Awake. That would skip every later emote and also
      // the animChanged subscription at the end of the method.
      EmoteImporter.ImportEmote(monetochka);

      // Uses the shared recipe, with matching raspiat stems for the .anim and .mp3 keys and
      // looping audio.
      CustomEmoteParams raspiat = new CustomEmoteParams();
      raspiat.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("raspiat.anim") };
      raspiat.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("raspiat.mp3") };
      raspiat.audioLoops = true;
      raspiat.visible = true;
      raspiat.syncAnim = true;
      raspiat.syncAudio = true;
      raspiat.startPref = -1;
      raspiat.joinPref = -1;
      raspiat.internalName = "Raspiat";
      raspiat.lockType = AnimationClipParams.LockType.headBobbing;
      raspiat.willGetClaimedByDMCA = false;
      raspiat.audioLevel = 0.3f;
      raspiat.displayName = "Raspiat";
      EmoteImporter.ImportEmote(raspiat);

      // The registered name "Dr Livsey" contains a space and capitals, while both asset keys use
      // the lower-case stem livsey.
      CustomEmoteParams livsey = new CustomEmoteParams();
      livsey.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("livsey.anim") };
      livsey.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("livsey.mp3") };
      livsey.audioLoops = true;
      livsey.visible = true;
      livsey.syncAnim = true;
      livsey.syncAudio = true;
      livsey.startPref = -1;
      livsey.joinPref = -1;
      livsey.internalName = "Dr Livsey";
      livsey.lockType = AnimationClipParams.LockType.headBobbing;
      livsey.willGetClaimedByDMCA = false;
      livsey.audioLevel = 0.3f;
      livsey.displayName = "Dr Livsey";
      EmoteImporter.ImportEmote(livsey);

      // Rat Dance is the name used in the handler's example. The underscore in the variable name
      // and the asset keys becomes a space in the registered name.
      CustomEmoteParams rat_dance = new CustomEmoteParams();
      rat_dance.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("rat_dance.anim") };
      rat_dance.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("rat_dance.mp3") };
      rat_dance.audioLoops = true;
      rat_dance.visible = true;
      rat_dance.syncAnim = true;
      rat_dance.syncAudio = true;
      rat_dance.startPref = -1;
      rat_dance.joinPref = -1;
      rat_dance.internalName = "Rat Dance";
      rat_dance.lockType = AnimationClipParams.LockType.headBobbing;
      rat_dance.willGetClaimedByDMCA = false;
      rat_dance.audioLevel = 0.3f;
      rat_dance.displayName = "Rat Dance";
      EmoteImporter.ImportEmote(rat_dance);

      CustomEmoteParams t_rex = new CustomEmoteParams();
      t_rex.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("t_rex.anim") };
      t_rex.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("t_rex.mp3") };
      // One of the three emotes in Awake that turn audio looping off; its other flags match the
      // shared recipe.
      t_rex.audioLoops = false;
      t_rex.visible = true;
      t_rex.syncAnim = true;
      t_rex.syncAudio = true;
      t_rex.startPref = -1;
      t_rex.joinPref = -1;
      t_rex.internalName = "T-Rex";
      t_rex.lockType = AnimationClipParams.LockType.headBobbing;
      t_rex.willGetClaimedByDMCA = false;
      t_rex.audioLevel = 0.3f;
      t_rex.displayName = "T-Rex";
      EmoteImporter.ImportEmote(t_rex);

      CustomEmoteParams gaston = new CustomEmoteParams();
      gaston.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("gaston.anim") };
      gaston.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("gaston.mp3") };
      gaston.audioLoops = true;
      gaston.visible = true;
      gaston.syncAnim = true;
      gaston.syncAudio = true;
      gaston.startPref = -1;
      gaston.joinPref = -1;
      // The name contains a comma and an exclamation mark. CustomEmotesAPI_animChanged splits only
      // on "__", so such characters pass through its parsing unchanged.
      gaston.internalName = "Gaston, ti wizil!";
      gaston.lockType = AnimationClipParams.LockType.headBobbing;
      gaston.willGetClaimedByDMCA = false;
      gaston.audioLevel = 0.3f;
      gaston.displayName = "Gaston, ti wizil!";
      EmoteImporter.ImportEmote(gaston);

      // Headlock, Laugh and Number, in this block and the next two, differ only in their asset
      // stems and names. Each uses .mp3 audio and looping.
      CustomEmoteParams headlock = new CustomEmoteParams();
      headlock.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("headlock.anim") };
      headlock.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("headlock.mp3") };
      headlock.audioLoops = true;
      headlock.visible = true;
      headlock.syncAnim = true;
      headlock.syncAudio = true;
      headlock.startPref = -1;
      headlock.joinPref = -1;
      headlock.internalName = "Headlock";
      headlock.lockType = AnimationClipParams.LockType.headBobbing;
      headlock.willGetClaimedByDMCA = false;
      headlock.audioLevel = 0.3f;
      headlock.displayName = "Headlock";
      EmoteImporter.ImportEmote(headlock);

      CustomEmoteParams laugh = new CustomEmoteParams();
      laugh.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("laugh.anim") };
      laugh.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("laugh.mp3") };
      laugh.audioLoops = true;
      laugh.visible = true;
      laugh.syncAnim = true;
      laugh.syncAudio = true;
      laugh.startPref = -1;
      laugh.joinPref = -1;
      laugh.internalName = "Laugh";
      laugh.lockType = AnimationClipParams.LockType.headBobbing;
      laugh.willGetClaimedByDMCA = false;
      laugh.audioLevel = 0.3f;
      laugh.displayName = "Laugh";
      EmoteImporter.ImportEmote(laugh);

      CustomEmoteParams number = new CustomEmoteParams();
      number.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("number.anim") };
      number.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("number.mp3") };
      number.audioLoops = true;
      number.visible = true;
      number.syncAnim = true;
      number.syncAudio = true;
      number.startPref = -1;
      number.joinPref = -1;
      number.internalName = "Number";
      number.lockType = AnimationClipParams.LockType.headBobbing;
      number.willGetClaimedByDMCA = false;
      number.audioLevel = 0.3f;
      number.displayName = "Number";
      EmoteImporter.ImportEmote(number);

      CustomEmoteParams bolnoWnoge = new CustomEmoteParams();
      bolnoWnoge.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("bolnoWnoge.anim") };
      bolnoWnoge.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("bolnoWnoge.mp3") };
      // Set to false, as in T-Rex. The asset keys keep the camel-case stem bolnoWnoge, while the
      // registered name is "Bolno w noge" with spaces.
      bolnoWnoge.audioLoops = false;
      bolnoWnoge.visible = true;
      bolnoWnoge.syncAnim = true;
      bolnoWnoge.syncAudio = true;
      bolnoWnoge.startPref = -1;
      bolnoWnoge.joinPref = -1;
      bolnoWnoge.internalName = "Bolno w noge";
      bolnoWnoge.lockType = AnimationClipParams.LockType.headBobbing;
      bolnoWnoge.willGetClaimedByDMCA = false;
      bolnoWnoge.audioLevel = 0.3f;
      bolnoWnoge.displayName = "Bolno w noge";
      EmoteImporter.ImportEmote(bolnoWnoge);

      // Fast run, Fnaf run, Naruto run and Weird run are four blocks of the same shape. Each one
      // loads its stem plus .anim and .mp3, loops its audio, and registers a name made by turning
      // the underscore into a space and capitalizing the first letter.
      CustomEmoteParams fast_run = new CustomEmoteParams();
      fast_run.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("fast_run.anim") };
      fast_run.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("fast_run.mp3") };
      fast_run.audioLoops = true;
      fast_run.visible = true;
      fast_run.syncAnim = true;
      fast_run.syncAudio = true;
      fast_run.startPref = -1;
      fast_run.joinPref = -1;
      fast_run.internalName = "Fast run";
      fast_run.lockType = AnimationClipParams.LockType.headBobbing;
      fast_run.willGetClaimedByDMCA = false;
      fast_run.audioLevel = 0.3f;
      fast_run.displayName = "Fast run";
      EmoteImporter.ImportEmote(fast_run);

      CustomEmoteParams fnaf_run = new CustomEmoteParams();
      fnaf_run.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("fnaf_run.anim") };
      fnaf_run.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("fnaf_run.mp3") };
      fnaf_run.audioLoops = true;
      fnaf_run.visible = true;
      fnaf_run.syncAnim = true;
      fnaf_run.syncAudio = true;
      fnaf_run.startPref = -1;
      fnaf_run.joinPref = -1;
      fnaf_run.internalName = "Fnaf run";
      fnaf_run.lockType = AnimationClipParams.LockType.headBobbing;
      fnaf_run.willGetClaimedByDMCA = false;
      fnaf_run.audioLevel = 0.3f;
      fnaf_run.displayName = "Fnaf run";
      EmoteImporter.ImportEmote(fnaf_run);

      CustomEmoteParams naruto_run = new CustomEmoteParams();
      naruto_run.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("naruto_run.anim") };
      naruto_run.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("naruto_run.mp3") };
      naruto_run.audioLoops = true;
      naruto_run.visible = true;
      naruto_run.syncAnim = true;
      naruto_run.syncAudio = true;
      naruto_run.startPref = -1;
      naruto_run.joinPref = -1;
      naruto_run.internalName = "Naruto run";
      naruto_run.lockType = AnimationClipParams.LockType.headBobbing;
      naruto_run.willGetClaimedByDMCA = false;
      naruto_run.audioLevel = 0.3f;
      naruto_run.displayName = "Naruto run";
      EmoteImporter.ImportEmote(naruto_run);

      CustomEmoteParams weird_run = new CustomEmoteParams();
      weird_run.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("weird_run.anim") };
      weird_run.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("weird_run.mp3") };
      weird_run.audioLoops = true;
      weird_run.visible = true;
      weird_run.syncAnim = true;
      weird_run.syncAudio = true;
      weird_run.startPref = -1;
      weird_run.joinPref = -1;
      weird_run.internalName = "Weird run";
      weird_run.lockType = AnimationClipParams.LockType.headBobbing;
      weird_run.willGetClaimedByDMCA = false;
      weird_run.audioLevel = 0.3f;
      weird_run.displayName = "Weird run";
      EmoteImporter.ImportEmote(weird_run);

      CustomEmoteParams poshel = new CustomEmoteParams();
      poshel.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("poshel.anim") };
      poshel.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("poshel.mp3") };
      // The third and last emote in Awake with audioLoops set to false; the flags after it match
      // the shared recipe.
      poshel.audioLoops = false;
      poshel.visible = true;
      poshel.syncAnim = true;
      poshel.syncAudio = true;
      poshel.startPref = -1;
      poshel.joinPref = -1;
      poshel.internalName = "Poshel";
      poshel.lockType = AnimationClipParams.LockType.headBobbing;
      poshel.willGetClaimedByDMCA = false;
      poshel.audioLevel = 0.3f;
      poshel.displayName = "Poshel";
      EmoteImporter.ImportEmote(poshel);

      // Starman, Vmeste my and Brooklin blood use the default recipe with .mp3 audio. Their
      // registered names capitalize only the first word.
      CustomEmoteParams starman = new CustomEmoteParams();
      starman.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("starman.anim") };
      starman.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("starman.mp3") };
      starman.audioLoops = true;
      starman.visible = true;
      starman.syncAnim = true;
      starman.syncAudio = true;
      starman.startPref = -1;
      starman.joinPref = -1;
      starman.internalName = "Starman";
      starman.lockType = AnimationClipParams.LockType.headBobbing;
      starman.willGetClaimedByDMCA = false;
      starman.audioLevel = 0.3f;
      starman.displayName = "Starman";
      EmoteImporter.ImportEmote(starman);

      CustomEmoteParams vmeste_my = new CustomEmoteParams();
      vmeste_my.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("vmeste_my.anim") };
      vmeste_my.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("vmeste_my.mp3") };
      vmeste_my.audioLoops = true;
      vmeste_my.visible = true;
      vmeste_my.syncAnim = true;
      vmeste_my.syncAudio = true;
      vmeste_my.startPref = -1;
      vmeste_my.joinPref = -1;
      vmeste_my.internalName = "Vmeste my";
      vmeste_my.lockType = AnimationClipParams.LockType.headBobbing;
      vmeste_my.willGetClaimedByDMCA = false;
      vmeste_my.audioLevel = 0.3f;
      vmeste_my.displayName = "Vmeste my";
      EmoteImporter.ImportEmote(vmeste_my);

      CustomEmoteParams brooklin_blood = new CustomEmoteParams();
      brooklin_blood.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("brooklin_blood.anim") };
      brooklin_blood.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("brooklin_blood.mp3") };
      brooklin_blood.audioLoops = true;
      brooklin_blood.visible = true;
      brooklin_blood.syncAnim = true;
      brooklin_blood.syncAudio = true;
      brooklin_blood.startPref = -1;
      brooklin_blood.joinPref = -1;
      brooklin_blood.internalName = "Brooklin blood";
      brooklin_blood.lockType = AnimationClipParams.LockType.headBobbing;
      brooklin_blood.willGetClaimedByDMCA = false;
      brooklin_blood.audioLevel = 0.3f;
      brooklin_blood.displayName = "Brooklin blood";
      EmoteImporter.ImportEmote(brooklin_blood);

      CustomEmoteParams internet_yamero = new CustomEmoteParams();
      internet_yamero.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("internet_yamero.anim") };
      // The first of the Awake emotes that set secondaryAnimationClips, here a separate
      // internet_yameroLOOP.anim clip beside the primary one. Audio stays a single primary clip
      // with looping on.
      internet_yamero.secondaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("internet_yameroLOOP.anim") };
      internet_yamero.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("internet_yamero.mp3") };
      internet_yamero.audioLoops = true;
      internet_yamero.visible = true;
      internet_yamero.syncAnim = true;
      internet_yamero.syncAudio = true;
      internet_yamero.startPref = -1;
      internet_yamero.joinPref = -1;
      internet_yamero.internalName = "Internet Yamero";
      internet_yamero.lockType = AnimationClipParams.LockType.headBobbing;
      internet_yamero.willGetClaimedByDMCA = false;
      internet_yamero.audioLevel = 0.3f;
      internet_yamero.displayName = "Internet Yamero";
      EmoteImporter.ImportEmote(internet_yamero);

      // Oiiaa cat and the following Oiiaa cat moving are separate emotes with their own clips and
      // names. This one uses an .mp3 key; the moving variant uses an .ogg key.
      CustomEmoteParams oiiaa = new CustomEmoteParams();
      oiiaa.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("oiiaa.anim") };
      oiiaa.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("oiiaa.mp3") };
      oiiaa.audioLoops = true;
      oiiaa.visible = true;
      oiiaa.syncAnim = true;
      oiiaa.syncAudio = true;
      oiiaa.startPref = -1;
      oiiaa.joinPref = -1;
      oiiaa.internalName = "Oiiaa cat";
      oiiaa.lockType = AnimationClipParams.LockType.headBobbing;
      oiiaa.willGetClaimedByDMCA = false;
      oiiaa.audioLevel = 0.3f;
      oiiaa.displayName = "Oiiaa cat";
      EmoteImporter.ImportEmote(oiiaa);

      CustomEmoteParams oiiaa_moving = new CustomEmoteParams();
      oiiaa_moving.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("oiiaa_moving.anim") };
      oiiaa_moving.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("oiiaa_moving.ogg") };
      oiiaa_moving.audioLoops = true;
      oiiaa_moving.visible = true;
      oiiaa_moving.syncAnim = true;
      oiiaa_moving.syncAudio = true;
      oiiaa_moving.startPref = -1;
      oiiaa_moving.joinPref = -1;
      oiiaa_moving.internalName = "Oiiaa cat moving";
      oiiaa_moving.lockType = AnimationClipParams.LockType.headBobbing;
      oiiaa_moving.willGetClaimedByDMCA = false;
      oiiaa_moving.audioLevel = 0.3f;
      oiiaa_moving.displayName = "Oiiaa cat moving";
      EmoteImporter.ImportEmote(oiiaa_moving);

      // The audio key ends in .ogg. The extension is part of the key string passed to Assets.Load,
      // so it differs from the .mp3 used by most blocks.
      CustomEmoteParams silly_dance = new CustomEmoteParams();
      silly_dance.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("silly_dance.anim") };
      silly_dance.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("silly_dance.ogg") };
      silly_dance.audioLoops = true;
      silly_dance.visible = true;
      silly_dance.syncAnim = true;
      silly_dance.syncAudio = true;
      silly_dance.startPref = -1;
      silly_dance.joinPref = -1;
      silly_dance.internalName = "Silly Dance";
      silly_dance.lockType = AnimationClipParams.LockType.headBobbing;
      silly_dance.willGetClaimedByDMCA = false;
      silly_dance.audioLevel = 0.3f;
      silly_dance.displayName = "Silly Dance";
      EmoteImporter.ImportEmote(silly_dance);

      // Registered as "Bara Bere", with each word capitalized, while the asset stem stays lower
      // case.
      CustomEmoteParams bara_bere = new CustomEmoteParams();
      bara_bere.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("bara_bere.anim") };
      bara_bere.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("bara_bere.mp3") };
      bara_bere.audioLoops = true;
      bara_bere.visible = true;
      bara_bere.syncAnim = true;
      bara_bere.syncAudio = true;
      bara_bere.startPref = -1;
      bara_bere.joinPref = -1;
      bara_bere.internalName = "Bara Bere";
      bara_bere.lockType = AnimationClipParams.LockType.headBobbing;
      bara_bere.willGetClaimedByDMCA = false;
      bara_bere.audioLevel = 0.3f;
      bara_bere.displayName = "Bara Bere";
      EmoteImporter.ImportEmote(bara_bere);

      CustomEmoteParams gospodi_pomiluj = new CustomEmoteParams();
      // The animation is split into gospodi_start.anim as primary and gospodi_loop.anim as
      // secondary. The single audio key uses the full stem gospodi_pomiluj, so only the animation
      // has two parts here.
      gospodi_pomiluj.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("gospodi_start.anim") };
      gospodi_pomiluj.secondaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("gospodi_loop.anim") };
      gospodi_pomiluj.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("gospodi_pomiluj.mp3") };
      gospodi_pomiluj.audioLoops = true;
      gospodi_pomiluj.visible = true;
      gospodi_pomiluj.syncAnim = true;
      gospodi_pomiluj.syncAudio = true;
      gospodi_pomiluj.startPref = -1;
      gospodi_pomiluj.joinPref = -1;
      gospodi_pomiluj.internalName = "Gospodi Pomiluj";
      gospodi_pomiluj.lockType = AnimationClipParams.LockType.headBobbing;
      gospodi_pomiluj.willGetClaimedByDMCA = false;
      gospodi_pomiluj.audioLevel = 0.3f;
      gospodi_pomiluj.displayName = "Gospodi Pomiluj";
      EmoteImporter.ImportEmote(gospodi_pomiluj);

      CustomEmoteParams laggy_bear = new CustomEmoteParams();
      laggy_bear.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("laggy_bear.anim") };
      // Another emote whose audio key is an .ogg file; otherwise it follows the default recipe.
      laggy_bear.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("laggy_bear.ogg") };
      laggy_bear.audioLoops = true;
      laggy_bear.visible = true;
      laggy_bear.syncAnim = true;
      laggy_bear.syncAudio = true;
      laggy_bear.startPref = -1;
      laggy_bear.joinPref = -1;
      laggy_bear.internalName = "Laggy Bear";
      laggy_bear.lockType = AnimationClipParams.LockType.headBobbing;
      laggy_bear.willGetClaimedByDMCA = false;
      laggy_bear.audioLevel = 0.3f;
      laggy_bear.displayName = "Laggy Bear";
      EmoteImporter.ImportEmote(laggy_bear);

      // Registered as "Life Could Be Dream". The asset stem lifecouldbe_dream joins its words
      // differently, so a text search using one form will not find the other.
      CustomEmoteParams lifecouldbe_dream = new CustomEmoteParams();
      lifecouldbe_dream.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("lifecouldbe_dream.anim") };
      lifecouldbe_dream.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("lifecouldbe_dream.mp3") };
      lifecouldbe_dream.audioLoops = true;
      lifecouldbe_dream.visible = true;
      lifecouldbe_dream.syncAnim = true;
      lifecouldbe_dream.syncAudio = true;
      lifecouldbe_dream.startPref = -1;
      lifecouldbe_dream.joinPref = -1;
      lifecouldbe_dream.internalName = "Life Could Be Dream";
      lifecouldbe_dream.lockType = AnimationClipParams.LockType.headBobbing;
      lifecouldbe_dream.willGetClaimedByDMCA = false;
      lifecouldbe_dream.audioLevel = 0.3f;
      lifecouldbe_dream.displayName = "Life Could Be Dream";
      EmoteImporter.ImportEmote(lifecouldbe_dream);

      // Phone Call, Piano Playing, Stairs and Thank You follow the default recipe with .mp3 audio.
      // Their names are the stems with spaces and title case.
      CustomEmoteParams phone_call = new CustomEmoteParams();
      phone_call.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("phone_call.anim") };
      phone_call.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("phone_call.mp3") };
      phone_call.audioLoops = true;
      phone_call.visible = true;
      phone_call.syncAnim = true;
      phone_call.syncAudio = true;
      phone_call.startPref = -1;
      phone_call.joinPref = -1;
      phone_call.internalName = "Phone Call";
      phone_call.lockType = AnimationClipParams.LockType.headBobbing;
      phone_call.willGetClaimedByDMCA = false;
      phone_call.audioLevel = 0.3f;
      phone_call.displayName = "Phone Call";
      EmoteImporter.ImportEmote(phone_call);

      CustomEmoteParams piano_playing = new CustomEmoteParams();
      piano_playing.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("piano_playing.anim") };
      piano_playing.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("piano_playing.mp3") };
      piano_playing.audioLoops = true;
      piano_playing.visible = true;
      piano_playing.syncAnim = true;
      piano_playing.syncAudio = true;
      piano_playing.startPref = -1;
      piano_playing.joinPref = -1;
      piano_playing.internalName = "Piano Playing";
      piano_playing.lockType = AnimationClipParams.LockType.headBobbing;
      piano_playing.willGetClaimedByDMCA = false;
      piano_playing.audioLevel = 0.3f;
      piano_playing.displayName = "Piano Playing";
      EmoteImporter.ImportEmote(piano_playing);

      CustomEmoteParams stairs = new CustomEmoteParams();
      stairs.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("stairs.anim") };
      stairs.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("stairs.mp3") };
      stairs.audioLoops = true;
      stairs.visible = true;
      stairs.syncAnim = true;
      stairs.syncAudio = true;
      stairs.startPref = -1;
      stairs.joinPref = -1;
      stairs.internalName = "Stairs";
      stairs.lockType = AnimationClipParams.LockType.headBobbing;
      stairs.willGetClaimedByDMCA = false;
      stairs.audioLevel = 0.3f;
      stairs.displayName = "Stairs";
      EmoteImporter.ImportEmote(stairs);

      CustomEmoteParams thank_you = new CustomEmoteParams();
      thank_you.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("thank_you.anim") };
      thank_you.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("thank_you.mp3") };
      thank_you.audioLoops = true;
      thank_you.visible = true;
      thank_you.syncAnim = true;
      thank_you.syncAudio = true;
      thank_you.startPref = -1;
      thank_you.joinPref = -1;
      thank_you.internalName = "Thank You";
      thank_you.lockType = AnimationClipParams.LockType.headBobbing;
      thank_you.willGetClaimedByDMCA = false;
      thank_you.audioLevel = 0.3f;
      thank_you.displayName = "Thank You";
      EmoteImporter.ImportEmote(thank_you);

      // Here the audio, not the animation, is split: zagorami_start.mp3 is primary and
      // zagorami_loop.mp3 is secondary, while the animation stays one clip. The emote registers as
      // "Za Lesami", which does not match its variable or asset stem.
      CustomEmoteParams zagorami = new CustomEmoteParams();
      zagorami.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("zagorami.anim") };
      zagorami.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("zagorami_start.mp3") };
      zagorami.secondaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("zagorami_loop.mp3") };
      zagorami.audioLoops = true;
      zagorami.visible = true;
      zagorami.syncAnim = true;
      zagorami.syncAudio = true;
      zagorami.startPref = -1;
      zagorami.joinPref = -1;
      zagorami.internalName = "Za Lesami";
      zagorami.lockType = AnimationClipParams.LockType.headBobbing;
      zagorami.willGetClaimedByDMCA = false;
      zagorami.audioLevel = 0.3f;
      zagorami.displayName = "Za Lesami";
      EmoteImporter.ImportEmote(zagorami);

      // Default recipe, registered as "K Chertu Lubov" from the stem kchertu_lubov.
      CustomEmoteParams kchertu_lubov = new CustomEmoteParams();
      kchertu_lubov.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("kchertu_lubov.anim") };
      kchertu_lubov.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("kchertu_lubov.mp3") };
      kchertu_lubov.audioLoops = true;
      kchertu_lubov.visible = true;
      kchertu_lubov.syncAnim = true;
      kchertu_lubov.syncAudio = true;
      kchertu_lubov.startPref = -1;
      kchertu_lubov.joinPref = -1;
      kchertu_lubov.internalName = "K Chertu Lubov";
      kchertu_lubov.lockType = AnimationClipParams.LockType.headBobbing;
      kchertu_lubov.willGetClaimedByDMCA = false;
      kchertu_lubov.audioLevel = 0.3f;
      kchertu_lubov.displayName = "K Chertu Lubov";
      EmoteImporter.ImportEmote(kchertu_lubov);

      // Uses the same start-and-loop audio split as Za Lesami, but with .ogg keys. It registers
      // under the short name "PSL".
      CustomEmoteParams psl = new CustomEmoteParams();
      psl.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("psl.anim") };
      psl.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("psl_start.ogg") };
      psl.secondaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("psl_loop.ogg") };
      psl.audioLoops = true;
      psl.visible = true;
      psl.syncAnim = true;
      psl.syncAudio = true;
      psl.startPref = -1;
      psl.joinPref = -1;
      psl.internalName = "PSL";
      psl.lockType = AnimationClipParams.LockType.headBobbing;
      psl.willGetClaimedByDMCA = false;
      psl.audioLevel = 0.3f;
      psl.displayName = "PSL";
      EmoteImporter.ImportEmote(psl);

      // Sets all four clip arrays: domino_start and domino_loop for animation, and matching .wav
      // start and loop audio. Lucid Dreams below is the only other Awake emote with this shape.
      // Registered as "Dancin Domino".
      CustomEmoteParams dancing_domino = new CustomEmoteParams();
      dancing_domino.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("domino_start.anim") };
      dancing_domino.secondaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("domino_loop.anim") };
      dancing_domino.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("domino_start.wav") };
      dancing_domino.secondaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("domino_loop.wav") };
      dancing_domino.audioLoops = true;
      dancing_domino.visible = true;
      dancing_domino.syncAnim = true;
      dancing_domino.syncAudio = true;
      dancing_domino.startPref = -1;
      dancing_domino.joinPref = -1;
      dancing_domino.internalName = "Dancin Domino";
      dancing_domino.lockType = AnimationClipParams.LockType.headBobbing;
      dancing_domino.willGetClaimedByDMCA = false;
      dancing_domino.audioLevel = 0.3f;
      dancing_domino.displayName = "Dancin Domino";
      EmoteImporter.ImportEmote(dancing_domino);

      // Default recipe with matching dare stems and looping .mp3 audio.
      CustomEmoteParams dare = new CustomEmoteParams();
      dare.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("dare.anim") };
      dare.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("dare.mp3") };
      dare.audioLoops = true;
      dare.visible = true;
      dare.syncAnim = true;
      dare.syncAudio = true;
      dare.startPref = -1;
      dare.joinPref = -1;
      dare.internalName = "Dare";
      dare.lockType = AnimationClipParams.LockType.headBobbing;
      dare.willGetClaimedByDMCA = false;
      dare.audioLevel = 0.3f;
      dare.displayName = "Dare";
      EmoteImporter.ImportEmote(dare);

      // From this block through What You Want, every audio key uses .wav.
      CustomEmoteParams blue_shirtguy = new CustomEmoteParams();
      blue_shirtguy.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("blue_shirtguy.anim") };
      blue_shirtguy.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("blue_shirtguy.wav") };
      blue_shirtguy.audioLoops = true;
      blue_shirtguy.visible = true;
      blue_shirtguy.syncAnim = true;
      blue_shirtguy.syncAudio = true;
      blue_shirtguy.startPref = -1;
      blue_shirtguy.joinPref = -1;
      blue_shirtguy.internalName = "Blue Shirt Guy";
      blue_shirtguy.lockType = AnimationClipParams.LockType.headBobbing;
      blue_shirtguy.willGetClaimedByDMCA = false;
      blue_shirtguy.audioLevel = 0.3f;
      blue_shirtguy.displayName = "Blue Shirt Guy";
      EmoteImporter.ImportEmote(blue_shirtguy);

      // The digits in "Back On 74" are plain text in the name. Nothing in this class parses them.
      CustomEmoteParams back_on74 = new CustomEmoteParams();
      back_on74.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("back_on74.anim") };
      back_on74.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("back_on74.wav") };
      back_on74.audioLoops = true;
      back_on74.visible = true;
      back_on74.syncAnim = true;
      back_on74.syncAudio = true;
      back_on74.startPref = -1;
      back_on74.joinPref = -1;
      back_on74.internalName = "Back On 74";
      back_on74.lockType = AnimationClipParams.LockType.headBobbing;
      back_on74.willGetClaimedByDMCA = false;
      back_on74.audioLevel = 0.3f;
      back_on74.displayName = "Back On 74";
      EmoteImporter.ImportEmote(back_on74);

      // Get Lucky and Moonlight follow the same recipe with .wav audio.
      CustomEmoteParams get_lucky = new CustomEmoteParams();
      get_lucky.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("get_lucky.anim") };
      get_lucky.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("get_lucky.wav") };
      get_lucky.audioLoops = true;
      get_lucky.visible = true;
      get_lucky.syncAnim = true;
      get_lucky.syncAudio = true;
      get_lucky.startPref = -1;
      get_lucky.joinPref = -1;
      get_lucky.internalName = "Get Lucky";
      get_lucky.lockType = AnimationClipParams.LockType.headBobbing;
      get_lucky.willGetClaimedByDMCA = false;
      get_lucky.audioLevel = 0.3f;
      get_lucky.displayName = "Get Lucky";
      EmoteImporter.ImportEmote(get_lucky);

      CustomEmoteParams moonlight = new CustomEmoteParams();
      moonlight.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("moonlight.anim") };
      moonlight.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("moonlight.wav") };
      moonlight.audioLoops = true;
      moonlight.visible = true;
      moonlight.syncAnim = true;
      moonlight.syncAudio = true;
      moonlight.startPref = -1;
      moonlight.joinPref = -1;
      moonlight.internalName = "Moonlight";
      moonlight.lockType = AnimationClipParams.LockType.headBobbing;
      moonlight.willGetClaimedByDMCA = false;
      moonlight.audioLevel = 0.3f;
      moonlight.displayName = "Moonlight";
      EmoteImporter.ImportEmote(moonlight);

      // Registered as "What You Want", while the variable and asset stem use whachu_want.
      CustomEmoteParams whachu_want = new CustomEmoteParams();
      whachu_want.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("whachu_want.anim") };
      whachu_want.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("whachu_want.wav") };
      whachu_want.audioLoops = true;
      whachu_want.visible = true;
      whachu_want.syncAnim = true;
      whachu_want.syncAudio = true;
      whachu_want.startPref = -1;
      whachu_want.joinPref = -1;
      whachu_want.internalName = "What You Want";
      whachu_want.lockType = AnimationClipParams.LockType.headBobbing;
      whachu_want.willGetClaimedByDMCA = false;
      whachu_want.audioLevel = 0.3f;
      whachu_want.displayName = "What You Want";
      EmoteImporter.ImportEmote(whachu_want);

      // Firework and Kehlani, in this block and the next, load .ogg audio.
      CustomEmoteParams firework = new CustomEmoteParams();
      firework.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("firework.anim") };
      firework.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("firework.ogg") };
      firework.audioLoops = true;
      firework.visible = true;
      firework.syncAnim = true;
      firework.syncAudio = true;
      firework.startPref = -1;
      firework.joinPref = -1;
      firework.internalName = "Firework";
      firework.lockType = AnimationClipParams.LockType.headBobbing;
      firework.willGetClaimedByDMCA = false;
      firework.audioLevel = 0.3f;
      firework.displayName = "Firework";
      EmoteImporter.ImportEmote(firework);

      CustomEmoteParams kehlani = new CustomEmoteParams();
      kehlani.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("kehlani.anim") };
      kehlani.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("kehlani.ogg") };
      kehlani.audioLoops = true;
      kehlani.visible = true;
      kehlani.syncAnim = true;
      kehlani.syncAudio = true;
      kehlani.startPref = -1;
      kehlani.joinPref = -1;
      kehlani.internalName = "Kehlani";
      kehlani.lockType = AnimationClipParams.LockType.headBobbing;
      kehlani.willGetClaimedByDMCA = false;
      kehlani.audioLevel = 0.3f;
      kehlani.displayName = "Kehlani";
      EmoteImporter.ImportEmote(kehlani);

      // The variable and asset stem are shuffle, but the registered name is "Hardstyle Shuffle".
      CustomEmoteParams shuffle = new CustomEmoteParams();
      shuffle.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("shuffle.anim") };
      shuffle.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("shuffle.mp3") };
      shuffle.audioLoops = true;
      shuffle.visible = true;
      shuffle.syncAnim = true;
      shuffle.syncAudio = true;
      shuffle.startPref = -1;
      shuffle.joinPref = -1;
      shuffle.internalName = "Hardstyle Shuffle";
      shuffle.lockType = AnimationClipParams.LockType.headBobbing;
      shuffle.willGetClaimedByDMCA = false;
      shuffle.audioLevel = 0.3f;
      shuffle.displayName = "Hardstyle Shuffle";
      EmoteImporter.ImportEmote(shuffle);

      // The asset keys and both names are "67". Only the C# variable carries letters in front,
      // because an identifier cannot start with a digit.
      CustomEmoteParams nice67 = new CustomEmoteParams();
      nice67.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("67.anim") };
      nice67.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("67.mp3") };
      nice67.audioLoops = true;
      nice67.visible = true;
      nice67.syncAnim = true;
      nice67.syncAudio = true;
      nice67.startPref = -1;
      nice67.joinPref = -1;
      nice67.internalName = "67";
      nice67.lockType = AnimationClipParams.LockType.headBobbing;
      nice67.willGetClaimedByDMCA = false;
      nice67.audioLevel = 0.3f;
      nice67.displayName = "67";
      EmoteImporter.ImportEmote(nice67);

      // Mirrors Dancin Domino, with lucid_start and lucid_loop pairs for both the animation and
      // the .wav audio.
      CustomEmoteParams lucid_dreams = new CustomEmoteParams();
      lucid_dreams.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("lucid_start.anim") };
      lucid_dreams.secondaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("lucid_loop.anim") };
      lucid_dreams.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("lucid_start.wav") };
      lucid_dreams.secondaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("lucid_loop.wav") };
      lucid_dreams.audioLoops = true;
      lucid_dreams.visible = true;
      lucid_dreams.syncAnim = true;
      lucid_dreams.syncAudio = true;
      lucid_dreams.startPref = -1;
      lucid_dreams.joinPref = -1;
      lucid_dreams.internalName = "Lucid Dreams";
      lucid_dreams.lockType = AnimationClipParams.LockType.headBobbing;
      lucid_dreams.willGetClaimedByDMCA = false;
      lucid_dreams.audioLevel = 0.3f;
      lucid_dreams.displayName = "Lucid Dreams";
      EmoteImporter.ImportEmote(lucid_dreams);

      // Default recipe with matching nizmoo stems.
      CustomEmoteParams nizmoo = new CustomEmoteParams();
      nizmoo.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("nizmoo.anim") };
      nizmoo.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("nizmoo.mp3") };
      nizmoo.audioLoops = true;
      nizmoo.visible = true;
      nizmoo.syncAnim = true;
      nizmoo.syncAudio = true;
      nizmoo.startPref = -1;
      nizmoo.joinPref = -1;
      nizmoo.internalName = "Nizmoo";
      nizmoo.lockType = AnimationClipParams.LockType.headBobbing;
      nizmoo.willGetClaimedByDMCA = false;
      nizmoo.audioLevel = 0.3f;
      nizmoo.displayName = "Nizmoo";
      EmoteImporter.ImportEmote(nizmoo);

      // The animation key and the audio key are separate literal strings, and each must match its
      // own asset name in the bundles. The registered name "Jajca" uses only the last part of
      // those stems.
      CustomEmoteParams jajca = new CustomEmoteParams();
      jajca.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("inthened_jajca.anim") };
      jajca.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("intheend_jajca.mp3") };
      jajca.audioLoops = true;
      jajca.visible = true;
      jajca.syncAnim = true;
      jajca.syncAudio = true;
      jajca.startPref = -1;
      jajca.joinPref = -1;
      jajca.internalName = "Jajca";
      jajca.lockType = AnimationClipParams.LockType.headBobbing;
      jajca.willGetClaimedByDMCA = false;
      jajca.audioLevel = 0.3f;
      jajca.displayName = "Jajca";
      EmoteImporter.ImportEmote(jajca);

      // Registered as "Invincible Edit", a longer name than the asset stem invincible.
      CustomEmoteParams invincible = new CustomEmoteParams();
      invincible.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("invincible.anim") };
      invincible.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("invincible.mp3") };
      invincible.audioLoops = true;
      invincible.visible = true;
      invincible.syncAnim = true;
      invincible.syncAudio = true;
      invincible.startPref = -1;
      invincible.joinPref = -1;
      invincible.internalName = "Invincible Edit";
      invincible.lockType = AnimationClipParams.LockType.headBobbing;
      invincible.willGetClaimedByDMCA = false;
      invincible.audioLevel = 0.3f;
      invincible.displayName = "Invincible Edit";
      EmoteImporter.ImportEmote(invincible);

      // Default recipe, registered as "Get Away".
      CustomEmoteParams get_away = new CustomEmoteParams();
      get_away.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("get_away.anim") };
      get_away.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("get_away.mp3") };
      get_away.audioLoops = true;
      get_away.visible = true;
      get_away.syncAnim = true;
      get_away.syncAudio = true;
      get_away.startPref = -1;
      get_away.joinPref = -1;
      get_away.internalName = "Get Away";
      get_away.lockType = AnimationClipParams.LockType.headBobbing;
      get_away.willGetClaimedByDMCA = false;
      get_away.audioLevel = 0.3f;
      get_away.displayName = "Get Away";
      EmoteImporter.ImportEmote(get_away);

      // The asset stem fruity20 keeps a numeric suffix that the registered name "Fruity" drops.
      CustomEmoteParams fruity = new CustomEmoteParams();
      fruity.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("fruity20.anim") };
      fruity.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("fruity20.mp3") };
      fruity.audioLoops = true;
      fruity.visible = true;
      fruity.syncAnim = true;
      fruity.syncAudio = true;
      fruity.startPref = -1;
      fruity.joinPref = -1;
      fruity.internalName = "Fruity";
      fruity.lockType = AnimationClipParams.LockType.headBobbing;
      fruity.willGetClaimedByDMCA = false;
      fruity.audioLevel = 0.3f;
      fruity.displayName = "Fruity";
      EmoteImporter.ImportEmote(fruity);

      // Stakillaz and Na Grani, in this block and the next, use the default recipe with .mp3
      // audio.
      CustomEmoteParams stakillaz = new CustomEmoteParams();
      stakillaz.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("stakillaz.anim") };
      stakillaz.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("stakillaz.mp3") };
      stakillaz.audioLoops = true;
      stakillaz.visible = true;
      stakillaz.syncAnim = true;
      stakillaz.syncAudio = true;
      stakillaz.startPref = -1;
      stakillaz.joinPref = -1;
      stakillaz.internalName = "Stakillaz";
      stakillaz.lockType = AnimationClipParams.LockType.headBobbing;
      stakillaz.willGetClaimedByDMCA = false;
      stakillaz.audioLevel = 0.3f;
      stakillaz.displayName = "Stakillaz";
      EmoteImporter.ImportEmote(stakillaz);

      CustomEmoteParams na_grani = new CustomEmoteParams();
      na_grani.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("na_grani.anim") };
      na_grani.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("na_grani.mp3") };
      na_grani.audioLoops = true;
      na_grani.visible = true;
      na_grani.syncAnim = true;
      na_grani.syncAudio = true;
      na_grani.startPref = -1;
      na_grani.joinPref = -1;
      na_grani.internalName = "Na Grani";
      na_grani.lockType = AnimationClipParams.LockType.headBobbing;
      na_grani.willGetClaimedByDMCA = false;
      na_grani.audioLevel = 0.3f;
      na_grani.displayName = "Na Grani";
      EmoteImporter.ImportEmote(na_grani);

      // This is the last emote in Awake. Its assets use the short stem xonada, while the name is
      // "Montagem Xonada". The animChanged subscription runs right after this import, so it is
      // reached only if every import above completed.
      CustomEmoteParams montagemxonada = new CustomEmoteParams();
      montagemxonada.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("xonada.anim") };
      montagemxonada.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("xonada.mp3") };
      montagemxonada.audioLoops = true;
      montagemxonada.visible = true;
      montagemxonada.syncAnim = true;
      montagemxonada.syncAudio = true;
      montagemxonada.startPref = -1;
      montagemxonada.joinPref = -1;
      montagemxonada.internalName = "Montagem Xonada";
      montagemxonada.lockType = AnimationClipParams.LockType.headBobbing;
      montagemxonada.willGetClaimedByDMCA = false;
      montagemxonada.audioLevel = 0.3f;
      montagemxonada.displayName = "Montagem Xonada";
      EmoteImporter.ImportEmote(montagemxonada);

      //make sure to include this.
      CustomEmotesAPI.animChanged += CustomEmotesAPI_animChanged;
    }
    /// <summary>
    /// Attached to animChanged at the end of Awake and invoked with the new animation name and a
    /// BoneMapper. It first returns for any name not starting with PluginGUID, so names from other
    /// mods never reach the split. A null newAnimation would throw NullReferenceException at
    /// StartsWith.
    /// </summary>
    private void CustomEmotesAPI_animChanged(string newAnimation, BoneMapper mapper)
    {
      // StartsWith(string) with no comparison argument compares using the current culture rather
      // than ordinal rules.
      if (!newAnimation.StartsWith(PluginGUID))
      {
        return;
      }
      // Keeps only the text between the first and second "__". For
      // "com.weliveinasociety.MireLor__Rat Dance" this gives "Rat Dance", and for "x__a__b" it
      // gives "a", dropping "__b". If a name passes the prefix check but has no "__", Split
      // returns one element and index 1 throws IndexOutOfRangeException.
      newAnimation = newAnimation.Split("__")[1];
    }

    //Emote import functions can be found in CustomEmotesAPI.EmoteImporter, and can be called anywhere. I just like to do them in awake.
    //the Assets.Load(string); loads from the current AssetBundle.
    public void ImportAnimation(AnimationClip[] primaryClips, AnimationClip[] secondaryClips, bool looping, AudioClip[] primaryAudioClips, bool sync, string customName, bool dmca, bool cantMove, bool thirdPerson)
    {
      // Builds the same Monetochka parameters as the first block in Awake, and no argument of this
      // method affects it. When both this method and Awake run, ImportEmote is given the internal
      // name "Monetochka" twice.
      CustomEmoteParams monetochka = new CustomEmoteParams();
      monetochka.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("monetochka.anim") };
      monetochka.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("kazdij_raz.ogg") };
      monetochka.audioLoops = true;
      monetochka.visible = true;
      monetochka.syncAnim = true;
      monetochka.syncAudio = true;
      monetochka.startPref = -1;
      monetochka.joinPref = -1;
      monetochka.internalName = "Monetochka";
      monetochka.lockType = AnimationClipParams.LockType.headBobbing;
      monetochka.willGetClaimedByDMCA = false;
      monetochka.audioLevel = 0.3f;
      monetochka.displayName = "Monetochka";
      EmoteImporter.ImportEmote(monetochka);

      // This second import is where the arguments take effect. Its clips imba.anim and zombie.mp3
      // and its internalName "Zombie Hoodtrap" are fixed, while sync, dmca and customName come
      // from the caller. For example, passing sync false, customName "X" and dmca true registers
      // an emote shown as "X" with both sync flags false and the DMCA flag true.
      CustomEmoteParams zombieTrap = new CustomEmoteParams();
      zombieTrap.primaryAnimationClips = new AnimationClip[] { Assets.Load<AnimationClip>("imba.anim") };
      zombieTrap.primaryAudioClips = new AudioClip[] { Assets.Load<AudioClip>("zombie.mp3") };
      zombieTrap.audioLoops = true;
      zombieTrap.visible = true;
      // One argument drives both syncAnim and syncAudio, so animation sync and audio sync always
      // match for this emote.
      zombieTrap.syncAnim = sync;
      zombieTrap.syncAudio = sync;
      zombieTrap.startPref = -1;
      zombieTrap.joinPref = -1;
      zombieTrap.internalName = "Zombie Hoodtrap";
      zombieTrap.lockType = AnimationClipParams.LockType.headBobbing;
      // Unlike every emote in Awake, this flag is not fixed to false but follows the caller's dmca
      // argument.
      zombieTrap.willGetClaimedByDMCA = dmca;
      zombieTrap.audioLevel = 0.3f;
      // Only the display name is chosen by the caller. The internalName above stays fixed, so two
      // calls with different customName values still share the internal name "Zombie Hoodtrap".
      zombieTrap.displayName = customName;
      EmoteImporter.ImportEmote(zombieTrap);
    }
  }
}
