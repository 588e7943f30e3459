// Stand-in for the Unity engine (UnityEngine), with only the members this project calls. A
// stand-in bundle is a text placeholder: one asset path a line, lines starting with # left out.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
  public class Object
  {
    public string name { get; set; }
  }

  public class MonoBehaviour : Object
  {
  }

  public class AnimationClip : Object
  {
  }

  public class AudioClip : Object
  {
  }

  public class AssetBundle : Object
  {
    private string[] assetNames;

    public static AssetBundle LoadFromFile(string path)
    {
      return new AssetBundle
      {
        assetNames = File.ReadAllLines(path).Select(line => line.Trim()).Where(line => line.Length > 0 && !line.StartsWith("#")).ToArray()
      };
    }

    public string[] GetAllAssetNames()
    {
      return (string[])assetNames.Clone();
    }

    /// <summary>Gives a T named after the asset at that path, as Unity names it (file name without
    /// extension), or null where the bundle holds no such asset.</summary>
    public T LoadAsset<T>(string name) where T : Object
    {
      if (!assetNames.Contains(name))
      {
        return null;
      }
      T asset = (T)Activator.CreateInstance(typeof(T));
      asset.name = Path.GetFileNameWithoutExtension(name);
      return asset;
    }
  }
}
