using DalvoLia.DataAccess;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// The member sync store: one row with the last member sync file.
    /// </summary>
    public class SyncEntities : SqliteObjectContext
    {
        private const string SCHEMA = "CREATE TABLE IF NOT EXISTS Syncs (SyncID INTEGER PRIMARY KEY AUTOINCREMENT, LastSync DATETIME NULL, LastFile TEXT NULL)";

        public SyncEntities(string connectionString)
            : base(connectionString, SCHEMA)
        {
            Syncs = CreateSet<Sync>("Syncs", "SyncID");
        }

        public SqliteEntitySet<Sync> Syncs { get; private set; }
    }
}
