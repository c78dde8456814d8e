using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;

namespace DalvoLia.DataAccess
{
    /// <summary>
    /// A local SQLite store used the way an object context is: sets of rows read on first use,
    /// AddObject for new rows, SaveChanges to write added and changed rows. The database file and
    /// its tables are created when missing.
    /// </summary>
    public abstract class SqliteObjectContext
    {
        private readonly string _connectionString;
        private readonly List<ISqliteEntitySet> _sets = new List<ISqliteEntitySet>();

        protected SqliteObjectContext(string connectionString, string schema)
        {
            _connectionString = connectionString;

            // A bare file name has no folder part, so no folder is made for it.
            string dataSource = new SqliteConnectionStringBuilder(connectionString).DataSource;
            string directory = Path.GetDirectoryName(dataSource);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);

            // The schema runs on every construction, so it must be safe to repeat, as CREATE TABLE
            // IF NOT EXISTS is.
            using (var connection = Open())
            using (var command = new SqliteCommand(schema, connection))
                command.ExecuteNonQuery();
        }

        /// <summary>
        /// Every call opens a new connection, and the caller owns and disposes it.
        /// </summary>
        internal SqliteConnection Open()
        {
            var connection = new SqliteConnection(_connectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// SaveChanges writes the sets in the order they were created here.
        /// </summary>
        protected SqliteEntitySet<T> CreateSet<T>(string table, string key) where T : class, new()
        {
            var set = new SqliteEntitySet<T>(this, table, key);
            _sets.Add(set);
            return set;
        }

        /// <summary>
        /// If any statement throws, Commit is skipped and disposing the transaction rolls every set
        /// back. Entities keep the keys their rolled-back inserts gave them.
        /// </summary>
        public void SaveChanges()
        {
            using (var connection = Open())
            using (var transaction = connection.BeginTransaction())
            {
                foreach (var set in _sets)
                    set.Save(connection);
                transaction.Commit();
            }
        }
    }

    internal interface ISqliteEntitySet
    {
        void Save(SqliteConnection connection);
    }

    /// <summary>
    /// The rows of one table. The key column is an integer the database assigns; every other
    /// public property is a column of the same name.
    /// </summary>
    public class SqliteEntitySet<T> : IEnumerable<T>, ISqliteEntitySet where T : class, new()
    {
        private readonly SqliteObjectContext _context;
        private readonly string _table;
        private readonly PropertyInfo _key;
        private readonly PropertyInfo[] _columns;
        private List<T> _rows;
        private readonly List<T> _added = new List<T>();

        /// <summary>
        /// key must name a public property of T. Every other public property is taken as a column.
        /// </summary>
        internal SqliteEntitySet(SqliteObjectContext context, string table, string key)
        {
            _context = context;
            _table = table;
            _key = typeof(T).GetProperty(key);
            _columns = typeof(T).GetProperties().Where(p => p != _key).ToArray();
        }

        /// <summary>
        /// The row is only queued: it gets its key at SaveChanges. Adding the same object twice
        /// inserts it twice.
        /// </summary>
        public void AddObject(T entity)
        {
            _added.Add(entity);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Read once, on first enumeration, and then kept. Rows saved by other contexts afterwards
        /// are not seen.
        /// </summary>
        private List<T> Rows
        {
            get
            {
                if (_rows == null)
                {
                    _rows = new List<T>();
                    using (var connection = _context.Open())
                    using (var command = new SqliteCommand("SELECT * FROM " + _table, connection))
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var row = new T();
                            // Convert.ToInt32 brings the reader's integer value down to the int
                            // key.
                            _key.SetValue(row, Convert.ToInt32(reader[_key.Name]));
                            foreach (var column in _columns)
                                column.SetValue(row, FromDb(reader[column.Name], column.PropertyType));
                            _rows.Add(row);
                        }
                    }
                }
                return _rows;
            }
        }

        /// <summary>
        /// Every row already read is written back whether it changed or not. So once a set has been
        /// enumerated, SaveChanges updates all of its rows.
        /// </summary>
        void ISqliteEntitySet.Save(SqliteConnection connection)
        {
            if (_rows != null)
            {
                foreach (var row in _rows)
                {
                    var command = new SqliteCommand("UPDATE " + _table + " SET " + string.Join(", ", _columns.Select(c => c.Name + " = @" + c.Name)) + " WHERE " + _key.Name + " = @" + _key.Name, connection);
                    AddParameters(command, row);
                    command.Parameters.AddWithValue("@" + _key.Name, _key.GetValue(row));
                    command.ExecuteNonQuery();
                }
            }

            // last_insert_rowid() runs on the same connection right after the insert, so it
            // returns the key just assigned to this row.
            foreach (var row in _added)
            {
                var command = new SqliteCommand("INSERT INTO " + _table + " (" + string.Join(", ", _columns.Select(c => c.Name)) + ") VALUES (" + string.Join(", ", _columns.Select(c => "@" + c.Name)) + "); SELECT last_insert_rowid();", connection);
                AddParameters(command, row);
                _key.SetValue(row, Convert.ToInt32(command.ExecuteScalar()));
                // Added rows join the cached list only when it was already read. Otherwise the
                // next read fetches them from the table.
                if (_rows != null)
                    _rows.Add(row);
            }
            // Not reached when an insert throws, so every queued row, including ones already
            // inserted, is inserted again by the next SaveChanges.
            _added.Clear();
        }

        private void AddParameters(SqliteCommand command, T row)
        {
            foreach (var column in _columns)
                command.Parameters.AddWithValue("@" + column.Name, column.GetValue(row) ?? DBNull.Value);
        }

        private static object FromDb(object value, Type type)
        {
            if (value == null || value is DBNull)
                return null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            // Nullable properties convert to their underlying type, so an int? column takes the
            // reader's integer as int. Dates go through Convert.ToDateTime.
            return target == typeof(DateTime) ? Convert.ToDateTime(value) : Convert.ChangeType(value, target);
        }
    }
}
