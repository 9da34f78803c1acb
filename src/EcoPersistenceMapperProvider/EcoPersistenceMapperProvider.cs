/*
 * Builds the ECO persistence mapper provider that stores the TWebServiceApplication1EcoSpace model
 * in a SQL Server database over a Bdp connection. The constructor runs InitializeComponent, which
 * sets the mapper's SQL dialect, key mappers and per-type column mappers, then attaches the
 * connection. Instance fetches the shared provider through GetInstance, and GenerateDb uses it to
 * create the database schema.
 */
using System;
using System.Collections.Generic;

using Borland.Eco.Handles;
using Borland.Eco.Persistence;
using Borland.Eco.Persistence.Configuration;
using Borland.Eco.Persistence.ORMapping;
using Borland.Eco.Persistence.Default;
using Borland.Eco.Persistence.SqlServer;
using Borland.Eco.Services;
using Borland.Eco.Web;
using Borland.Eco.Persistence.SqlServer.Bdp;
using Borland.Data.Provider;

namespace EcoPersistenceMapperProvider
{
	[Borland.Delphi.TUnitName("EcoPersistenceMapperProvider")]
	public class TEcoPersistenceMapperProvider : PersistenceMapperProvider
	{
		private System.ComponentModel.Container Components = null;
		private PersistenceMapperBdp PersistenceMapperBdp1;
		private BdpConnection BdpConnection1;
		protected override void Dispose(Boolean Disposing)
		{
			// Components stays null in this code, so only the base disposal runs.
			if (Disposing && (Components != null))
			{
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}

		private void InitializeComponent()
		{
			Borland.Eco.Persistence.Configuration.KeyMapperDefinition keyMapperDefinition1 = new Borland.Eco.Persistence.Configuration.KeyMapperDefinition();
			Borland.Eco.Persistence.Configuration.KeyMapperDefinition keyMapperDefinition2 = new Borland.Eco.Persistence.Configuration.KeyMapperDefinition();
			Borland.Eco.Persistence.Configuration.KeyMapperDefinition keyMapperDefinition3 = new Borland.Eco.Persistence.Configuration.KeyMapperDefinition();
			Borland.Eco.Persistence.Configuration.KeyMapperDefinition keyMapperDefinition4 = new Borland.Eco.Persistence.Configuration.KeyMapperDefinition();
			Borland.Eco.Persistence.Configuration.KeyMapperDefinition keyMapperDefinition5 = new Borland.Eco.Persistence.Configuration.KeyMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition1 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition2 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition3 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition4 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition5 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition6 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition7 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition8 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition9 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition10 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition11 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition12 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition13 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition14 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition15 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition16 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition17 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition18 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition19 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition20 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			this.PersistenceMapperBdp1 = new Borland.Eco.Persistence.PersistenceMapperBdp();
			this.BdpConnection1 = new Borland.Data.Provider.BdpConnection();
			// 
			// PersistenceMapperBdp1
			// 
			this.PersistenceMapperBdp1.CompatibilityMode = Borland.Eco.Persistence.ORMapping.EcoCompatibilityMode.Delphi;
			this.PersistenceMapperBdp1.Connection = this.BdpConnection1;
			this.PersistenceMapperBdp1.SqlDatabaseConfig.BooleanTrueLiteral = "1";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.DateTimeFormat = "\"\'\"yyyyMMdd\"\'\"";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.DefaultDateTime = new System.DateTime(0L);
			this.PersistenceMapperBdp1.SqlDatabaseConfig.DefaultStringLength = 255;
			this.PersistenceMapperBdp1.SqlDatabaseConfig.DropColumnTemplate = @"DECLARE @defname VARCHAR(100), @cmd VARCHAR(1000) SET @defname = (SELECT name FROM sysobjects so JOIN sysconstraints sc ON so.id = sc.constid  WHERE object_name(so.parent_obj) = '<TableName>' AND so.xtype = 'D' AND sc.colid = (SELECT colid FROM syscolumns WHERE id = object_id('dbo.<TableName>') AND name = '<ColumnName>')) SET @cmd = 'ALTER TABLE <TableName> DROP CONSTRAINT ' + @defname EXEC(@cmd);ALTER TABLE <TableName> DROP COLUMN <ColumnName>";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.DropIndexTemplate = "DROP INDEX <TableName>.<IndexName>";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.DropTableTemplate = "DROP TABLE <TableName>";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.FetchBlockSize = 250;
			keyMapperDefinition1.Mapper = typeof(Borland.Eco.Persistence.DefaultEcoIdMapper);
			keyMapperDefinition1.Name = "DefaultEcoIdMapper";
			keyMapperDefinition2.Mapper = typeof(Borland.Eco.Persistence.AttributeKeyMapper);
			keyMapperDefinition2.Name = "Attribute";
			keyMapperDefinition3.Mapper = typeof(Borland.Eco.Persistence.AutoIncKeyMapper);
			keyMapperDefinition3.Name = "AutoInc";
			keyMapperDefinition4.Mapper = typeof(Borland.Eco.Persistence.GuidKeyMapper);
			keyMapperDefinition4.Name = "Guid";
			keyMapperDefinition5.Mapper = typeof(Borland.Eco.Persistence.AutoInc16KeyMapper);
			keyMapperDefinition5.Name = "AutoInc16";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.KeyMappers.AddRange(new Borland.Eco.Persistence.Configuration.KeyMapperDefinition[] {
            keyMapperDefinition1,
            keyMapperDefinition2,
            keyMapperDefinition3,
            keyMapperDefinition4,
            keyMapperDefinition5});
			this.PersistenceMapperBdp1.SqlDatabaseConfig.LengthFunctionName = "LEN";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.MaxParamsInIdList = 20;
            persistenceMapperDefinition1.Mapper = typeof(Borland.Eco.Persistence.Default.CharAsChar);
			persistenceMapperDefinition1.Name = "System.Char";
            persistenceMapperDefinition2.Mapper = typeof(Borland.Eco.Persistence.Default.StringAsVarChar);
			persistenceMapperDefinition2.Name = "System.String";
            persistenceMapperDefinition3.Mapper = typeof(Borland.Eco.Persistence.SqlServer.DateTimeAsDateTime);
			persistenceMapperDefinition3.Name = "System.DateTime";
            persistenceMapperDefinition4.Mapper = typeof(Borland.Eco.Persistence.Default.GuidAsVarChar32);
			persistenceMapperDefinition4.Name = "System.Guid";
            persistenceMapperDefinition5.Mapper = typeof(Borland.Eco.Persistence.SqlServer.BooleanAsBit);
			persistenceMapperDefinition5.Name = "System.Boolean";
            persistenceMapperDefinition6.Mapper = typeof(Borland.Eco.Persistence.Default.BooleanAsYNChar);
			persistenceMapperDefinition6.Name = "BooleanAsYN";
            persistenceMapperDefinition7.Mapper = typeof(Borland.Eco.Persistence.SqlServer.Bdp.ByteAsTinyInt);
			persistenceMapperDefinition7.Name = "System.Byte";
            persistenceMapperDefinition8.Mapper = typeof(Borland.Eco.Persistence.Default.SByteAsSmallInt);
			persistenceMapperDefinition8.Name = "System.SByte";
            persistenceMapperDefinition9.Mapper = typeof(Borland.Eco.Persistence.Default.Int16AsSmallint);
			persistenceMapperDefinition9.Name = "System.Int16";
            persistenceMapperDefinition10.Mapper = typeof(Borland.Eco.Persistence.Default.UInt16AsLongInteger);
			persistenceMapperDefinition10.Name = "System.UInt16";
            persistenceMapperDefinition11.Mapper = typeof(Borland.Eco.Persistence.Default.Int32AsInteger);
			persistenceMapperDefinition11.Name = "System.Int32";
            persistenceMapperDefinition12.Mapper = typeof(Borland.Eco.Persistence.Default.UInt32AsLongInteger);
			persistenceMapperDefinition12.Name = "System.UInt32";
            persistenceMapperDefinition13.Mapper = typeof(Borland.Eco.Persistence.SqlServer.Int64AsLongInteger);
			persistenceMapperDefinition13.Name = "System.Int64";
            persistenceMapperDefinition14.Mapper = typeof(Borland.Eco.Persistence.Default.UInt64AsDecimal);
			persistenceMapperDefinition14.Name = "System.UInt64";
            persistenceMapperDefinition15.Mapper = typeof(Borland.Eco.Persistence.SqlServer.SingleAsReal);
			persistenceMapperDefinition15.Name = "System.Single";
            persistenceMapperDefinition16.Mapper = typeof(Borland.Eco.Persistence.Default.DoubleAsDouble);
			persistenceMapperDefinition16.Name = "System.Double";
            persistenceMapperDefinition17.Mapper = typeof(Borland.Eco.Persistence.SqlServer.DecimalAsDecimal);
			persistenceMapperDefinition17.Name = "System.Decimal";
            persistenceMapperDefinition18.Mapper = typeof(Borland.Eco.Persistence.SqlServer.TimeSpanAsDateTime);
			persistenceMapperDefinition18.Name = "System.TimeSpan";
            persistenceMapperDefinition19.Mapper = typeof(Borland.Eco.Persistence.SqlServer.Int32AsAutoInc);
			persistenceMapperDefinition19.Name = "AutoInc";
            persistenceMapperDefinition20.Mapper = typeof(Borland.Eco.Persistence.SqlServer.Int16AsAutoInc);
			persistenceMapperDefinition20.Name = "AutoInc16";
            Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition21 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			persistenceMapperDefinition21.Mapper = typeof(Borland.Eco.Persistence.SqlServer.DecimalAsAutoInc);
			persistenceMapperDefinition21.Name = "AutoIncDecimal";
            Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition22 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			persistenceMapperDefinition22.Mapper = typeof(Borland.Eco.Persistence.Default.BooleanAsInteger);
			persistenceMapperDefinition22.Name = "BooleanAsInteger";
            Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition23 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			persistenceMapperDefinition23.Mapper = typeof(Borland.Eco.Persistence.SqlServer.Int64AsTimeStamp);
			persistenceMapperDefinition23.Name = "Int64AsTimeStamp";
            Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition24 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			persistenceMapperDefinition24.Mapper = typeof(Borland.Eco.Persistence.SqlServer.Bdp.ByteArrayAsImage);
			persistenceMapperDefinition24.Name = "System.Byte[]";
            Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition25 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			persistenceMapperDefinition25.Mapper = typeof(Borland.Eco.Persistence.SqlServer.Bdp.StringAsText);
			persistenceMapperDefinition25.Name = "StringAsText";
            Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition persistenceMapperDefinition26 = new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition();
			persistenceMapperDefinition26.Mapper = typeof(Borland.Eco.Persistence.SqlServer.Bdp.StringAsNText);
			persistenceMapperDefinition26.Name = "StringAsNText";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.PersistenceMappers.AddRange(new Borland.Eco.Persistence.Configuration.PersistenceMapperDefinition[] {
            persistenceMapperDefinition1,
            persistenceMapperDefinition2,
            persistenceMapperDefinition3,
            persistenceMapperDefinition4,
            persistenceMapperDefinition5,
            persistenceMapperDefinition6,
            persistenceMapperDefinition7,
            persistenceMapperDefinition8,
            persistenceMapperDefinition9,
            persistenceMapperDefinition10,
            persistenceMapperDefinition11,
            persistenceMapperDefinition12,
            persistenceMapperDefinition13,
            persistenceMapperDefinition14,
            persistenceMapperDefinition15,
            persistenceMapperDefinition16,
            persistenceMapperDefinition17,
            persistenceMapperDefinition18,
            persistenceMapperDefinition19,
            persistenceMapperDefinition20,
            persistenceMapperDefinition21,
            persistenceMapperDefinition22,
            persistenceMapperDefinition23,
            persistenceMapperDefinition24,
            persistenceMapperDefinition25,
            persistenceMapperDefinition26});
			this.PersistenceMapperBdp1.SqlDatabaseConfig.ReservedWords = "ABSOLUTE,ACTION,ACTIVE,ADD,AFTER,ALL,ALLOCATE,ALTER,AND,ANY,ARE,AS,ASC,ASCENDI"
			+ "NG,ASSERTION,AT,AUTHORIZATION,AUTO,AUTOINC,AVG,BASE_NAME,BEFORE,BEGIN,BETWEEN"
			+ ",BIT,BIT_LENGTH,BLOB,BOOLEAN,BOTH,BY,BYTES,CACHE,CASCADE,CASCADED,CASE,CAST,CA"
			+ "TALOG,CHAR,CHARACTER,CHARACTER_LENGTH,CHAR_LENGTH,CHECK,CHECK_POINT_LENGTH,CLO"
			+ "SE,COALESCE,COLLATE,COLLATION,COLUMN,COMMIT,COMMITTED,COMPUTED,CONDITIONAL,CON"
			+ "NECT,CONNECTION,CONSTRAINT,CONSTRAINTS,CONTAINING,CONTINUE,CONVERT,CORRESPONDIN"
			+ "G,COUNT,CREATE,CROSS,CSTRING,CURRENT,CURRENT_DATE,CURRENT_TIME,CURRENT_TIMESTAM"
			+ "P,CURRENT_USER,CURSOR,DATABASE,DATE,DAY,DB_KEY,DEALLOCATE,DEBUG,DEC,DECIMAL,DE"
			+ "CLARE,DEFAULT,DEFERRABLE,DEFERRED,DELETE,DESC,DESCENDING,DESCRIBE,DESCRIPTOR,DI"
			+ "AGNOSTICS,DISCONNECT,DISTINCT,DO,DOMAIN,DOUBLE,DROP,ELSE,END,END-EXEC,ENTRY_POI"
			+ "NT,ESCAPE,EXCEPT,EXCEPTION,EXEC,EXECUTE,EXISTS,EXIT,EXTERNAL,EXTRACT,FALSE,FET"
			+ "CH,FILE,FILTER,FLOAT,FOR,FOREIGN,FOUND,FROM,FULL,FUNCTION,GDSCODE,GENERATOR,GE"
			+ "N_ID,GET,GLOBAL,GO,GOTO,GRANT,GROUP,GROUP_COMMIT_WAIT_TIME,HAVING,HOUR,IDENTIT"
			+ "Y,IF,IMMEDIATE,IN,INACTIVE,INDEX,INDICATOR,INITIALLY,INNER,INPUT,INPUT_TYPE,IN"
			+ "SENSITIVE,INSERT,INT,INTEGER,INTERSECT,INTERVAL,INTO,IS,ISOLATION,JOIN,KEY,LAN"
			+ "GUAGE,LAST,LEADING,LEFT,LENGTH,LEN,LEVEL,LIKE,LOCAL,LOGFILE,LOG_BUFFER_SIZE,LON"
			+ "G,LOWER,MANUAL,MATCH,MAX,MAXIMUM_SEGMENT,MERGE,MESSAGE,MIN,MINUTE,MODULE,MODUL"
			+ "E_NAME,MONEY,MONTH,NAMES,NATIONAL,NATURAL,NCHAR,NEXT,NO,NOT,NULL,NULLIF,NUMERI"
			+ "C,NUM_LOG_BUFFERS,OCTET_LENGTH,OF,ON,ONLY,OPEN,OPTION,OR,ORDER,OUTER,OUTPUT,OUT"
			+ "PUT_TYPE,OVERFLOW,OVERLAPS,PAD,PAGE,PAGES,PAGE_SIZE,PARAMETER,PARTIAL,PASSWORD"
			+ ",PLAN,POSITION,POST_EVENT,PRECISION,PREPARE,PRESERVE,PRIMARY,PRIOR,PRIVILEGES,"
			+ "PROCEDURE,PROTECTED,PUBLIC,RAW_PARTITIONS,RD,READ,REAL,RECORD_VERSION,REFERENCE"
			+ "S,RELATIVE,RESERV,RESERVING,RESTRICT,RETAIN,RETURNING_VALUES,RETURNS,REVOKE,RI"
			+ "GHT,ROLE,ROLLBACK,ROWS,SCHEMA,SCROLL,SECOND,SECTION,SEGMENT,SELECT,SESSION,SESS"
			+ "ION_USER,SET,SHADOW,SHARED,SINGULAR,SIZE,SMALLINT,SNAPSHOT,SOME,SORT,SPACE,SQL,"
			+ "SQLCODE,SQLERROR,SQLSTATE,SQLWARNING,STABILITY,STARTING,STARTS,STATISTICS,SUBST"
			+ "RING,SUB_TYPE,SUM,SUSPEND,SYSTEM_USER,TABLE,TEMPORARY,THEN,TIME,TIMESTAMP,TIMEZ"
			+ "ONE_HOUR,TIMEZONE_MINUTE,TO,TRAILING,TRANSACTION,TRANSLATE,TRANSLATION,TRIGGER"
			+ ",TRIM,TRUE,UNCOMMITTED,UNION,UNIQUE,UNKNOWN,UPDATE,UPPER,USAGE,USER,USING,VALU"
			+ "E,VALUES,VARCHAR,VARIABLE,VARYING,VIEW,WAIT,WHEN,WHENEVER,WHERE,WHILE,WITH,WOR"
			+ "K,WRITE,YEAR,YES,ZONE";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.SQLforNotNull = "NOT NULL";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.SqlScriptCommentStart = "/* ";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.SqlScriptCommentStop = " */";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.SqlScriptCommitTransaction = "COMMIT";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.SqlScriptRollBackTransaction = "ROLLBACK";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.SqlScriptSeparator = "---";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.SqlScriptStartTransaction = "START TRANSACTION";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.SqlScriptTerminator = ";";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.SupportsConstraintsInCreateTable = true;
			this.PersistenceMapperBdp1.SqlDatabaseConfig.SystemTablePrefix = "ECO";
			this.PersistenceMapperBdp1.SqlDatabaseConfig.UseSQL92Joins = true;
			this.PersistenceMapperBdp1.VersionGranularity = System.TimeSpan.Parse("00:00:00");
			// 
			// BdpConnection1
			// 
			this.BdpConnection1.ConnectionOptions = "transaction isolation=ReadCommitted;blobsize=1024";
			this.BdpConnection1.ConnectionString = "assembly=Borland.Data.Mssql, Version=2.5.0.0, Culture=neutral, PublicKeyToken=91d6" +
				"2ebb5b0d1b1b;vendorclient=sqloledb.dll;pooling=True;grow on demand=True;database" +
				"=dbeco;username=sa;max pool size=100;password=;provider=MSSQL;min pool size=0;ho" +
				"stname=localhost";
			// 
			// Global
			// 
			this.EcoSpaceType = typeof(WebServiceApplication1EcoSpace.TWebServiceApplication1EcoSpace);
			this.PersistenceMapper = this.PersistenceMapperBdp1;
		}

		[System.ComponentModel.Browsable(false)]
		public static TEcoPersistenceMapperProvider Instance
		{
			get
			{
				return (TEcoPersistenceMapperProvider) GetInstance(typeof(TEcoPersistenceMapperProvider));
			}
		}

		public static void GenerateDb()
		{ 
            // Going through Instance means the schema is built with the same configured mapper
            // that the application uses.
            Instance.DoGenerateDb();
		}

		private void DoGenerateDb()
		{
			PersistenceMapper.CreateDataBaseSchema(GetTypeSystemService(true), new DefaultCleanPsConfig(true));
		}

		public TEcoPersistenceMapperProvider() : base()
		{
			InitializeComponent();
		}

		static TEcoPersistenceMapperProvider()
		{
			// Forces the static constructor of Units.EcoPersistenceMapperProvider to run before
			// this class is first used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.EcoPersistenceMapperProvider).TypeHandle);
		}

		 [System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class MetaClass : Borland.Delphi.TClass
		{

			public static MetaClass ClassRef = new MetaClass();
			public MetaClass() : base()
			{
				FInstanceTypeHandle = typeof(TEcoPersistenceMapperProvider).TypeHandle;
			}
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TEcoPersistenceMapperProvider).TypeHandle);
			}
			/// <summary>
			/// Returns a new provider, separate from the shared Instance.
			/// </summary>
			public virtual Object CreateInstance()
			{
				return new TEcoPersistenceMapperProvider();
			}
		}

	}
}
