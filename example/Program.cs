// Does the web host's part: signs the user whose code is given into the session, as the sign-in
// would, lists that user's boards and prints each section.
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Resources;

if ( args.Length != 1 )
{
   Console.Error.WriteLine("usage: dotnet run --project example -- USER_CODE");
   return 1;
}
IGxContext context = new GxContext();
DataStoreUtil.LoadDataStores(context);
context.GetSession().Set("SES_CODIGO_USUARIO", args[0]);
foreach ( Sdtsdt_act_tablero_list section in new prc_cargar_tableros_permitidos(context).executeUdp() )
{
   Console.WriteLine(section.gxTpr_Tabl_titulo);
   foreach ( Sdtsdt_act_tablero_list_tableroItem board in section.gxTpr_Tablero )
   {
      Console.WriteLine("  " + board.gxTpr_Tabl_id + " " + board.gxTpr_Tabl_nombre);
      Console.WriteLine("    " + board.gxTpr_Html_tablero);
      Console.WriteLine("    editar: " + board.gxTpr_Tabl_editar);
   }
}
context.CloseConnections();
return 0;
