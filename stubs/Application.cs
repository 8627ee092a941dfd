// Stand-in for the runtime library's GeneXus.Application namespace: the context a procedure runs in.
// Own code, written from the project's calls; only the members the project uses.
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Http;
namespace GeneXus.Application {
   public interface IGxContext
   {
      IGxDataStore GetDataStore( string name );
      void AddDataStore( string name, IGxDataStore dataStore );
      void SetDefaultTheme( string name );
      IGxSession GetSession( );
      void SetSubmitInitialConfig( IGxContext callerContext );
      void CloseConnections( );
      int Gx_err { get; set; }
   }

   /// <summary>
   /// Holds the named data stores, the web session and the theme of one run.
   /// </summary>
   public class GxContext : IGxContext
   {
      public IGxDataStore GetDataStore( string name )
      {
         return dataStores[name];
      }

      public void AddDataStore( string name ,
                                IGxDataStore dataStore )
      {
         dataStores[name] = dataStore;
      }

      public void SetDefaultTheme( string name )
      {
         theme = name;
      }

      public IGxSession GetSession( )
      {
         return session;
      }

      /// <summary>
      /// A submitted run takes the caller's settings: its session, so the same signed-in user, and
      /// its theme.
      /// </summary>
      public void SetSubmitInitialConfig( IGxContext callerContext )
      {
         session = callerContext.GetSession();
         if ( callerContext is GxContext caller )
         {
            theme = caller.theme;
         }
      }

      /// <summary>
      /// Closes every data store's open connection. A store opens again on its next use.
      /// </summary>
      public void CloseConnections( )
      {
         foreach ( IGxDataStore dataStore in dataStores.Values )
         {
            dataStore.Close();
         }
      }

      public int Gx_err { get; set; }

      private Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>();
      private IGxSession session = new GxWebSession();
      private string theme = "";
   }

}
