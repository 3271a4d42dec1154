using LordaVan.Tables;

namespace FendaNex.CanvasItems
{
    /// <summary>
    /// The canvas item that shows one message.
    /// </summary>
    public sealed class MessageItem
    {
        public ALTANIAMessage Message { get; set; }
    }
}
