namespace LordaVan.Tables {
    /// <summary>
    /// A forum or a topic; a topic's parent folder is its forum.
    /// </summary>
    public sealed class Folder {
        public string Name { get; set; }
        public Folder ParentFolder { get; set; }
    }
}
