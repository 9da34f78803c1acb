// Stand-in for the persistence of the object-space framework (Borland.Eco.Persistence and its
// Configuration, ORMapping, Default, SqlServer and SqlServer.Bdp parts), which can't be had: the
// mapper that TEcoPersistenceMapperProvider configures makes the schema of the model, loads and
// saves objects in SQL through its BdpConnection. Mapper classes that the model's types don't select
// are only named.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text;
using Borland.Data.Provider;
using Borland.Eco.Handles;
using Borland.Eco.Persistence.Configuration;
using Borland.Eco.Persistence.ORMapping;
using Borland.Eco.Services;

namespace Borland.Eco.Persistence
{
  /// <summary>
  /// Makes the schema of a model and loads and saves its objects.
  /// </summary>
  public abstract class PersistenceMapper
  {
    public abstract void CreateDataBaseSchema(ITypeSystemService typeSystemService, DefaultCleanPsConfig config);

    /// <summary>
    /// The rows of the class, or the one row of that key: the key, then a value a member.
    /// </summary>
    internal abstract List<object[]> Fetch(ModelClass c, int? id);

    /// <summary>
    /// Inserts the new objects and updates the others in one transaction; new ones get their key.
    /// </summary>
    internal abstract void UpdateDatabase(IList<EcoObject> objects);
  }

  /// <summary>
  /// Does its work through the PersistenceMapper of the one provider of MapperProviderType, so
  /// that every space shares it.
  /// </summary>
  public class PersistenceMapperSharer : PersistenceMapper
  {
    public Type MapperProviderType { get; set; }

    private PersistenceMapper Shared
    {
      get
      {
        return PersistenceMapperProvider.GetInstance(MapperProviderType).PersistenceMapper;
      }
    }

    public override void CreateDataBaseSchema(ITypeSystemService typeSystemService, DefaultCleanPsConfig config)
    {
      Shared.CreateDataBaseSchema(typeSystemService, config);
    }

    internal override List<object[]> Fetch(ModelClass c, int? id)
    {
      return Shared.Fetch(c, id);
    }

    internal override void UpdateDatabase(IList<EcoObject> objects)
    {
      Shared.UpdateDatabase(objects);
    }
  }

  /// <summary>
  /// Holds the persistence mapper of an object space type; GetInstance gives the one provider of a
  /// provider type.
  /// </summary>
  public class PersistenceMapperProvider : Component
  {
    private static readonly Dictionary<Type, PersistenceMapperProvider> instances = new Dictionary<Type, PersistenceMapperProvider>();

    private ITypeSystemService typeSystemService;

    public Type EcoSpaceType { get; set; }

    public PersistenceMapper PersistenceMapper { get; set; }

    public static PersistenceMapperProvider GetInstance(Type providerType)
    {
      lock (instances)
      {
        PersistenceMapperProvider result;
        if (!instances.TryGetValue(providerType, out result))
        {
          result = (PersistenceMapperProvider)Activator.CreateInstance(providerType);
          instances[providerType] = result;
        }
        return result;
      }
    }

    public ITypeSystemService GetTypeSystemService(bool createIfMissing)
    {
      if (typeSystemService == null && createIfMissing)
      {
        typeSystemService = DefaultEcoSpace.MakeTypeService(EcoSpaceType);
      }
      return typeSystemService;
    }
  }

  /// <summary>
  /// With DropExisting, the tables of the schema that exist already are dropped first.
  /// </summary>
  public class DefaultCleanPsConfig
  {
    public DefaultCleanPsConfig(bool dropExisting)
    {
      DropExisting = dropExisting;
    }

    public bool DropExisting { get; private set; }
  }

  /// <summary>
  /// A table a class, named after it, keyed by the column of the key mapper named
  /// DefaultEcoIdMapper; a column an attribute, of the type of the persistence mapper named after
  /// the attribute's .NET type; an integer column a single link end, holding the other's key.
  /// </summary>
  public class PersistenceMapperBdp : PersistenceMapper
  {
    public PersistenceMapperBdp()
    {
      SqlDatabaseConfig = new SqlDatabaseConfig();
    }

