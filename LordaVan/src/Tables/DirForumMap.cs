/*
 * Pairs a forum ID with a category ID; both are zero until set.
 */
namespace LordaVan.Tables {
    public sealed class DirForumMap {
        public int ForumID { get; set; }
        public int CategoryID { get; set; }
    }
}
