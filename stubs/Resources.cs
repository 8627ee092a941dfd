// Stand-in for the runtime library's GeneXus.Resources namespace: loads the data stores from the
// settings file that ships with the project (datastores.json). Own code, written from the
// project's calls; only the members the project uses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using GeneXus.Application;
using GeneXus.Data;
namespace GeneXus.Resources {
   public static class DataStoreUtil
   {
      /// <summary>
      /// Registers in the context one data store for each name in datastores.json, beside the
      /// program, with the connection string given for it.
      /// </summary>
      public static void LoadDataStores( IGxContext context )
      {
         string settings = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "datastores.json"));
         foreach ( KeyValuePair<string, string> store in JsonSerializer.Deserialize<Dictionary<string, string>>(settings) )
         {
            context.AddDataStore(store.Key, new GxDataStore(store.Value));
         }
      }
   }

}
