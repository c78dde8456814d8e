using DalvoLia.DataAccess;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// The local controller store: one row a door with its controller's latest data.
    /// </summary>
    public class DoorControllerEntities : SqliteObjectContext
    {
        /// <summary>
        /// Column names must match DoorController's property names, because rows are read and
        /// written by property name.
        /// </summary>
        private const string SCHEMA = "CREATE TABLE IF NOT EXISTS DoorControllers (DoorControllerID INTEGER PRIMARY KEY AUTOINCREMENT, ClubsDoorID INTEGER NOT NULL, ClubID INTEGER NOT NULL, DoorType TEXT NULL, ControllerType TEXT NULL, ControllerID TEXT NULL, UpdateTime DATETIME NOT NULL)";

        public DoorControllerEntities(string connectionString)
            : base(connectionString, SCHEMA)
        {
            DoorControllers = CreateSet<DoorController>("DoorControllers", "DoorControllerID");
        }

        public SqliteEntitySet<DoorController> DoorControllers { get; private set; }
    }
}
