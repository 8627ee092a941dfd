// Stand-in for the runtime library's GeneXus.Http namespace: the web session that the host fills
// at sign-in. Own code, written from the project's calls; only the members the project uses.
using System.Collections.Concurrent;
namespace GeneXus.Http {
   public interface IGxSession
   {
      string Get( string key );
      void Set( string key, string value );
   }

   public class GxWebSession : IGxSession
   {
      /// <summary>
      /// Returns the value stored under the key, or "" when nothing is.
      /// </summary>
      public string Get( string key )
      {
         return values.TryGetValue(key, out string value) ? value : "";
      }

      public void Set( string key ,
                       string value )
      {
         values[key] = value;
      }

      private ConcurrentDictionary<string, string> values = new ConcurrentDictionary<string, string>();
   }

}
