namespace DalvoLia.Club.Common
{
    /// <summary>
    /// A sync file that failed to download or failed its integrity check, kept for a retry.
    /// </summary>
    public class FailedSyncFile
    {
        public string Url { get; set; }
        public BlobType Type { get; set; }
    }
}
