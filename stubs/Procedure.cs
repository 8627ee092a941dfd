// Stand-in for the runtime library's GeneXus.Procedure namespace: the base class of the generated
// procedures. Own code, written from the project's calls; only the members the project uses.
using System.Globalization;
using System.Threading;
using GeneXus.Application;
namespace GeneXus.Procedure {
   public class GXProcedure
   {
      public virtual void initialize( )
      {
      }

      public virtual void cleanup( )
      {
      }

      /// <summary>
      /// The end of a procedure's run. No process is ended here: the host, a test run or the
      /// caller of a submitted run goes on after it.
      /// </summary>
      protected void exitApplication( )
      {
      }

      /// <summary>
      /// Wraps a thread-pool callback so that it runs with the culture of the thread that queues it.
      /// </summary>
      protected WaitCallback PropagateCulture( WaitCallback callback )
      {
         CultureInfo culture = CultureInfo.CurrentCulture;
         CultureInfo uiCulture = CultureInfo.CurrentUICulture;
         return state => {
            CultureInfo.CurrentCulture = culture;
            CultureInfo.CurrentUICulture = uiCulture;
            callback(state);
         };
      }

      protected IGxContext context ;
      protected bool IsMain ;
   }

}
