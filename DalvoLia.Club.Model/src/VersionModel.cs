/*
 * Wraps a single version string in a model with one settable property.
 */
namespace DalvoLia.Club.Model
{
    public class VersionModel
    {
        public string Version { get; set; }
    }
}
