using DalvoLia.DataAccess;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// The local usage store: every door access, sent or still to send.
    /// </summary>
    public class UsageEntities : SqliteObjectContext
    {
        /// <summary>
        /// Allowed is declared BOOLEAN, which SQLite keeps as a number. FromDb turns it back into
        /// bool with Convert.ChangeType.
        /// </summary>
        private const string SCHEMA = "CREATE TABLE IF NOT EXISTS Usage (UsageID INTEGER PRIMARY KEY AUTOINCREMENT, MemberID INTEGER NOT NULL, DoorsID INTEGER NULL, ClubsDoorsID INTEGER NOT NULL, Allowed BOOLEAN NOT NULL, Date DATETIME NOT NULL, TimeUsedInMinutes INTEGER NULL, Message TEXT NULL, SentToAzureQueue DATETIME NULL)";

        public UsageEntities(string connectionString)
            : base(connectionString, SCHEMA)
        {
            Usage = CreateSet<Usage>("Usage", "UsageID");
        }

        public SqliteEntitySet<Usage> Usage { get; private set; }
    }
}
