/*
 * Returns, for one user code, the collaborator codes stored against it in ORGANIGRAMA_COLABORADOR,
 * ordered by code. execute stores the input, starts an empty result, and calls initialize to build
 * the data-store provider. executePrivate then walks the one cursor until its status is 101,
 * copying each row from a shared buffer into the result. The helper class defines the cursor's SQL
 * once and, on each row read, writes column 1 into that buffer.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data;
namespace GeneXus.Programs {
   /// <summary>
   /// Lists the codes of a user's collaborators (OrgCUseCod), in code order.
   /// </summary>
   public class prc_act_lista_mis_colaboradores : GXProcedure
   {
      public prc_act_lista_mis_colaboradores( IGxContext context )
      {
         // The context must be set before initialize, because the provider takes the "Default"
         // data store from it.
         this.context = context;
         // Keeps cleanup from closing connections that the caller still uses.
         IsMain = false;
      }

      public void execute( string aP0_OrgUseCod ,
                           out GxSimpleCollection<string> aP1_Col_OrgCUseCod )
      {
         this.AV8OrgUseCod = aP0_OrgUseCod;
         // Created before the query, so a user with no collaborators gets an empty collection
         // rather than null.
         this.AV9Col_OrgCUseCod = new GxSimpleCollection<string>();
         initialize();
         executePrivate();
         aP1_Col_OrgCUseCod=this.AV9Col_OrgCUseCod;
      }

      void executePrivate( )
      {
         /* Using cursor P004G2 */
         pr_default.execute(0, new Object[] {AV8OrgUseCod});
         // The provider's execute has already read the first row, so the loop tests status before
         // using the buffer. 101 means no row is left.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults overwrites element 0 on every read, so the value is copied out before
            // readNext.
            A301OrgCUseCod = P004G2_A301OrgCUseCod[0];
            AV9Col_OrgCUseCod.Add(A301OrgCUseCod, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         A301OrgCUseCod = "";
         // The provider receives this same array as buffer 0. That is how getResults' write to
         // ((string[])buf[0])[0] reaches this field.
         P004G2_A301OrgCUseCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new prc_act_lista_mis_colaboradores__default(),
            new Object[][] {
                new Object[] {
               P004G2_A301OrgCUseCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8OrgUseCod ;
      private string A301OrgCUseCod ;
      private GxSimpleCollection<string> AV9Col_OrgCUseCod ;
      private IDataStoreProvider pr_default ;
      private string[] P004G2_A301OrgCUseCod ;
   }

   /// <summary>
   /// Holds the SQL text of the one cursor and maps its rows into its buffer.
   /// </summary>
   public class prc_act_lista_mis_colaboradores__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so it is built on the first getCursors and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP004G2;
          // The name must match @AV8OrgUseCod in the statement, because the cursor binds each
          // value by its ParDef's name, in the order the values are passed.
          prmP004G2 = new Object[] {
          new ParDef("AV8OrgUseCod",GXType.Char,10,0)
          };
          def= new CursorDef[] {
              new CursorDef("P004G2", "SELECT OrgCUseCod FROM ORGANIGRAMA_COLABORADOR WHERE OrgUseCod = @AV8OrgUseCod ORDER BY OrgCUseCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP004G2,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                return;
       }
    }

 }

}
