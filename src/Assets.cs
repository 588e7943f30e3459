using System;
using System.Collections.Generic;
using System.IO;
using Lethal_Company_CustomEmotesAPI_Template_Mod;
using UnityEngine;

namespace CustomEmotesAPI_Template_Mod
{
  /// <summary>
  /// Loads the plug-in's asset bundles and finds their assets by file name.
  /// </summary>
  public static class Assets
  {
    /// <summary>
    /// File name of each asset, extension included, to the bundle that holds it and its path there.
    /// Unity lower-cases the asset paths in a bundle, so the names are matched ignoring case.
    /// </summary>
    private static readonly Dictionary<string, (AssetBundle bundle, string path)> assets =
      new Dictionary<string, (AssetBundle bundle, string path)>(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Loads every bundle file in the folder of that name beside the plug-in's DLL.
    /// </summary>
    public static void LoadAssetBundlesFromFolder(string folderName)
    {
      string folder = Path.Combine(Path.GetDirectoryName(FentatoEmotes.PInfo.Location), folderName);
      foreach (string file in Directory.GetFiles(folder))
      {
        AssetBundle bundle = AssetBundle.LoadFromFile(file);
        foreach (string path in bundle.GetAllAssetNames())
        {
          assets[Path.GetFileName(path)] = (bundle, path);
        }
      }
    }

    /// <summary>
    /// Gives the asset whose file name, extension included, is name, from whichever loaded bundle
    /// holds it, or null where none does.
    /// </summary>
    public static T Load<T>(string name) where T : UnityEngine.Object
    {
      return assets.TryGetValue(name, out var asset) ? asset.bundle.LoadAsset<T>(asset.path) : null;
    }
  }
}
