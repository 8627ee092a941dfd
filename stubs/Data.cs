// Stand-in for the runtime library's GeneXus.Data namespace: a named connection to MariaDB through
// MySqlConnector. Own code, written from the project's calls; only the members the project uses.
using MySqlConnector;
namespace GeneXus.Data {
   public enum GXType
   {
      Char
   }

   public interface IGxDataStore
   {
      MySqlConnection Connection { get; }
      void Close( );
   }

   /// <summary>
   /// Opens its connection on first use and keeps it until Close().
   /// </summary>
   public class GxDataStore : IGxDataStore
   {
      public GxDataStore( string connectionString )
      {
         this.connectionString = connectionString;
      }

      public MySqlConnection Connection
      {
         get {
            if ( connection == null )
            {
               connection = new MySqlConnection(connectionString);
               connection.Open();
            }
            return connection;
         }
      }

      public void Close( )
      {
         connection?.Dispose();
         connection = null;
      }

      private string connectionString ;
      private MySqlConnection connection ;
   }

}
