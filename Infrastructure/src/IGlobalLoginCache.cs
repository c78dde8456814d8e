namespace Infrastructure
{
    /// <summary>
    /// The login cache that dependent apps share.
    /// </summary>
    public interface IGlobalLoginCache
    {
    }
}
