/*
 * Holds a Folder and an integer ID, both publicly settable without checks.
 */
namespace LordaVan.Collections
{
    sealed class MessageWrapper
    {
        #region Properties
        public LordaVan.Tables.Folder Topic { get; set; }
        public int ID { get; set; }
        #endregion
    }
}
