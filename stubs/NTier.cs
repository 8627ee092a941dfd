// Stand-in for the runtime library's GeneXus.Data.NTier namespace: cursors over the "Default" data
// store, run through MySqlConnector. Own code, written from the project's calls; only the members
// the project uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data;
using MySqlConnector;
namespace GeneXus.Data.NTier {
   public enum GxErrorMask
   {
      GX_NOMASK
   }

   public enum GxCacheFrequency
   {
      OFF
   }

   public interface IFieldGetter
   {
      string getString( int column, int maxLength );
      long getLong( int column );
      DateTime getGXDateTime( int column );
      bool wasNull( int column );
   }

   public interface ICursor : IFieldGetter
   {
      void execute( MySqlConnection connection, Object[] values );
      bool readNext( );
      void close( );
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
   }

   public class DataStoreHelperBase
   {
   }

   public class ParDef
   {
      public ParDef( string name ,
                     GXType type ,
                     int length ,
                     int decimals )
      {
         Name = name;
      }

      public string Name { get; }
   }

   /// <summary>
   /// A statement and the parameters it reads, in the order the values are passed. The other
   /// arguments of the generated code are taken and not used here.
   /// </summary>
   public class CursorDef
   {
      public CursorDef( string name ,
                        string statement ,
                        bool option1 ,
                        GxErrorMask errorMask ,
                        bool option2 ,
                        IDataStoreHelper helper ,
                        Object[] parDefs ,
                        int blockSize ,
                        GxCacheFrequency cacheFrequency ,
                        bool option3 ,
                        bool option4 )
      {
         Statement = statement;
         ParDefs = parDefs;
      }

      public string Statement { get; }
      public Object[] ParDefs { get; }
   }

   /// <summary>
   /// Runs its statement and reads its rows one at a time. Columns count from 1.
   /// </summary>
   public class Cursor : ICursor
   {
      public Cursor( CursorDef def )
      {
         this.def = def;
      }

      /// <summary>
      /// Binds each value under its ParDef's name. A collection becomes one parameter per element,
      /// and an empty one becomes NULL, so that "IN (...)" matches nothing.
      /// </summary>
      public void execute( MySqlConnection connection ,
                           Object[] values )
      {
         command = new MySqlCommand("", connection);
         string statement = def.Statement;
         for ( int i = 0 ; i < def.ParDefs.Length ; i++ )
         {
            string name = "@" + ((ParDef)def.ParDefs[i]).Name;
            if ( values[i] is IEnumerable elements && ! ( values[i] is string ) )
            {
               List<string> names = new List<string>();
               foreach ( Object element in elements )
               {
                  names.Add(name + "_" + names.Count);
                  command.Parameters.AddWithValue(names[names.Count - 1], element);
               }
               statement = Regex.Replace(statement, Regex.Escape(name) + @"\b", names.Count > 0 ? string.Join(", ", names) : "NULL");
            }
            else
            {
               command.Parameters.AddWithValue(name, values[i]);
            }
         }
         command.CommandText = statement;
         reader = command.ExecuteReader();
      }

      public bool readNext( )
      {
         return reader.Read();
      }

      public void close( )
      {
         reader?.Dispose();
         command?.Dispose();
         reader = null;
         command = null;
      }

      /// <summary>
      /// At most maxLength characters; "" for NULL.
      /// </summary>
      public string getString( int column ,
                               int maxLength )
      {
         if ( wasNull(column) )
         {
            return "";
         }
         string text = Convert.ToString(reader.GetValue(column - 1), CultureInfo.InvariantCulture);
         return text.Length > maxLength ? text.Substring(0, maxLength) : text;
      }

      public long getLong( int column )
      {
         return wasNull(column) ? 0 : Convert.ToInt64(reader.GetValue(column - 1));
      }

      /// <summary>
      /// DateTime.MinValue for NULL.
      /// </summary>
      public DateTime getGXDateTime( int column )
      {
         return wasNull(column) ? DateTime.MinValue : reader.GetDateTime(column - 1);
      }

      public bool wasNull( int column )
      {
         return reader.IsDBNull(column - 1);
      }

      private CursorDef def ;
      private MySqlCommand command ;
      private MySqlDataReader reader ;
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base(def)
      {
      }
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor, Object[] values );
      void readNext( int cursor );
      int getStatus( int cursor );
      void close( int cursor );
      void dynParam( int cursor, Object[] values );
   }

   /// <summary>
   /// Runs a helper's cursors on the "Default" data store and copies each row into that cursor's
   /// buffers through the helper's getResults. A cursor's status is 101 once no row is left.
   /// </summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      public DataStoreProvider( IGxContext context ,
                                IDataStoreHelper helper ,
                                Object[][] buffers )
      {
         this.helper = helper;
         this.buffers = buffers;
         dataStore = context.GetDataStore("Default");
         cursors = helper.getCursors();
         status = new int[cursors.Length];
      }

      /// <summary>
      /// Opens the cursor and reads its first row.
      /// </summary>
      public void execute( int cursor ,
                           Object[] values )
      {
         cursors[cursor].execute(dataStore.Connection, values);
         readNext(cursor);
      }

      public void readNext( int cursor )
      {
         if ( cursors[cursor].readNext() )
         {
            status[cursor] = 0;
            helper.getResults(cursor, cursors[cursor], buffers[cursor]);
         }
         else
         {
            status[cursor] = 101;
         }
      }

      public int getStatus( int cursor )
      {
         return status[cursor];
      }

      public void close( int cursor )
      {
         cursors[cursor].close();
      }

      /// <summary>
      /// The project's statements are complete as given, so the values are only taken.
      /// </summary>
      public void dynParam( int cursor ,
                            Object[] values )
      {
      }

      private IDataStoreHelper helper ;
      private Object[][] buffers ;
      private IGxDataStore dataStore ;
      private ICursor[] cursors ;
      private int[] status ;
   }

}
