namespace DalvoLia.Club.Common
{
    /// <summary>
    /// The kinds of sync file the key sync service lists.
    /// </summary>
    public enum BlobType
    {
        Member,
        Staff,
        Banned
    }
}
