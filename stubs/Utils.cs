// Stand-in for the runtime library's GeneXus.Utils namespace: collections, string help and the event
// log. Own code, written from the project's calls; only the members the project uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GeneXus.Application;
namespace GeneXus.Utils {
   public class GxSimpleCollection<T> : IEnumerable<T>
   {
      /// <summary>
      /// Appends the item. The index the generated code passes is 0, which means "at the end".
      /// </summary>
      public void Add( T item ,
                       int index )
      {
         items.Add(item);
      }

      public int Count
      {
         get {
            return items.Count;
         }
      }

      public IEnumerator<T> GetEnumerator( )
      {
         return items.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator( )
      {
         return GetEnumerator();
      }

      protected List<T> items = new List<T>();
   }

   /// <summary>
   /// A collection of structured items, named after its type and namespace.
   /// </summary>
   public class GXBaseCollection<T> : GxSimpleCollection<T>
   {
      public GXBaseCollection( IGxContext context ,
                               string typeName ,
                               string nameSpace )
      {
      }

      /// <summary>
      /// Sorts ascending, stable, by a field of the items: "TABL_NOMBRE" reads the item's
      /// gxTpr_Tabl_nombre.
      /// </summary>
      public void Sort( string fieldName )
      {
         PropertyInfo field = typeof(T).GetProperty("gxTpr_" + fieldName.Substring(0, 1).ToUpperInvariant() + fieldName.Substring(1).ToLowerInvariant());
         items = items.OrderBy(item => field.GetValue(item)).ToList();
      }
   }

   public static class StringUtil
   {
      /// <summary>
      /// Counts from 1. A text shorter than asked for gives what is there.
      /// </summary>
      public static string Substring( string text ,
                                      int from ,
                                      int length )
      {
         int start = Math.Max(from - 1, 0);
         if ( text == null || start >= text.Length )
         {
            return "";
         }
         return text.Substring(start, Math.Min(length, text.Length - start));
      }
   }

   public static class GXUtil
   {
      /// <summary>
      /// The event log here is standard error.
      /// </summary>
      public static void SaveToEventLog( string source ,
                                         Exception exception )
      {
         Console.Error.WriteLine(source + ": " + exception);
      }
   }

}
