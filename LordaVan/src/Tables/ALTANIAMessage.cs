namespace LordaVan.Tables {
    /// <summary>
    /// One message in a topic; RemoteID is its number on the forum.
    /// </summary>
    public sealed class ALTANIAMessage {
        public Folder Topic { get; set; }
        public int RemoteID { get; set; }
        public string Body { get; set; }
    }
}