    public EcoCompatibilityMode CompatibilityMode { get; set; }

    public BdpConnection Connection { get; set; }

    public SqlDatabaseConfig SqlDatabaseConfig { get; private set; }

    public TimeSpan VersionGranularity { get; set; }

    private DefaultEcoIdMapper KeyMapper
    {
      get
      {
        KeyMapperDefinition d = SqlDatabaseConfig.KeyMappers.Find(k => k.Name == "DefaultEcoIdMapper");
        return (DefaultEcoIdMapper)Activator.CreateInstance(d.Mapper);
      }
    }

    public override void CreateDataBaseSchema(ITypeSystemService typeSystemService, DefaultCleanPsConfig config)
    {
      DefaultEcoIdMapper key = KeyMapper;
      using (DbConnection db = Connection.OpenConnection())
      {
        List<string> tables = new List<string>();
        tables.Add(key.Column(SqlDatabaseConfig));
        foreach (ModelClass c in typeSystemService.Classes)
        {
          tables.Add(c.Name);
        }
        List<string> existing = new List<string>();
        foreach (DataRow r in db.GetSchema("Tables").Rows)
        {
          existing.Add(((string)r["table_name"]).ToUpperInvariant());
        }
        using (IDbTransaction tx = db.BeginTransaction())
        {
          foreach (string t in tables)
          {
            if (config.DropExisting && existing.Contains(t.ToUpperInvariant()))
            {
              Execute(tx, SqlDatabaseConfig.DropTableTemplate.Replace("<TableName>", t));
            }
          }
          key.CreateCounter(tx, SqlDatabaseConfig);
          foreach (ModelClass c in typeSystemService.Classes)
          {
            StringBuilder sql = new StringBuilder("CREATE TABLE " + c.Name + " (" + key.Column(SqlDatabaseConfig) + " "
              + key.ColumnType + " " + SqlDatabaseConfig.SQLforNotNull + " PRIMARY KEY");
            foreach (ModelMember m in c.Members)
            {
              sql.Append(", " + m.Name + " " + (m.IsLink ? ColumnType(typeof(int)) : ColumnType(m.Type)));
              if (!m.IsLink && m.Type.IsValueType)
              {
                sql.Append(" " + SqlDatabaseConfig.SQLforNotNull);
              }
            }
            Execute(tx, sql.Append(")").ToString());
          }
          tx.Commit();
        }
      }
    }

    internal override List<object[]> Fetch(ModelClass c, int? id)
    {
      string key = KeyMapper.Column(SqlDatabaseConfig);
      StringBuilder sql = new StringBuilder("SELECT " + key);
      foreach (ModelMember m in c.Members)
      {
        sql.Append(", " + m.Name);
      }
      sql.Append(" FROM " + c.Name + (id == null ? "" : " WHERE " + key + " = @p0") + " ORDER BY " + key);
      List<object[]> rows = new List<object[]>();
      using (DbConnection db = Connection.OpenConnection())
      using (IDbCommand cmd = Command(db, null, sql.ToString(), id == null ? new object[0] : new object[] { id }))
      using (IDataReader reader = cmd.ExecuteReader())
      {
        while (reader.Read())
        {
          object[] row = new object[c.Members.Length + 1];
          reader.GetValues(row);
          for (int i = 0; i < row.Length; i++)
          {
            row[i] = row[i] == DBNull.Value ? null : row[i];
          }
          rows.Add(row);
        }
      }
      return rows;
    }

