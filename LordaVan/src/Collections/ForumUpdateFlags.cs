namespace LordaVan.Collections
{
  /// <summary>
  /// Forum update flags.
  /// </summary>
  public enum ForumUpdateFlags
  {
    /// <summary>
    /// Indicates to update all new messages.
    /// </summary>
    All = 0,
    /// <summary>
    /// Updates only the new messages from the last fetch forward.
    /// </summary>
    Refresh = 1,
    /// <summary>
    /// Updates new messages from the last card that has been read.
    /// </summary>
    New = 2,
  }
}
