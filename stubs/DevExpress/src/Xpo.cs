// Stand-in for the DevExpress WinForms controls: persistent objects kept in a table per class of the client's database (DevExpress.Xpo).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo
{
    /// <summary>The column length of a string member; Unlimited makes a memo column.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;

        public SizeAttribute(int size)
        {
            Size = size;
        }

        public int Size { get; private set; }
    }

    /// <summary>An object stored in the table named after its class, keyed by Oid.</summary>
    public abstract class XPObject
    {
        protected XPObject(Session session)
        {
            Session = session;
        }

        public int Oid { get; internal set; }

        public Session Session { get; private set; }

        internal bool IsNew
        {
            get { return Oid <= 0; }
        }

        public void Save()
        {
            Session.Save(this);
        }

        public void Delete()
        {
            Session.Delete(this);
        }
    }

    /// <summary>
    /// Reads and writes persistent objects through an ADO.NET connection of the OLE DB provider
    /// (the client's database). Each class has a table of its name: Oid and one column per public
    /// field or property; a reference to another persistent object is stored as its Oid.
    /// </summary>
    public class Session : IDisposable
    {
        private const string ProviderName = "System.Data.OleDb";
        private const int DefaultStringSize = 100;

        private readonly Dictionary<Type, Dictionary<int, XPObject>> _loaded = new Dictionary<Type, Dictionary<int, XPObject>>();
        private readonly HashSet<Type> _checkedTables = new HashSet<Type>();

        public Session(string connectionString)
        {
            ConnectionString = connectionString;
        }

        private string ConnectionString { get; set; }

        internal void Save(XPObject obj)
        {
            var type = obj.GetType();
            var members = Members(type);
            // Referenced objects are stored first, so their Oid exists.
            foreach (var member in members.Where(m => typeof(XPObject).IsAssignableFrom(m.Type)))
            {
                var reference = member.Get(obj) as XPObject;
                if (reference != null && reference.IsNew) Save(reference);
            }
            using (var connection = Open())
            {
                EnsureTable(connection, type, members);
                // The new key is the largest stored Oid plus one, read by a separate command
                // before the insert. XPO lets the database generate the key of an XPObject.
                bool insert = obj.IsNew;
                if (insert)
                {
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = string.Format("SELECT MAX([Oid]) FROM [{0}]", type.Name);
                        var max = command.ExecuteScalar();
                        obj.Oid = (max == null || max is DBNull ? 0 : Convert.ToInt32(max)) + 1;
                    }
                }
                using (var command = connection.CreateCommand())
                {
                    if (insert)
                    {
                        command.CommandText = string.Format("INSERT INTO [{0}] ([Oid]{1}) VALUES (?{2})", type.Name,
                            string.Concat(members.Select(m => ", [" + m.Name + "]")), string.Concat(members.Select(m => ", ?")));
                        AddParameter(command, obj.Oid);
                        foreach (var member in members) AddParameter(command, ToColumnValue(member.Get(obj)));
                    }
                    else
                    {
                        command.CommandText = string.Format("UPDATE [{0}] SET {1} WHERE [Oid] = ?", type.Name,
                            string.Join(", ", members.Select(m => "[" + m.Name + "] = ?")));
                        foreach (var member in members) AddParameter(command, ToColumnValue(member.Get(obj)));
                        AddParameter(command, obj.Oid);
                    }
                    command.ExecuteNonQuery();
                }
            }
            Remember(obj);
        }

        /// <summary>
        /// This stub removes the row at once. A DevExpress XPObject defers deletion by default and
        /// marks the row through its GCRecord column instead.
        /// </summary>
        internal void Delete(XPObject obj)
        {
            if (obj.IsNew) return;
            var type = obj.GetType();
            using (var connection = Open())
            {
                EnsureTable(connection, type, Members(type));
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = string.Format("DELETE FROM [{0}] WHERE [Oid] = ?", type.Name);
                    AddParameter(command, obj.Oid);
                    command.ExecuteNonQuery();
                }
            }
            Dictionary<int, XPObject> objects;
            if (_loaded.TryGetValue(type, out objects)) objects.Remove(obj.Oid);
            obj.Oid = 0;
        }

        /// <summary>Every stored object of a class, in Oid order.</summary>
        public IList<T> GetObjects<T>() where T : XPObject
        {
            return Load(typeof(T), null).Cast<T>().ToList();
        }

        /// <summary>The stored object with the given Oid, null if there is none.</summary>
        private object GetObjectByKey(Type type, int oid)
        {
            Dictionary<int, XPObject> objects;
            XPObject known;
            if (_loaded.TryGetValue(type, out objects) && objects.TryGetValue(oid, out known)) return known;
            return Load(type, oid).FirstOrDefault();
        }

        public void Dispose()
        {
            _loaded.Clear();
        }

        private List<XPObject> Load(Type type, int? oid)
        {
            var members = Members(type);
            var result = new List<XPObject>();
            var references = new List<KeyValuePair<XPObject, KeyValuePair<Member, int>>>();
            using (var connection = Open())
            {
                EnsureTable(connection, type, members);
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = string.Format("SELECT * FROM [{0}]{1} ORDER BY [Oid]", type.Name, oid.HasValue ? " WHERE [Oid] = ?" : string.Empty);
                    if (oid.HasValue) AddParameter(command, oid.Value);
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var obj = (XPObject)Activator.CreateInstance(type, this);
                            obj.Oid = Convert.ToInt32(reader["Oid"]);
                            foreach (var member in members)
                            {
                                int ordinal;
                                try
                                {
                                    ordinal = reader.GetOrdinal(member.Name);
                                }
                                catch (IndexOutOfRangeException)
                                {
                                    continue;
                                }
                                var value = reader.GetValue(ordinal);
                                if (value is DBNull) continue;
                                if (typeof(XPObject).IsAssignableFrom(member.Type))
                                {
                                    references.Add(new KeyValuePair<XPObject, KeyValuePair<Member, int>>(obj, new KeyValuePair<Member, int>(member, Convert.ToInt32(value))));
                                }
                                else
                                {
                                    member.Set(obj, FromColumnValue(value, member.Type));
                                }
                            }
                            Remember(obj);
                            result.Add(obj);
                        }
                    }
                }
            }
            foreach (var reference in references)
            {
                reference.Value.Key.Set(reference.Key, GetObjectByKey(reference.Value.Key.Type, reference.Value.Value));
            }
            return result;
        }

        private void Remember(XPObject obj)
        {
            Dictionary<int, XPObject> objects;
            if (!_loaded.TryGetValue(obj.GetType(), out objects)) _loaded[obj.GetType()] = objects = new Dictionary<int, XPObject>();
            objects[obj.Oid] = obj;
        }

        private DbConnection Open()
        {
            if (string.IsNullOrEmpty(ConnectionString)) throw new InvalidOperationException("The session has no connection string.");
            var connection = GetFactory().CreateConnection();
            connection.ConnectionString = ConnectionString;
            connection.Open();
            return connection;
        }

        /// <summary>The provider the program's configuration registers under ProviderName wins over the
        /// framework's own one of that name, as the framework's DBManager has it.</summary>
        private DbProviderFactory GetFactory()
        {
            var config = System.Configuration.ConfigurationManager.GetSection("system.data") as DataSet;
            if (config != null && config.Tables.Contains("DbProviderFactories"))
                foreach (DataRow row in config.Tables["DbProviderFactories"].Rows)
                    if (string.Equals(row["InvariantName"] as string, ProviderName, StringComparison.OrdinalIgnoreCase))
                        return DbProviderFactories.GetFactory(row);
            return DbProviderFactories.GetFactory(ProviderName);
        }

        /// <summary>Creates the class's table when it does not exist yet.</summary>
        private void EnsureTable(DbConnection connection, Type type, List<Member> members)
        {
            if (_checkedTables.Contains(type)) return;
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = string.Format("SELECT COUNT(*) FROM [{0}] WHERE 1 = 0", type.Name);
                    command.ExecuteScalar();
                }
            }
            catch (DbException)
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = string.Format("CREATE TABLE [{0}] ([Oid] INTEGER PRIMARY KEY{1})", type.Name,
                        string.Concat(members.Select(m => ", [" + m.Name + "] " + ColumnType(m))));
                    command.ExecuteNonQuery();
                }
            }
            _checkedTables.Add(type);
        }

        private static string ColumnType(Member member)
        {
            var type = Nullable.GetUnderlyingType(member.Type) ?? member.Type;
            if (type == typeof(string)) return member.Size == SizeAttribute.Unlimited ? "MEMO" : string.Format("VARCHAR({0})", member.Size > 0 ? member.Size : DefaultStringSize);
            if (type == typeof(DateTime)) return "DATETIME";
            if (type == typeof(bool)) return "BIT";
            if (type == typeof(decimal)) return "CURRENCY";
            if (type == typeof(double) || type == typeof(float)) return "DOUBLE";
            if (type == typeof(Guid)) return "VARCHAR(38)";
            return "INTEGER";
        }

        private static object ToColumnValue(object value)
        {
            if (value == null) return DBNull.Value;
            var reference = value as XPObject;
            if (reference != null) return reference.Oid;
            if (value is Enum) return Convert.ToInt32(value);
            if (value is Guid) return value.ToString();
            return value;
        }

        private static object FromColumnValue(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsInstanceOfType(value)) return value;
            if (type.IsEnum) return Enum.ToObject(type, Convert.ToInt32(value));
            if (type == typeof(Guid)) return new Guid(value.ToString());
            if (type == typeof(DateTime) && value is string) return DateTime.Parse((string)value);
            return Convert.ChangeType(value, type);
        }

        private static void AddParameter(DbCommand command, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = "@p" + command.Parameters.Count;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        /// <summary>A stored member of a persistent class.</summary>
        private sealed class Member
        {
            public string Name;
            public Type Type;
            public int Size;
            public Func<object, object> Get;
            public Action<object, object> Set;
        }

        private static List<Member> Members(Type type)
        {
            var members = new List<Member>();
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            foreach (var field in type.GetFields(flags).Where(f => f.DeclaringType != typeof(XPObject)))
            {
                var field1 = field;
                members.Add(new Member
                {
                    Name = field.Name,
                    Type = field.FieldType,
                    Size = SizeOf(field),
                    Get = o => field1.GetValue(o),
                    Set = (o, v) => field1.SetValue(o, v)
                });
            }
            foreach (var property in type.GetProperties(flags).Where(p => p.DeclaringType != typeof(XPObject) && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                var property1 = property;
                members.Add(new Member
                {
                    Name = property.Name,
                    Type = property.PropertyType,
                    Size = SizeOf(property),
                    Get = o => property1.GetValue(o, null),
                    Set = (o, v) => property1.SetValue(o, v, null)
                });
            }
            return members;
        }

        private static int SizeOf(MemberInfo member)
        {
            var size = (SizeAttribute)Attribute.GetCustomAttribute(member, typeof(SizeAttribute));
            return size == null ? DefaultStringSize : size.Size;
        }
    }
}
