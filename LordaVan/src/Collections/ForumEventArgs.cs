using System;
using System.Collections.Generic;
using LordaVan.Tables;
namespace LordaVan.Collections
{
  /// <summary>
  /// A class that contains information about which forums have their discussion threads 
  /// updated.
  /// </summary>
  public sealed class ForumEventArgs : EventArgs
  {
    /// <summary>
    /// A list of folders that need to have their discussion threads updated. If null
    /// then all folders should be updated.
    /// </summary>
    public List<Folder> Folder { get; set; }
    /// <summary>
    /// Flags that control which messages are retrieved.
    /// </summary>
    public ForumUpdateFlags Flags { get; set; }
  }
}
