using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One section of the "tableros" list: its HTML title and the boards under it.
   /// </summary>
   public class Sdtsdt_act_tablero_list
   {
      public Sdtsdt_act_tablero_list( IGxContext context )
      {
         gxTpr_Tablero = new GXBaseCollection<Sdtsdt_act_tablero_list_tableroItem>( context, "sdt_act_tablero_list.tableroItem", "Intranetu8");
      }

      public string gxTpr_Tabl_titulo { get; set; } = "";
      public GXBaseCollection<Sdtsdt_act_tablero_list_tableroItem> gxTpr_Tablero { get; set; }
   }

   /// <summary>
   /// One board of a section, with its HTML card, its creator's badge and its edit control.
   /// </summary>
   public class Sdtsdt_act_tablero_list_tableroItem
   {
      public Sdtsdt_act_tablero_list_tableroItem( IGxContext context )
      {
      }

      public long gxTpr_Tabl_id { get; set; }
      public string gxTpr_Tabl_nombre { get; set; } = "";
      public string gxTpr_Tabl_descripcion { get; set; } = "";
      public string gxTpr_Tabl_color { get; set; } = "";
      public string gxTpr_Tabl_usuario { get; set; } = "";
      public System.DateTime gxTpr_Tabl_fecha_visualizacion { get; set; }
      public string gxTpr_Tabl_usuario_creador { get; set; } = "";
      public string gxTpr_Html_tablero { get; set; } = "";
      public string gxTpr_Tabl_editar { get; set; } = "";
   }

}