    internal override void UpdateDatabase(IList<EcoObject> objects)
    {
      DefaultEcoIdMapper key = KeyMapper;
      string keyColumn = key.Column(SqlDatabaseConfig);
      Dictionary<EcoObject, int> ids = new Dictionary<EcoObject, int>();
      using (DbConnection db = Connection.OpenConnection())
      using (IDbTransaction tx = db.BeginTransaction())
      {
        foreach (EcoObject o in objects)
        {
          ids[o] = o.Id < 0 ? key.NextId(tx, SqlDatabaseConfig) : o.Id;
        }
        foreach (EcoObject o in objects)
        {
          ModelMember[] members = o.Class.Members;
          object[] values = new object[members.Length + 1];
          values[0] = ids[o];
          StringBuilder names = new StringBuilder(keyColumn);
          StringBuilder places = new StringBuilder("@p0");
          StringBuilder sets = new StringBuilder();
          for (int i = 0; i < members.Length; i++)
          {
            values[i + 1] = members[i].IsLink ? KeyOf(o.Slots[i], ids) : o.Slots[i];
            names.Append(", " + members[i].Name);
            places.Append(", @p" + (i + 1));
            sets.Append((i == 0 ? "" : ", ") + members[i].Name + " = @p" + (i + 1));
          }
          Execute(tx, o.Id < 0
            ? "INSERT INTO " + o.Class.Name + " (" + names + ") VALUES (" + places + ")"
            : "UPDATE " + o.Class.Name + " SET " + sets + " WHERE " + keyColumn + " = @p0", values);
        }
        tx.Commit();
      }
      foreach (EcoObject o in objects)
      {
        o.Id = ids[o];
      }
    }

    /// <summary>
    /// The key of a linked object: the one it is getting in this save, else its own where it is saved.
    /// </summary>
    private static object KeyOf(object slot, Dictionary<EcoObject, int> ids)
    {
      if (slot == null)
      {
        return null;
      }
      if (slot is LinkId)
      {
        return ((LinkId)slot).Id;
      }
      EcoObject other = EcoObject.ContentOf(slot);
      if (ids.ContainsKey(other))
      {
        return ids[other];
      }
      return other.Id < 0 ? null : (object)other.Id;
    }

    private string ColumnType(Type type)
    {
      PersistenceMapperDefinition d = SqlDatabaseConfig.PersistenceMappers.Find(p => p.Name == type.FullName);
      ColumnMapper mapper = d == null ? null : Activator.CreateInstance(d.Mapper) as ColumnMapper;
      if (mapper == null)
      {
        throw new NotSupportedException("The stand-in has no column type for " + type.FullName);
      }
      return mapper.ColumnType(SqlDatabaseConfig);
    }

    internal static IDbCommand Command(IDbConnection db, IDbTransaction tx, string sql, params object[] values)
    {
      IDbCommand cmd = db.CreateCommand();
      cmd.Transaction = tx;
      cmd.CommandText = sql;
      for (int i = 0; i < values.Length; i++)
      {
        IDbDataParameter p = cmd.CreateParameter();
        p.ParameterName = "p" + i;
        p.Value = values[i] ?? DBNull.Value;
        cmd.Parameters.Add(p);
      }
      return cmd;
    }

    internal static void Execute(IDbTransaction tx, string sql, params object[] values)
    {
      using (IDbCommand cmd = Command(tx.Connection, tx, sql, values))
      {
        cmd.ExecuteNonQuery();
      }
    }
  }

  /// <summary>
  /// Keys from a counter table named with SystemTablePrefix, one row holding the last key given.
  /// </summary>
  public class DefaultEcoIdMapper
  {
    public string ColumnType
    {
      get
      {
        return "INTEGER";
      }
    }

    /// <summary>
    /// The name of the key column, and of the counter table and its one column.
    /// </summary>
    public string Column(SqlDatabaseConfig config)
    {
      return config.SystemTablePrefix + "_ID";
    }

    internal void CreateCounter(IDbTransaction tx, SqlDatabaseConfig config)
    {
      string c = Column(config);
      PersistenceMapperBdp.Execute(tx, "CREATE TABLE " + c + " (" + c + " " + ColumnType + " " + config.SQLforNotNull + ")");
      PersistenceMapperBdp.Execute(tx, "INSERT INTO " + c + " (" + c + ") VALUES (@p0)", 0);
    }

    internal int NextId(IDbTransaction tx, SqlDatabaseConfig config)
    {
      string c = Column(config);
      PersistenceMapperBdp.Execute(tx, "UPDATE " + c + " SET " + c + " = " + c + " + 1");
      using (IDbCommand cmd = PersistenceMapperBdp.Command(tx.Connection, tx, "SELECT " + c + " FROM " + c))
      {
        return Convert.ToInt32(cmd.ExecuteScalar());
      }
    }
  }

