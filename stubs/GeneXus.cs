/* Stand-in for the GeneXus .NET runtime, which no package registry serves: only the members that resumen_bc_bc and
   its SDTs call, written from those callers. The data store runs each cursor's SQL on SQLite. */
using System;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Utils;
using Microsoft.Data.Sqlite;

namespace GeneXus { }
namespace GeneXus.Resources { }
namespace GeneXus.Metadata { }
namespace GeneXus.Cryptography { }
namespace GeneXus.Data.ADO { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Cf.Cfc { }
namespace GeneXus.Procedure { }

namespace GeneXus.Http
{
   public class GXHttpHandler
   {
      protected GxContext context;
      protected msglist GX_msglist = new msglist( );
   }
}

namespace GeneXus.Utils
{
   public interface IGxSilentTrn
   {
      void SetSDT( GxSilentTrnSdt sdt );
      void LoadKey( Object[] obj );
      void Save( );
      void Delete( );
      short Errors( );
      msglist GetMessages( );
   }

   public class GxSilentTrnSdt
   {
      public string gxTpr_Mode { get; set; } = "";
      public short gxTpr_Modified { get; set; }
   }

   public class GXBCCollection<T> : List<T>
   {
      public T Item( int idx )
      {
         return this[idx - 1];
      }

      public void RemoveElement( int idx )
      {
         RemoveAt( idx - 1 );
      }
   }

   public class msglist : List<(string Id, string Text)>
   {
      /// <summary>
      /// This stub keeps only the id and text of each message and drops the type and attribute
      /// arguments, while the GeneXus message list also records each message's type, such as error
      /// or warning.
      /// </summary>
      public void addItem( string text, string id, int type, string att )
      {
         Add( (id, text) );
      }

      public void addItem( string text, int type, string att )
      {
         Add( ("", text) );
      }
   }

   public static class StringUtil
   {
      public static int StrCmp( string a, string b )
      {
         return string.CompareOrdinal( RTrim( a ), RTrim( b ) );
      }

      public static string RTrim( string s )
      {
         return ( s ?? "" ).TrimEnd( ' ' );
      }
   }

   public class LocalUtil
   {
      public DateTime YMDToD( int y, int m, int d )
      {
         return new DateTime( y, m, d );
      }
   }
}

namespace GeneXus.Application
{
   public class GxContext
   {
      static readonly Dictionary<string, string> messages = new Dictionary<string, string> {
         { "GXM_lock", "{0} está bloqueado por otro usuario" },
         { "GXM_waschg", "{0} fue modificado por otro usuario" },
         { "GXM_noupdate", "El registro ya existe" },
         { "GXM_unexp", "Error inesperado" },
         { "GXM_keynfound", "El registro no existe" } };
      public LocalUtil localUtil = new LocalUtil( );
      public string wjLoc = "";
      public short nUserReturn;
      public GeneXus.Data.GxDataStore DataStore;

      public GxContext( string connectionString )
      {
         DataStore = new GeneXus.Data.GxDataStore( connectionString );
      }

      /// <summary>
      /// Only the five ids in the table above are known here, so any other id throws
      /// KeyNotFoundException, and the text is fixed Spanish rather than taken from the runtime's
      /// language resources.
      /// </summary>
      public string GetMessage( string id, params object[] args )
      {
         return string.Format( messages[id], args );
      }

      public void CommitDataStores( )
      {
         DataStore.End( "COMMIT" );
      }

      public void RollbackDataStores( )
      {
         DataStore.End( "ROLLBACK" );
      }
   }
}

namespace GeneXus.Data
{
   public class GxSmartCacheProvider
   {
      /* No query cache is kept, so an update has nothing to invalidate. */
      public void SetUpdated( string table )
      {
      }
   }

   public class GxDataStore
   {
      public GxSmartCacheProvider SmartCacheProvider = new GxSmartCacheProvider( );
      public SqliteConnection Connection;
      bool inTransaction;

      public GxDataStore( string connectionString )
      {
         Connection = new SqliteConnection( connectionString );
         Connection.Open( );
      }

      /* Takes the write lock, as SELECT ... FOR UPDATE or a first write does. */
      public void Begin( )
      {
         if ( ! inTransaction )
         {
            Run( "BEGIN IMMEDIATE" );
            inTransaction = true;
         }
      }

      public void End( string statement )
      {
         if ( inTransaction )
         {
            inTransaction = false;
            Run( statement );
         }
      }

      void Run( string sql )
      {
         using SqliteCommand command = new SqliteCommand( sql, Connection );
         command.ExecuteNonQuery( );
      }
   }
}

namespace GeneXus.Data.NTier
{
   public interface IDataStoreHelper
   {
      string[] getCursors( );
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      int getStatus( int cursor );
      void close( int cursor );
   }

   /* Status: 0 found or done, 101 no (more) rows, 1 duplicate key, 103 locked. */
   public class DataStoreProvider : IDataStoreProvider
   {
      GxDataStore store;
      string[] cursors;
      Object[][] buffers;
      List<Object[]>[] rows;
      int[] next;
      int[] status;

      public DataStoreProvider( GxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         store = context.DataStore;
         cursors = helper.getCursors( );
         this.buffers = buffers;
         rows = new List<Object[]>[cursors.Length];
         next = new int[cursors.Length];
         status = new int[cursors.Length];
      }

      public void execute( int cursor, Object[] parms )
      {
         string sql = cursors[cursor];
         bool select = sql.StartsWith( "SELECT" );
         try
         {
            if ( ! select || sql.EndsWith( " FOR UPDATE" ) )
            {
               store.Begin( );
            }
            using SqliteCommand command = new SqliteCommand( "", store.Connection );
            string[] parts = sql.Replace( " FOR UPDATE", "" ).Split( '?' );
            command.CommandText = parts[0];
            for ( int i = 1; i < parts.Length; i++ )
            {
               command.CommandText += "$p" + i + parts[i];
               command.Parameters.AddWithValue( "$p" + i, parms[i - 1] );
            }
            status[cursor] = 0;
            if ( ! select )
            {
               command.ExecuteNonQuery( );
               return;
            }
            rows[cursor] = new List<Object[]>( );
            using SqliteDataReader reader = command.ExecuteReader( );
            while ( reader.Read( ) )
            {
               Object[] row = new Object[reader.FieldCount];
               reader.GetValues( row );
               rows[cursor].Add( row );
            }
            next[cursor] = 0;
            readNext( cursor );
         }
         catch ( SqliteException e ) when ( e.SqliteErrorCode == 19 || e.SqliteErrorCode == 5 )
         {
            status[cursor] = ( e.SqliteErrorCode == 19 ) ? 1 : 103;
         }
      }

      public void readNext( int cursor )
      {
         status[cursor] = 101;
         if ( rows[cursor] != null && next[cursor] < rows[cursor].Count )
         {
            Object[] row = rows[cursor][next[cursor]++];
            for ( int i = 0; i < buffers[cursor].Length; i++ )
            {
               Array buffer = (Array)buffers[cursor][i];
               buffer.SetValue( Convert.ChangeType( row[i], buffer.GetType( ).GetElementType( ), CultureInfo.InvariantCulture ), 0 );
            }
            status[cursor] = 0;
         }
      }

      public int getStatus( int cursor )
      {
         return status[cursor];
      }

      public void close( int cursor )
      {
         rows[cursor] = null;
      }
   }
}
