// Stand-in for the BepInEx loader (BepInEx, BepInEx.Configuration), with only the members this
// project calls.
using System;
using UnityEngine;

namespace BepInEx
{
  public class PluginInfo
  {
    /// <summary>Path of the plug-in's DLL.</summary>
    public string Location { get; internal set; }
  }

  public abstract class BaseUnityPlugin : MonoBehaviour
  {
    /// <summary>Set when the plug-in is created, as the loader sets it.</summary>
    protected BaseUnityPlugin()
    {
      Info = new PluginInfo { Location = GetType().Assembly.Location };
    }

    public PluginInfo Info { get; }
  }

  [AttributeUsage(AttributeTargets.Class)]
  public class BepInPlugin : Attribute
  {
    public BepInPlugin(string GUID, string Name, string Version)
    {
    }
  }

  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public class BepInDependency : Attribute
  {
    public enum DependencyFlags
    {
      HardDependency = 1
    }

    public BepInDependency(string DependencyGUID, DependencyFlags Flags)
    {
    }
  }
}

namespace BepInEx.Configuration
{
  /// <summary>Only here so that `using BepInEx.Configuration;` resolves; the plug-in binds no settings.</summary>
  public class ConfigFile
  {
  }
}