  public class AttributeKeyMapper
  {
  }

  public class AutoIncKeyMapper
  {
  }

  public class GuidKeyMapper
  {
  }

  public class AutoInc16KeyMapper
  {
  }

  /// <summary>
  /// Gives the column type of the .NET type that a persistence mapper definition names it for.
  /// </summary>
  public abstract class ColumnMapper
  {
    public abstract string ColumnType(SqlDatabaseConfig config);
  }
}

namespace Borland.Eco.Persistence.Configuration
{
  public class KeyMapperDefinition
  {
    public Type Mapper { get; set; }

    public string Name { get; set; }
  }

  public class PersistenceMapperDefinition
  {
    public Type Mapper { get; set; }

    public string Name { get; set; }
  }

  /// <summary>
  /// How the database speaks SQL; the stand-in's SQL uses DefaultStringLength, DropTableTemplate,
  /// KeyMappers, PersistenceMappers, SQLforNotNull and SystemTablePrefix.
  /// </summary>
  public class SqlDatabaseConfig
  {
    public readonly List<KeyMapperDefinition> KeyMappers = new List<KeyMapperDefinition>();
    public readonly List<PersistenceMapperDefinition> PersistenceMappers = new List<PersistenceMapperDefinition>();
    public string BooleanTrueLiteral;
    public string DateTimeFormat;
    public DateTime DefaultDateTime;
    public int DefaultStringLength;
    public string DropColumnTemplate;
    public string DropIndexTemplate;
    public string DropTableTemplate;
    public int FetchBlockSize;
    public string LengthFunctionName;
    public int MaxParamsInIdList;
    public string ReservedWords;
    public string SQLforNotNull;
    public string SqlScriptCommentStart;
    public string SqlScriptCommentStop;
    public string SqlScriptCommitTransaction;
    public string SqlScriptRollBackTransaction;
    public string SqlScriptSeparator;
    public string SqlScriptStartTransaction;
    public string SqlScriptTerminator;
    public bool SupportsConstraintsInCreateTable;
    public string SystemTablePrefix;
    public bool UseSQL92Joins;
  }
}

namespace Borland.Eco.Persistence.ORMapping
{
  public enum EcoCompatibilityMode
  {
    Delphi,
  }
}

namespace Borland.Eco.Persistence.Default
{
  public class StringAsVarChar : ColumnMapper
  {
    public override string ColumnType(SqlDatabaseConfig config)
    {
      return "VARCHAR(" + config.DefaultStringLength + ")";
    }
  }

  public class Int32AsInteger : ColumnMapper
  {
    public override string ColumnType(SqlDatabaseConfig config)
    {
      return "INTEGER";
    }
  }

  public class CharAsChar
  {
  }

  public class GuidAsVarChar32
  {
  }

  public class BooleanAsYNChar
  {
  }

  public class SByteAsSmallInt
  {
  }

  public class Int16AsSmallint
  {
  }

  public class UInt16AsLongInteger
  {
  }

  public class UInt32AsLongInteger
  {
  }

  public class UInt64AsDecimal
  {
  }

  public class DoubleAsDouble
  {
  }

  public class BooleanAsInteger
  {
  }
}

namespace Borland.Eco.Persistence.SqlServer
{
  public class DateTimeAsDateTime
  {
  }

  public class BooleanAsBit
  {
  }

  public class Int64AsLongInteger
  {
  }

  public class SingleAsReal
  {
  }

  public class DecimalAsDecimal
  {
  }

  public class TimeSpanAsDateTime
  {
  }

  public class Int32AsAutoInc
  {
  }

  public class Int16AsAutoInc
  {
  }

  public class DecimalAsAutoInc
  {
  }

  public class Int64AsTimeStamp
  {
  }
}

namespace Borland.Eco.Persistence.SqlServer.Bdp
{
  public class ByteAsTinyInt
  {
  }

  public class ByteArrayAsImage
  {
  }

  public class StringAsText
  {
  }

  public class StringAsNText
  {
  }
}
