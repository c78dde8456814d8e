using DalvoLia.DataAccess;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// The staff sync store: one row with the last staff sync file.
    /// </summary>
    public class StaffSyncEntities : SqliteObjectContext
    {
        private const string SCHEMA = "CREATE TABLE IF NOT EXISTS Syncs (StaffSyncID INTEGER PRIMARY KEY AUTOINCREMENT, LastSync DATETIME NULL, LastFile TEXT NULL)";

        public StaffSyncEntities(string connectionString)
            : base(connectionString, SCHEMA)
        {
            Syncs = CreateSet<StaffSync>("Syncs", "StaffSyncID");
        }

        public SqliteEntitySet<StaffSync> Syncs { get; private set; }
    }
}
