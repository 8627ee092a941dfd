/*
 * Builds, for the user whose code is stored in the web session, a list of up to three titled
 * sections of boards, and gives each board ready-made HTML for its card. executePrivate runs S111,
 * S121 and S131 in that order. Each step opens one cursor from
 * prc_cargar_tableros_permitidos__default, copies every row from one-element buffers into the A*
 * and n* fields, and turns the row into a tableroItem. A step adds a section to
 * AV9sdt_tablero_list only when at least one row came back. The steps share the user code in
 * AV8TABL_USUARIO, the scratch collection AV11sdt_tablero (replaced after each section), and
 * Gx_TABL_ID, which collects the ids loaded by S111 and S121 and goes to dynParam at the start of
 * S121 and S131. initialize must run before any step, because it creates the row buffers and the
 * data store provider that reads into them.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http;
using System;
using System.Threading;
using System.Net;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose only output is the collection of sections. Callers use execute for a
   /// synchronous run with an out parameter, executeUdp to get the collection as a return value, or
   /// executeSubmit to queue the work on the thread pool.
   /// </summary>
   public class prc_cargar_tableros_permitidos : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup later closes the connections this instance opened. It also sets the default theme
      /// on the new context.
      /// </summary>
      public prc_cargar_tableros_permitidos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAFPrivado = context.GetDataStore("AFPrivado");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("TemaAdminLTE");
      }

      /// <summary>
      /// Used when another program calls in with its own context. IsMain stays false, so cleanup
      /// leaves the shared connections open for the caller.
      /// </summary>
      public prc_cargar_tableros_permitidos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAFPrivado = context.GetDataStore("AFPrivado");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Creates the result collection before initialize so the steps always have a list to append
      /// to, runs the steps, then hands that same collection back. When none of the three queries
      /// returns rows, the caller gets an empty collection.
      /// </summary>
      public void execute( out GXBaseCollection<Sdtsdt_act_tablero_list> aP0_sdt_tablero_list )
      {
         this.AV9sdt_tablero_list = new GXBaseCollection<Sdtsdt_act_tablero_list>( context, "sdt_act_tablero_list", "Intranetu8") ;
         initialize();
         executePrivate();
         aP0_sdt_tablero_list=this.AV9sdt_tablero_list;
      }

      /// <summary>
      /// Discards the out value and returns the field, which holds the same collection that execute
      /// assigned.
      /// </summary>
      public GXBaseCollection<Sdtsdt_act_tablero_list> executeUdp( )
      {
         execute( out _);
         return AV9sdt_tablero_list ;
      }

      /// <summary>
      /// Runs the procedure on a fresh instance in the background. The new instance gets its own
      /// result collection, takes the submit settings from this context and is initialized here.
      /// Its executePrivate is then queued through executePrivateCatch, wrapped by
      /// PropagateCulture. The method returns without waiting for the queued work.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<Sdtsdt_act_tablero_list> aP0_sdt_tablero_list )
      {
         prc_cargar_tableros_permitidos objprc_cargar_tableros_permitidos;
         objprc_cargar_tableros_permitidos = new prc_cargar_tableros_permitidos();
         objprc_cargar_tableros_permitidos.AV9sdt_tablero_list = new GXBaseCollection<Sdtsdt_act_tablero_list>( context, "sdt_act_tablero_list", "Intranetu8") ;
         objprc_cargar_tableros_permitidos.context.SetSubmitInitialConfig(context);
         objprc_cargar_tableros_permitidos.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objprc_cargar_tableros_permitidos);
         aP0_sdt_tablero_list=this.AV9sdt_tablero_list;
      }

      /// <summary>
      /// Thread-pool callback; the state object is the instance prepared by executeSubmit. Any
      /// exception is written to the event log under the "Design" source and then thrown again on
      /// the worker thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((prc_cargar_tableros_permitidos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// The order of the three steps sets the order of the sections in the result: boards the user
      /// owns, then boards the user is permitted in, then the collaborators' boards. It also
      /// matters for Gx_TABL_ID, which each earlier step extends before the next one passes it to
      /// the data store. If a step leaves returnInSub true, the later steps are skipped and cleanup
      /// runs at once.
      /// </summary>
      void executePrivate( )
      {
         S111 ();
         if ( returnInSub )
         {
            returnInSub = true;
            cleanup();
            if (true) return;
         }
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            cleanup();
            if (true) return;
         }
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            cleanup();
            if (true) return;
         }
         // Normal end of a run: cleanup runs after all three steps and closes connections only
         // when this instance owns the context.
         cleanup();
      }

      /// <summary>
      /// First section: the boards the session user owns. Reads the user code from the session into
      /// AV8TABL_USUARIO, which S121 and S131 reuse without reading the session again. Then walks
      /// cursor 0, whose SQL keeps boards whose TABL_USUARIO equals that code and whose
      /// TABL_EST_REG equals 'AC'.
      /// </summary>
      protected void S111( )
      {
         AV8TABL_USUARIO = AV13WEBSESSION.Get("SES_CODIGO_USUARIO");
         /* Using cursor P004F6 */
         pr_default.execute(0, new Object[] {AV8TABL_USUARIO});
         // Each pass handles the row the cursor currently holds, and readNext at the bottom loads
         // the next one. The loop stops once getStatus for cursor 0 returns 101, so an empty
         // result leaves the body unrun and no section is added.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Row values arrive through the one-element P004F6 arrays that getResults fills. Each
            // A* field takes element 0 of its array and each n* field takes the matching null
            // flag.
            A72TABL_USUARIO = P004F6_A72TABL_USUARIO[0];
            n72TABL_USUARIO = P004F6_n72TABL_USUARIO[0];
            A73TABL_EST_REG = P004F6_A73TABL_EST_REG[0];
            n73TABL_EST_REG = P004F6_n73TABL_EST_REG[0];
            A71TABL_ID = P004F6_A71TABL_ID[0];
            A556TABL_NOMBRE = P004F6_A556TABL_NOMBRE[0];
            n556TABL_NOMBRE = P004F6_n556TABL_NOMBRE[0];
            A542TABL_DESCRIPCION = P004F6_A542TABL_DESCRIPCION[0];
            n542TABL_DESCRIPCION = P004F6_n542TABL_DESCRIPCION[0];
            A541TABL_COLOR = P004F6_A541TABL_COLOR[0];
            n541TABL_COLOR = P004F6_n541TABL_COLOR[0];
            A555TABL_FECHA_VISUALIZACION = P004F6_A555TABL_FECHA_VISUALIZACION[0];
            n555TABL_FECHA_VISUALIZACION = P004F6_n555TABL_FECHA_VISUALIZACION[0];
            A540TABL_APEPAT_USU = P004F6_A540TABL_APEPAT_USU[0];
            n540TABL_APEPAT_USU = P004F6_n540TABL_APEPAT_USU[0];
            A557TABL_NOMBRE_USU = P004F6_A557TABL_NOMBRE_USU[0];
            n557TABL_NOMBRE_USU = P004F6_n557TABL_NOMBRE_USU[0];
            A574TABL_USUARIO_NOMBRE = P004F6_A574TABL_USUARIO_NOMBRE[0];
            n574TABL_USUARIO_NOMBRE = P004F6_n574TABL_USUARIO_NOMBRE[0];
            A560TABL_NRO_USUARIOS = P004F6_A560TABL_NRO_USUARIOS[0];
            n560TABL_NRO_USUARIOS = P004F6_n560TABL_NRO_USUARIOS[0];
            A559TABL_NRO_TAREAS = P004F6_A559TABL_NRO_TAREAS[0];
            n559TABL_NRO_TAREAS = P004F6_n559TABL_NRO_TAREAS[0];
            A558TABL_NRO_ESTADOS = P004F6_A558TABL_NRO_ESTADOS[0];
            n558TABL_NRO_ESTADOS = P004F6_n558TABL_NRO_ESTADOS[0];
            A540TABL_APEPAT_USU = P004F6_A540TABL_APEPAT_USU[0];
            n540TABL_APEPAT_USU = P004F6_n540TABL_APEPAT_USU[0];
            A557TABL_NOMBRE_USU = P004F6_A557TABL_NOMBRE_USU[0];
            n557TABL_NOMBRE_USU = P004F6_n557TABL_NOMBRE_USU[0];
            A574TABL_USUARIO_NOMBRE = P004F6_A574TABL_USUARIO_NOMBRE[0];
            n574TABL_USUARIO_NOMBRE = P004F6_n574TABL_USUARIO_NOMBRE[0];
            A560TABL_NRO_USUARIOS = P004F6_A560TABL_NRO_USUARIOS[0];
            n560TABL_NRO_USUARIOS = P004F6_n560TABL_NRO_USUARIOS[0];
            A559TABL_NRO_TAREAS = P004F6_A559TABL_NRO_TAREAS[0];
            n559TABL_NRO_TAREAS = P004F6_n559TABL_NRO_TAREAS[0];
            A558TABL_NRO_ESTADOS = P004F6_A558TABL_NRO_ESTADOS[0];
            n558TABL_NRO_ESTADOS = P004F6_n558TABL_NRO_ESTADOS[0];
            AV12sdt_tablero_item = new Sdtsdt_act_tablero_list_tableroItem(context);
            // Records the board id in Gx_TABL_ID. S121 and S131 pass this collection to dynParam
            // for their cursors.
            Gx_TABL_ID.Add(A71TABL_ID, 0);
            AV12sdt_tablero_item.gxTpr_Tabl_id = A71TABL_ID;
            AV12sdt_tablero_item.gxTpr_Tabl_nombre = A556TABL_NOMBRE;
            AV12sdt_tablero_item.gxTpr_Tabl_descripcion = A542TABL_DESCRIPCION;
            AV12sdt_tablero_item.gxTpr_Tabl_color = A541TABL_COLOR;
            AV12sdt_tablero_item.gxTpr_Tabl_usuario = A72TABL_USUARIO;
            AV12sdt_tablero_item.gxTpr_Tabl_fecha_visualizacion = A555TABL_FECHA_VISUALIZACION;
            // Creator chip. The title holds the HTML-encoded TABL_USUARIO_NOMBRE, and the text is
            // the first character of TABL_NOMBRE_USU followed by the first character of
            // TABL_APEPAT_USU, encoded together. For values "Xy" and "Zw", Substring(...,1,1)
            // yields "X" and "Z", and the chip shows "XZ".
            AV12sdt_tablero_item.gxTpr_Tabl_usuario_creador = "<div class=\"css_act_miembro\" title=\"Creado por:" + WebUtility.HtmlEncode( A574TABL_USUARIO_NOMBRE) + "\">" + WebUtility.HtmlEncode( StringUtil.Substring( A557TABL_NOMBRE_USU, 1, 1) + StringUtil.Substring( A540TABL_APEPAT_USU, 1, 1)) + "</div>";
            // Card markup. The color column goes after "#" in the inline background style, and the
            // name, description, creator name and initials are HTML-encoded before insertion. The
            // three count columns are strings, because the SQL applies COALESCE with '' when a
            // board has no related rows. They are inserted as they stand: states and tasks before
            // the creator badge, users after it.
            AV12sdt_tablero_item.gxTpr_Html_tablero = "<div class=\"small-box\" style=\"background-color: #" + WebUtility.HtmlEncode( A541TABL_COLOR) + ";\"><div class=\"inner\"><h2>" + WebUtility.HtmlEncode( A556TABL_NOMBRE) + "</h2><p>" + WebUtility.HtmlEncode( A542TABL_DESCRIPCION) + "</p></div><div class=\"small-box-footer\"><div class=\"css_act_badge\"><span class=\"js-badges\">" + A558TABL_NRO_ESTADOS + A559TABL_NRO_TAREAS + "<div class=\"css_act_badge\" title=\"Creado por: " + WebUtility.HtmlEncode( A574TABL_USUARIO_NOMBRE) + "\"><span class=\"badge-icon icon-sm fa fa-user\"></span><span class=\"badge-text\">" + WebUtility.HtmlEncode( StringUtil.Substring( A557TABL_NOMBRE_USU, 1, 1) + StringUtil.Substring( A540TABL_APEPAT_USU, 1, 1)) + "</span></div>" + A560TABL_NRO_USUARIOS + "</span><span class=\"custom-field-front-badges js-custom-field-badges\"><span></span></span><span class=\"js-plugin-badges\"><span></span></span></div></div></div>";
            // Only boards from this first step get the edit markup; S121 and S131 set Tabl_editar
            // to an empty string.
            AV12sdt_tablero_item.gxTpr_Tabl_editar = "<div class=\"css_act_Editar\" title=\"Editar datos del tablero\"><span class=\"fa fa-pencil\"></span></div>";
            AV11sdt_tablero.Add(AV12sdt_tablero_item, 0);
            pr_default.readNext(0);
         }
         // Cursor 0 is closed once every row has been read, before the section is built.
         pr_default.close(0);
         // A section is added only when its step found rows. The result therefore holds zero to
         // three sections, and a missing title means that group was empty.
         if ( AV11sdt_tablero.Count > 0 )
         {
            AV10sdt_tablero_list_item = new Sdtsdt_act_tablero_list(context);
            // Sorts the group in memory by the TABL_NOMBRE property, replacing the SQL order by
            // owner, state and id. For example, names "Beta" and "Alfa" end up as "Alfa", "Beta".
            AV11sdt_tablero.Sort("TABL_NOMBRE");
            // Section header markup: the title text plus a collapse button in the box tools area.
            AV10sdt_tablero_list_item.gxTpr_Tabl_titulo = "<h3 class=\"box-title\">Creados por mi</h3> <div class=\"box-tools pull-right\"><button type=\"button\" class=\"btn-box-tool css_act_btn_superior\" data-widget=\"collapse\"><i class=\"fa fa-minus\"></i></button></div>";
            AV10sdt_tablero_list_item.gxTpr_Tablero = AV11sdt_tablero;
            // A new scratch collection replaces the one just attached to the section. This gives
            // S121 an empty group, so its rows are not appended to this section's list.
            AV11sdt_tablero = new GXBaseCollection<Sdtsdt_act_tablero_list_tableroItem>( context, "sdt_act_tablero_list.tableroItem", "Intranetu8");
            AV9sdt_tablero_list.Add(AV10sdt_tablero_list_item, 0);
         }
      }

      /// <summary>
      /// Second section: boards the user reaches without owning them. Cursor 1 unions three
      /// sources, each limited to rows whose owner column differs from the user: boards with a
      /// permission row for the user, FLUJO_CLAU_TAREAS rows whose TAREA_USUARIO is the user, and
      /// TABLEROS_ESTADOS rows whose ESTAD_USU_LIDER is the user. The outer query keeps only rows
      /// whose TABL_EST_REG equals 'AC', and UNION drops identical rows.
      /// </summary>
      protected void S121( )
      {
         /* Using cursor P004F11 */
         // dynParam hands the current attribute values and the id collection to the cursor helper
         // for this cursor. The integer array is passed through as it stands.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A71TABL_ID ,
                                              Gx_TABL_ID ,
                                              A72TABL_USUARIO ,
                                              AV8TABL_USUARIO ,
                                              A73TABL_EST_REG ,
                                              A81TABL_PERM_USUARIO },
                                              new int[]{
                                              4, 7, 10, 7, 7, 10, 7
                                              }
         });
         // The user code is bound three times, matching the three parameters declared for P004F11.
         pr_default.execute(1, new Object[] {AV8TABL_USUARIO, AV8TABL_USUARIO, AV8TABL_USUARIO});
         // Same read loop as in S111, this time over cursor 1; an empty result adds no section.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // The first column has no null flag and is only copied into A81TABL_PERM_USUARIO. For
            // rows from the task and state branches of the union, it holds a fixed marker string
            // instead of a user code.
            A81TABL_PERM_USUARIO = P004F11_A81TABL_PERM_USUARIO[0];
            A72TABL_USUARIO = P004F11_A72TABL_USUARIO[0];
            n72TABL_USUARIO = P004F11_n72TABL_USUARIO[0];
            A73TABL_EST_REG = P004F11_A73TABL_EST_REG[0];
            n73TABL_EST_REG = P004F11_n73TABL_EST_REG[0];
            A71TABL_ID = P004F11_A71TABL_ID[0];
            A556TABL_NOMBRE = P004F11_A556TABL_NOMBRE[0];
            n556TABL_NOMBRE = P004F11_n556TABL_NOMBRE[0];
            A542TABL_DESCRIPCION = P004F11_A542TABL_DESCRIPCION[0];
            n542TABL_DESCRIPCION = P004F11_n542TABL_DESCRIPCION[0];
            A541TABL_COLOR = P004F11_A541TABL_COLOR[0];
            n541TABL_COLOR = P004F11_n541TABL_COLOR[0];
            A555TABL_FECHA_VISUALIZACION = P004F11_A555TABL_FECHA_VISUALIZACION[0];
            n555TABL_FECHA_VISUALIZACION = P004F11_n555TABL_FECHA_VISUALIZACION[0];
            A540TABL_APEPAT_USU = P004F11_A540TABL_APEPAT_USU[0];
            n540TABL_APEPAT_USU = P004F11_n540TABL_APEPAT_USU[0];
            A557TABL_NOMBRE_USU = P004F11_A557TABL_NOMBRE_USU[0];
            n557TABL_NOMBRE_USU = P004F11_n557TABL_NOMBRE_USU[0];
            A574TABL_USUARIO_NOMBRE = P004F11_A574TABL_USUARIO_NOMBRE[0];
            n574TABL_USUARIO_NOMBRE = P004F11_n574TABL_USUARIO_NOMBRE[0];
            A560TABL_NRO_USUARIOS = P004F11_A560TABL_NRO_USUARIOS[0];
            n560TABL_NRO_USUARIOS = P004F11_n560TABL_NRO_USUARIOS[0];
            A559TABL_NRO_TAREAS = P004F11_A559TABL_NRO_TAREAS[0];
            n559TABL_NRO_TAREAS = P004F11_n559TABL_NRO_TAREAS[0];
            A558TABL_NRO_ESTADOS = P004F11_A558TABL_NRO_ESTADOS[0];
            n558TABL_NRO_ESTADOS = P004F11_n558TABL_NRO_ESTADOS[0];
            A72TABL_USUARIO = P004F11_A72TABL_USUARIO[0];
            n72TABL_USUARIO = P004F11_n72TABL_USUARIO[0];
            A73TABL_EST_REG = P004F11_A73TABL_EST_REG[0];
            n73TABL_EST_REG = P004F11_n73TABL_EST_REG[0];
            A556TABL_NOMBRE = P004F11_A556TABL_NOMBRE[0];
            n556TABL_NOMBRE = P004F11_n556TABL_NOMBRE[0];
            A542TABL_DESCRIPCION = P004F11_A542TABL_DESCRIPCION[0];
            n542TABL_DESCRIPCION = P004F11_n542TABL_DESCRIPCION[0];
            A541TABL_COLOR = P004F11_A541TABL_COLOR[0];
            n541TABL_COLOR = P004F11_n541TABL_COLOR[0];
            A555TABL_FECHA_VISUALIZACION = P004F11_A555TABL_FECHA_VISUALIZACION[0];
            n555TABL_FECHA_VISUALIZACION = P004F11_n555TABL_FECHA_VISUALIZACION[0];
            A540TABL_APEPAT_USU = P004F11_A540TABL_APEPAT_USU[0];
            n540TABL_APEPAT_USU = P004F11_n540TABL_APEPAT_USU[0];
            A557TABL_NOMBRE_USU = P004F11_A557TABL_NOMBRE_USU[0];
            n557TABL_NOMBRE_USU = P004F11_n557TABL_NOMBRE_USU[0];
            A574TABL_USUARIO_NOMBRE = P004F11_A574TABL_USUARIO_NOMBRE[0];
            n574TABL_USUARIO_NOMBRE = P004F11_n574TABL_USUARIO_NOMBRE[0];
            A560TABL_NRO_USUARIOS = P004F11_A560TABL_NRO_USUARIOS[0];
            n560TABL_NRO_USUARIOS = P004F11_n560TABL_NRO_USUARIOS[0];
            A559TABL_NRO_TAREAS = P004F11_A559TABL_NRO_TAREAS[0];
            n559TABL_NRO_TAREAS = P004F11_n559TABL_NRO_TAREAS[0];
            A558TABL_NRO_ESTADOS = P004F11_A558TABL_NRO_ESTADOS[0];
            n558TABL_NRO_ESTADOS = P004F11_n558TABL_NRO_ESTADOS[0];
            AV12sdt_tablero_item = new Sdtsdt_act_tablero_list_tableroItem(context);
            // These ids join the ids from S111 in Gx_TABL_ID, so the collection that S131 passes
            // to dynParam holds both groups.
            Gx_TABL_ID.Add(A71TABL_ID, 0);
            AV12sdt_tablero_item.gxTpr_Tabl_id = A71TABL_ID;
            AV12sdt_tablero_item.gxTpr_Tabl_nombre = A556TABL_NOMBRE;
            AV12sdt_tablero_item.gxTpr_Tabl_descripcion = A542TABL_DESCRIPCION;
            AV12sdt_tablero_item.gxTpr_Tabl_color = A541TABL_COLOR;
            // For rows from the task and state branches, the SQL puts TAREA_USUARIO or
            // ESTAD_USU_LIDER into TABL_USUARIO, supplies a fixed color string and leaves all
            // three counts empty. Their cards therefore share one color and show no count text.
            AV12sdt_tablero_item.gxTpr_Tabl_usuario = A72TABL_USUARIO;
            AV12sdt_tablero_item.gxTpr_Tabl_fecha_visualizacion = A555TABL_FECHA_VISUALIZACION;
            AV12sdt_tablero_item.gxTpr_Tabl_usuario_creador = "<div class=\"css_act_miembro\" title=\"Creado por:" + WebUtility.HtmlEncode( A574TABL_USUARIO_NOMBRE) + "\">" + WebUtility.HtmlEncode( StringUtil.Substring( A557TABL_NOMBRE_USU, 1, 1) + StringUtil.Substring( A540TABL_APEPAT_USU, 1, 1)) + "</div>";
            AV12sdt_tablero_item.gxTpr_Html_tablero = "<div class=\"small-box\" style=\"background-color: #" + WebUtility.HtmlEncode( A541TABL_COLOR) + ";\"><div class=\"inner\"><h2>" + WebUtility.HtmlEncode( A556TABL_NOMBRE) + "</h2><p>" + WebUtility.HtmlEncode( A542TABL_DESCRIPCION) + "</p></div><div class=\"small-box-footer\"><div class=\"css_act_badge\"><span class=\"js-badges\">" + A558TABL_NRO_ESTADOS + A559TABL_NRO_TAREAS + "<div class=\"css_act_badge\" title=\"Creado por: " + WebUtility.HtmlEncode( A574TABL_USUARIO_NOMBRE) + "\"><span class=\"badge-icon icon-sm fa fa-user\"></span><span class=\"badge-text\">" + WebUtility.HtmlEncode( StringUtil.Substring( A557TABL_NOMBRE_USU, 1, 1) + StringUtil.Substring( A540TABL_APEPAT_USU, 1, 1)) + "</span></div>" + A560TABL_NRO_USUARIOS + "</span><span class=\"custom-field-front-badges js-custom-field-badges\"><span></span></span><span class=\"js-plugin-badges\"><span></span></span></div></div></div>";
            // Boards in this section get an empty edit cell.
            AV12sdt_tablero_item.gxTpr_Tabl_editar = "";
            AV11sdt_tablero.Add(AV12sdt_tablero_item, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // As in S111, the "Permitido en" section appears only when cursor 1 returned rows.
         if ( AV11sdt_tablero.Count > 0 )
         {
            AV10sdt_tablero_list_item = new Sdtsdt_act_tablero_list(context);
            AV11sdt_tablero.Sort("TABL_NOMBRE");
            AV10sdt_tablero_list_item.gxTpr_Tabl_titulo = "<h3 class=\"box-title\">Permitido en</h3><div class=\"box-tools pull-right\"><button type=\"button\" class=\"btn-box-tool css_act_btn_superior\" data-widget=\"collapse\"><i class=\"fa fa-minus\"></i></button></div>";
            AV10sdt_tablero_list_item.gxTpr_Tablero = AV11sdt_tablero;
            // The reset gives S131 an empty group to fill.
            AV11sdt_tablero = new GXBaseCollection<Sdtsdt_act_tablero_list_tableroItem>( context, "sdt_act_tablero_list.tableroItem", "Intranetu8");
            AV9sdt_tablero_list.Add(AV10sdt_tablero_list_item, 0);
         }
      }

      /// <summary>
      /// Third section: boards tied to the user's collaborators. The collaborator codes are fetched
      /// first. Cursor 2 then unions boards owned by one of those codes with boards on which one of
      /// them has a permission row, and both branches exclude boards the session user owns. The
      /// outer query keeps rows whose TABL_EST_REG equals 'AC', and UNION DISTINCT drops identical
      /// rows.
      /// </summary>
      protected void S131( )
      {
         /* Using cursor P004F16 */
         // The collaborator codes come from prc_act_lista_mis_colaboradores for the session user.
         // The query below uses this list in both of its IN conditions.
         new prc_act_lista_mis_colaboradores(context ).execute(  AV8TABL_USUARIO, out  AV14Col_OrgCUseCod) ;
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              A71TABL_ID ,
                                              Gx_TABL_ID ,
                                              A72TABL_USUARIO ,
                                              AV14Col_OrgCUseCod ,
                                              AV8TABL_USUARIO ,
                                              A73TABL_EST_REG },
                                              new int[]{
                                              4, 7, 10, 7, 7, 10
                                              }
         });
         // Binds the user code and the collaborator collection in the order declared in
         // prmP004F16.
         pr_default.execute(2, new Object[] {AV8TABL_USUARIO, AV14Col_OrgCUseCod});
         // Same read pattern over cursor 2. Items get the same fields and card markup as in S121,
         // with an empty edit cell.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A72TABL_USUARIO = P004F16_A72TABL_USUARIO[0];
            n72TABL_USUARIO = P004F16_n72TABL_USUARIO[0];
            A73TABL_EST_REG = P004F16_A73TABL_EST_REG[0];
            n73TABL_EST_REG = P004F16_n73TABL_EST_REG[0];
            A71TABL_ID = P004F16_A71TABL_ID[0];
            A556TABL_NOMBRE = P004F16_A556TABL_NOMBRE[0];
            n556TABL_NOMBRE = P004F16_n556TABL_NOMBRE[0];
            A542TABL_DESCRIPCION = P004F16_A542TABL_DESCRIPCION[0];
            n542TABL_DESCRIPCION = P004F16_n542TABL_DESCRIPCION[0];
            A541TABL_COLOR = P004F16_A541TABL_COLOR[0];
            n541TABL_COLOR = P004F16_n541TABL_COLOR[0];
            A555TABL_FECHA_VISUALIZACION = P004F16_A555TABL_FECHA_VISUALIZACION[0];
            n555TABL_FECHA_VISUALIZACION = P004F16_n555TABL_FECHA_VISUALIZACION[0];
            A540TABL_APEPAT_USU = P004F16_A540TABL_APEPAT_USU[0];
            n540TABL_APEPAT_USU = P004F16_n540TABL_APEPAT_USU[0];
            A557TABL_NOMBRE_USU = P004F16_A557TABL_NOMBRE_USU[0];
            n557TABL_NOMBRE_USU = P004F16_n557TABL_NOMBRE_USU[0];
            A574TABL_USUARIO_NOMBRE = P004F16_A574TABL_USUARIO_NOMBRE[0];
            n574TABL_USUARIO_NOMBRE = P004F16_n574TABL_USUARIO_NOMBRE[0];
            A560TABL_NRO_USUARIOS = P004F16_A560TABL_NRO_USUARIOS[0];
            n560TABL_NRO_USUARIOS = P004F16_n560TABL_NRO_USUARIOS[0];
            A559TABL_NRO_TAREAS = P004F16_A559TABL_NRO_TAREAS[0];
            n559TABL_NRO_TAREAS = P004F16_n559TABL_NRO_TAREAS[0];
            A558TABL_NRO_ESTADOS = P004F16_A558TABL_NRO_ESTADOS[0];
            n558TABL_NRO_ESTADOS = P004F16_n558TABL_NRO_ESTADOS[0];
            A540TABL_APEPAT_USU = P004F16_A540TABL_APEPAT_USU[0];
            n540TABL_APEPAT_USU = P004F16_n540TABL_APEPAT_USU[0];
            A557TABL_NOMBRE_USU = P004F16_A557TABL_NOMBRE_USU[0];
            n557TABL_NOMBRE_USU = P004F16_n557TABL_NOMBRE_USU[0];
            A574TABL_USUARIO_NOMBRE = P004F16_A574TABL_USUARIO_NOMBRE[0];
            n574TABL_USUARIO_NOMBRE = P004F16_n574TABL_USUARIO_NOMBRE[0];
            A560TABL_NRO_USUARIOS = P004F16_A560TABL_NRO_USUARIOS[0];
            n560TABL_NRO_USUARIOS = P004F16_n560TABL_NRO_USUARIOS[0];
            A559TABL_NRO_TAREAS = P004F16_A559TABL_NRO_TAREAS[0];
            n559TABL_NRO_TAREAS = P004F16_n559TABL_NRO_TAREAS[0];
            A558TABL_NRO_ESTADOS = P004F16_A558TABL_NRO_ESTADOS[0];
            n558TABL_NRO_ESTADOS = P004F16_n558TABL_NRO_ESTADOS[0];
            AV12sdt_tablero_item = new Sdtsdt_act_tablero_list_tableroItem(context);
            AV12sdt_tablero_item.gxTpr_Tabl_id = A71TABL_ID;
            AV12sdt_tablero_item.gxTpr_Tabl_nombre = A556TABL_NOMBRE;
            AV12sdt_tablero_item.gxTpr_Tabl_descripcion = A542TABL_DESCRIPCION;
            AV12sdt_tablero_item.gxTpr_Tabl_color = A541TABL_COLOR;
            AV12sdt_tablero_item.gxTpr_Tabl_usuario = A72TABL_USUARIO;
            AV12sdt_tablero_item.gxTpr_Tabl_fecha_visualizacion = A555TABL_FECHA_VISUALIZACION;
            AV12sdt_tablero_item.gxTpr_Tabl_usuario_creador = "<div class=\"css_act_miembro\" title=\"Creado por:" + WebUtility.HtmlEncode( A574TABL_USUARIO_NOMBRE) + "\">" + WebUtility.HtmlEncode( StringUtil.Substring( A557TABL_NOMBRE_USU, 1, 1) + StringUtil.Substring( A540TABL_APEPAT_USU, 1, 1)) + "</div>";
            AV12sdt_tablero_item.gxTpr_Html_tablero = "<div class=\"small-box\" style=\"background-color: #" + WebUtility.HtmlEncode( A541TABL_COLOR) + ";\"><div class=\"inner\"><h2>" + WebUtility.HtmlEncode( A556TABL_NOMBRE) + "</h2><p>" + WebUtility.HtmlEncode( A542TABL_DESCRIPCION) + "</p></div><div class=\"small-box-footer\"><div class=\"css_act_badge\"><span class=\"js-badges\">" + A558TABL_NRO_ESTADOS + A559TABL_NRO_TAREAS + "<div class=\"css_act_badge\" title=\"Creado por: " + WebUtility.HtmlEncode( A574TABL_USUARIO_NOMBRE) + "\"><span class=\"badge-icon icon-sm fa fa-user\"></span><span class=\"badge-text\">" + WebUtility.HtmlEncode( StringUtil.Substring( A557TABL_NOMBRE_USU, 1, 1) + StringUtil.Substring( A540TABL_APEPAT_USU, 1, 1)) + "</span></div>" + A560TABL_NRO_USUARIOS + "</span><span class=\"custom-field-front-badges js-custom-field-badges\"><span></span></span><span class=\"js-plugin-badges\"><span></span></span></div></div></div>";
            AV12sdt_tablero_item.gxTpr_Tabl_editar = "";
            AV11sdt_tablero.Add(AV12sdt_tablero_item, 0);
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // The collaborators section is added only when cursor 2 returned rows.
         if ( AV11sdt_tablero.Count > 0 )
         {
            AV10sdt_tablero_list_item = new Sdtsdt_act_tablero_list(context);
            AV11sdt_tablero.Sort("TABL_NOMBRE");
            AV10sdt_tablero_list_item.gxTpr_Tabl_titulo = "<h3 class=\"box-title\">Tablero de mis colaboradores</h3><div class=\"box-tools pull-right\"><button type=\"button\" class=\"btn-box-tool css_act_btn_superior\" data-widget=\"collapse\"><i class=\"fa fa-minus\"></i></button></div>";
            AV10sdt_tablero_list_item.gxTpr_Tablero = AV11sdt_tablero;
            // After this reset AV11sdt_tablero is empty again, and no later step in this run reads
            // it.
            AV11sdt_tablero = new GXBaseCollection<Sdtsdt_act_tablero_list_tableroItem>( context, "sdt_act_tablero_list.tableroItem", "Intranetu8");
            AV9sdt_tablero_list.Add(AV10sdt_tablero_list_item, 0);
         }
      }

      /// <summary>
      /// Finishes a run: closes cursors, closes connections only when the parameterless constructor
      /// created the context, then calls exitApplication in either case.
      /// </summary>
      public override void cleanup( )
      {
         // CloseOpenCursors has an empty body here; each step closes its own cursor after its
         // loop.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares every piece of state the steps read: the empty user code, the session, the
      /// one-element row buffers for each cursor, the working collections and the data store
      /// provider. execute and executeSubmit call it before executePrivate, and the steps need
      /// Gx_TABL_ID, AV11sdt_tablero and pr_default to exist.
      /// </summary>
      public override void initialize( )
      {
         AV8TABL_USUARIO = "";
         AV13WEBSESSION = context.GetSession();
         // Each buffer is a one-element array, because getResults writes the current row's value
         // into element 0 and the steps then copy it into the A* and n* fields.
         P004F6_A72TABL_USUARIO = new string[] {""} ;
         P004F6_n72TABL_USUARIO = new bool[] {false} ;
         P004F6_A73TABL_EST_REG = new string[] {""} ;
         P004F6_n73TABL_EST_REG = new bool[] {false} ;
         P004F6_A71TABL_ID = new long[1] ;
         P004F6_A556TABL_NOMBRE = new string[] {""} ;
         P004F6_n556TABL_NOMBRE = new bool[] {false} ;
         P004F6_A542TABL_DESCRIPCION = new string[] {""} ;
         P004F6_n542TABL_DESCRIPCION = new bool[] {false} ;
         P004F6_A541TABL_COLOR = new string[] {""} ;
         P004F6_n541TABL_COLOR = new bool[] {false} ;
         P004F6_A555TABL_FECHA_VISUALIZACION = new DateTime[] {DateTime.MinValue} ;
         P004F6_n555TABL_FECHA_VISUALIZACION = new bool[] {false} ;
         P004F6_A540TABL_APEPAT_USU = new string[] {""} ;
         P004F6_n540TABL_APEPAT_USU = new bool[] {false} ;
         P004F6_A557TABL_NOMBRE_USU = new string[] {""} ;
         P004F6_n557TABL_NOMBRE_USU = new bool[] {false} ;
         P004F6_A574TABL_USUARIO_NOMBRE = new string[] {""} ;
         P004F6_n574TABL_USUARIO_NOMBRE = new bool[] {false} ;
         P004F6_A560TABL_NRO_USUARIOS = new string[] {""} ;
         P004F6_n560TABL_NRO_USUARIOS = new bool[] {false} ;
         P004F6_A559TABL_NRO_TAREAS = new string[] {""} ;
         P004F6_n559TABL_NRO_TAREAS = new bool[] {false} ;
         P004F6_A558TABL_NRO_ESTADOS = new string[] {""} ;
         P004F6_n558TABL_NRO_ESTADOS = new bool[] {false} ;
         A72TABL_USUARIO = "";
         A73TABL_EST_REG = "";
         A556TABL_NOMBRE = "";
         A542TABL_DESCRIPCION = "";
         A541TABL_COLOR = "";
         A555TABL_FECHA_VISUALIZACION = DateTime.MinValue;
         A540TABL_APEPAT_USU = "";
         A557TABL_NOMBRE_USU = "";
         A574TABL_USUARIO_NOMBRE = "";
         A560TABL_NRO_USUARIOS = "";
         A559TABL_NRO_TAREAS = "";
         A558TABL_NRO_ESTADOS = "";
         AV12sdt_tablero_item = new Sdtsdt_act_tablero_list_tableroItem(context);
         // Gx_TABL_ID starts empty on each initialize, so ids gathered in one run are not carried
         // into the next.
         Gx_TABL_ID = new GxSimpleCollection<long>();
         AV11sdt_tablero = new GXBaseCollection<Sdtsdt_act_tablero_list_tableroItem>( context, "sdt_act_tablero_list.tableroItem", "Intranetu8");
         AV10sdt_tablero_list_item = new Sdtsdt_act_tablero_list(context);
         A81TABL_PERM_USUARIO = "";
         P004F11_A81TABL_PERM_USUARIO = new string[] {""} ;
         P004F11_A72TABL_USUARIO = new string[] {""} ;
         P004F11_n72TABL_USUARIO = new bool[] {false} ;
         P004F11_A73TABL_EST_REG = new string[] {""} ;
         P004F11_n73TABL_EST_REG = new bool[] {false} ;
         P004F11_A71TABL_ID = new long[1] ;
         P004F11_A556TABL_NOMBRE = new string[] {""} ;
         P004F11_n556TABL_NOMBRE = new bool[] {false} ;
         P004F11_A542TABL_DESCRIPCION = new string[] {""} ;
         P004F11_n542TABL_DESCRIPCION = new bool[] {false} ;
         P004F11_A541TABL_COLOR = new string[] {""} ;
         P004F11_n541TABL_COLOR = new bool[] {false} ;
         P004F11_A555TABL_FECHA_VISUALIZACION = new DateTime[] {DateTime.MinValue} ;
         P004F11_n555TABL_FECHA_VISUALIZACION = new bool[] {false} ;
         P004F11_A540TABL_APEPAT_USU = new string[] {""} ;
         P004F11_n540TABL_APEPAT_USU = new bool[] {false} ;
         P004F11_A557TABL_NOMBRE_USU = new string[] {""} ;
         P004F11_n557TABL_NOMBRE_USU = new bool[] {false} ;
         P004F11_A574TABL_USUARIO_NOMBRE = new string[] {""} ;
         P004F11_n574TABL_USUARIO_NOMBRE = new bool[] {false} ;
         P004F11_A560TABL_NRO_USUARIOS = new string[] {""} ;
         P004F11_n560TABL_NRO_USUARIOS = new bool[] {false} ;
         P004F11_A559TABL_NRO_TAREAS = new string[] {""} ;
         P004F11_n559TABL_NRO_TAREAS = new bool[] {false} ;
         P004F11_A558TABL_NRO_ESTADOS = new string[] {""} ;
         P004F11_n558TABL_NRO_ESTADOS = new bool[] {false} ;
         // Starts as an empty collection; prc_act_lista_mis_colaboradores fills it in S131.
         AV14Col_OrgCUseCod = new GxSimpleCollection<string>();
         P004F16_A72TABL_USUARIO = new string[] {""} ;
         P004F16_n72TABL_USUARIO = new bool[] {false} ;
         P004F16_A73TABL_EST_REG = new string[] {""} ;
         P004F16_n73TABL_EST_REG = new bool[] {false} ;
         P004F16_A71TABL_ID = new long[1] ;
         P004F16_A556TABL_NOMBRE = new string[] {""} ;
         P004F16_n556TABL_NOMBRE = new bool[] {false} ;
         P004F16_A542TABL_DESCRIPCION = new string[] {""} ;
         P004F16_n542TABL_DESCRIPCION = new bool[] {false} ;
         P004F16_A541TABL_COLOR = new string[] {""} ;
         P004F16_n541TABL_COLOR = new bool[] {false} ;
         P004F16_A555TABL_FECHA_VISUALIZACION = new DateTime[] {DateTime.MinValue} ;
         P004F16_n555TABL_FECHA_VISUALIZACION = new bool[] {false} ;
         P004F16_A540TABL_APEPAT_USU = new string[] {""} ;
         P004F16_n540TABL_APEPAT_USU = new bool[] {false} ;
         P004F16_A557TABL_NOMBRE_USU = new string[] {""} ;
         P004F16_n557TABL_NOMBRE_USU = new bool[] {false} ;
         P004F16_A574TABL_USUARIO_NOMBRE = new string[] {""} ;
         P004F16_n574TABL_USUARIO_NOMBRE = new bool[] {false} ;
         P004F16_A560TABL_NRO_USUARIOS = new string[] {""} ;
         P004F16_n560TABL_NRO_USUARIOS = new bool[] {false} ;
         P004F16_A559TABL_NRO_TAREAS = new string[] {""} ;
         P004F16_n559TABL_NRO_TAREAS = new bool[] {false} ;
         P004F16_A558TABL_NRO_ESTADOS = new string[] {""} ;
         P004F16_n558TABL_NRO_ESTADOS = new bool[] {false} ;
         // The buffer groups are listed in cursor order 0 to 2, and within each group in the order
         // getResults indexes buf. Adding or moving a column means changing the SELECT, getResults
         // and the matching group here together.
         pr_default = new DataStoreProvider(context, new prc_cargar_tableros_permitidos__default(),
            new Object[][] {
                new Object[] {
               P004F6_A72TABL_USUARIO, P004F6_n72TABL_USUARIO, P004F6_A73TABL_EST_REG, P004F6_n73TABL_EST_REG, P004F6_A71TABL_ID, P004F6_A556TABL_NOMBRE, P004F6_n556TABL_NOMBRE, P004F6_A542TABL_DESCRIPCION, P004F6_n542TABL_DESCRIPCION, P004F6_A541TABL_COLOR,
               P004F6_n541TABL_COLOR, P004F6_A555TABL_FECHA_VISUALIZACION, P004F6_n555TABL_FECHA_VISUALIZACION, P004F6_A540TABL_APEPAT_USU, P004F6_n540TABL_APEPAT_USU, P004F6_A557TABL_NOMBRE_USU, P004F6_n557TABL_NOMBRE_USU, P004F6_A574TABL_USUARIO_NOMBRE, P004F6_n574TABL_USUARIO_NOMBRE, P004F6_A560TABL_NRO_USUARIOS,
               P004F6_n560TABL_NRO_USUARIOS, P004F6_A559TABL_NRO_TAREAS, P004F6_n559TABL_NRO_TAREAS, P004F6_A558TABL_NRO_ESTADOS, P004F6_n558TABL_NRO_ESTADOS
               }
               , new Object[] {
               P004F11_A81TABL_PERM_USUARIO, P004F11_A72TABL_USUARIO, P004F11_n72TABL_USUARIO, P004F11_A73TABL_EST_REG, P004F11_n73TABL_EST_REG, P004F11_A71TABL_ID, P004F11_A556TABL_NOMBRE, P004F11_n556TABL_NOMBRE, P004F11_A542TABL_DESCRIPCION, P004F11_n542TABL_DESCRIPCION,
               P004F11_A541TABL_COLOR, P004F11_n541TABL_COLOR, P004F11_A555TABL_FECHA_VISUALIZACION, P004F11_n555TABL_FECHA_VISUALIZACION, P004F11_A540TABL_APEPAT_USU, P004F11_n540TABL_APEPAT_USU, P004F11_A557TABL_NOMBRE_USU, P004F11_n557TABL_NOMBRE_USU, P004F11_A574TABL_USUARIO_NOMBRE, P004F11_n574TABL_USUARIO_NOMBRE,
               P004F11_A560TABL_NRO_USUARIOS, P004F11_n560TABL_NRO_USUARIOS, P004F11_A559TABL_NRO_TAREAS, P004F11_n559TABL_NRO_TAREAS, P004F11_A558TABL_NRO_ESTADOS, P004F11_n558TABL_NRO_ESTADOS
               }
               , new Object[] {
               P004F16_A72TABL_USUARIO, P004F16_n72TABL_USUARIO, P004F16_A73TABL_EST_REG, P004F16_n73TABL_EST_REG, P004F16_A71TABL_ID, P004F16_A556TABL_NOMBRE, P004F16_n556TABL_NOMBRE, P004F16_A542TABL_DESCRIPCION, P004F16_n542TABL_DESCRIPCION, P004F16_A541TABL_COLOR,
               P004F16_n541TABL_COLOR, P004F16_A555TABL_FECHA_VISUALIZACION, P004F16_n555TABL_FECHA_VISUALIZACION, P004F16_A540TABL_APEPAT_USU, P004F16_n540TABL_APEPAT_USU, P004F16_A557TABL_NOMBRE_USU, P004F16_n557TABL_NOMBRE_USU, P004F16_A574TABL_USUARIO_NOMBRE, P004F16_n574TABL_USUARIO_NOMBRE, P004F16_A560TABL_NRO_USUARIOS,
               P004F16_n560TABL_NRO_USUARIOS, P004F16_A559TABL_NRO_TAREAS, P004F16_n559TABL_NRO_TAREAS, P004F16_A558TABL_NRO_ESTADOS, P004F16_n558TABL_NRO_ESTADOS
               }
            }
         );
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Current-row values copied from the cursor buffers. S111, S121 and S131 overwrite them row
      /// by row and read them to build each item.
      /// </summary>
      private string A540TABL_APEPAT_USU ;
      private string A557TABL_NOMBRE_USU ;
      private string A574TABL_USUARIO_NOMBRE ;
      private DateTime A555TABL_FECHA_VISUALIZACION ;
      /// <summary>
      /// Checked after each step in executePrivate; when it is true, the remaining steps are
      /// skipped.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null flags: each n* field records whether the matching column was NULL in the current row,
      /// as reported by wasNull in getResults.
      /// </summary>
      private bool n72TABL_USUARIO ;
      private bool n73TABL_EST_REG ;
      private bool n556TABL_NOMBRE ;
      private bool n542TABL_DESCRIPCION ;
      private bool n541TABL_COLOR ;
      private bool n555TABL_FECHA_VISUALIZACION ;
      private bool n540TABL_APEPAT_USU ;
      private bool n557TABL_NOMBRE_USU ;
      private bool n574TABL_USUARIO_NOMBRE ;
      private bool n560TABL_NRO_USUARIOS ;
      private bool n559TABL_NRO_TAREAS ;
      private bool n558TABL_NRO_ESTADOS ;
      private string A560TABL_NRO_USUARIOS ;
      private string A559TABL_NRO_TAREAS ;
      private string A558TABL_NRO_ESTADOS ;
      /// <summary>
      /// The session user code, bound as a parameter in all three cursors.
      /// </summary>
      private string AV8TABL_USUARIO ;
      private string A72TABL_USUARIO ;
      private string A73TABL_EST_REG ;
      private string A556TABL_NOMBRE ;
      private string A542TABL_DESCRIPCION ;
      private string A541TABL_COLOR ;
      /// <summary>
      /// First column of cursor 1, also passed to dynParam for that cursor.
      /// </summary>
      private string A81TABL_PERM_USUARIO ;
      /// <summary>
      /// Board id of the current row, recorded in Gx_TABL_ID during S111 and S121.
      /// </summary>
      private long A71TABL_ID ;
      /// <summary>
      /// Ids gathered from the first two sections and handed to dynParam for cursors 1 and 2.
      /// </summary>
      private GxSimpleCollection<long> Gx_TABL_ID ;
      /// <summary>
      /// Web session, read once in S111 to get the user code.
      /// </summary>
      private IGxSession AV13WEBSESSION ;
      private IGxDataStore dsAFPrivado ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider built in initialize. It executes cursors 0 to 2 and fills the row buffers through
      /// the helper's getResults.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0, in the order listed for it in initialize.
      /// </summary>
      private string[] P004F6_A72TABL_USUARIO ;
      private bool[] P004F6_n72TABL_USUARIO ;
      private string[] P004F6_A73TABL_EST_REG ;
      private bool[] P004F6_n73TABL_EST_REG ;
      private long[] P004F6_A71TABL_ID ;
      private string[] P004F6_A556TABL_NOMBRE ;
      private bool[] P004F6_n556TABL_NOMBRE ;
      private string[] P004F6_A542TABL_DESCRIPCION ;
      private bool[] P004F6_n542TABL_DESCRIPCION ;
      private string[] P004F6_A541TABL_COLOR ;
      private bool[] P004F6_n541TABL_COLOR ;
      private DateTime[] P004F6_A555TABL_FECHA_VISUALIZACION ;
      private bool[] P004F6_n555TABL_FECHA_VISUALIZACION ;
      private string[] P004F6_A540TABL_APEPAT_USU ;
      private bool[] P004F6_n540TABL_APEPAT_USU ;
      private string[] P004F6_A557TABL_NOMBRE_USU ;
      private bool[] P004F6_n557TABL_NOMBRE_USU ;
      private string[] P004F6_A574TABL_USUARIO_NOMBRE ;
      private bool[] P004F6_n574TABL_USUARIO_NOMBRE ;
      private string[] P004F6_A560TABL_NRO_USUARIOS ;
      private bool[] P004F6_n560TABL_NRO_USUARIOS ;
      private string[] P004F6_A559TABL_NRO_TAREAS ;
      private bool[] P004F6_n559TABL_NRO_TAREAS ;
      private string[] P004F6_A558TABL_NRO_ESTADOS ;
      private bool[] P004F6_n558TABL_NRO_ESTADOS ;
      /// <summary>
      /// Row buffers for cursor 1. This group starts with the extra TABL_PERM_USUARIO column, so
      /// its slot indexes run one ahead of the other two groups.
      /// </summary>
      private string[] P004F11_A81TABL_PERM_USUARIO ;
      private string[] P004F11_A72TABL_USUARIO ;
      private bool[] P004F11_n72TABL_USUARIO ;
      private string[] P004F11_A73TABL_EST_REG ;
      private bool[] P004F11_n73TABL_EST_REG ;
      private long[] P004F11_A71TABL_ID ;
      private string[] P004F11_A556TABL_NOMBRE ;
      private bool[] P004F11_n556TABL_NOMBRE ;
      private string[] P004F11_A542TABL_DESCRIPCION ;
      private bool[] P004F11_n542TABL_DESCRIPCION ;
      private string[] P004F11_A541TABL_COLOR ;
      private bool[] P004F11_n541TABL_COLOR ;
      private DateTime[] P004F11_A555TABL_FECHA_VISUALIZACION ;
      private bool[] P004F11_n555TABL_FECHA_VISUALIZACION ;
      private string[] P004F11_A540TABL_APEPAT_USU ;
      private bool[] P004F11_n540TABL_APEPAT_USU ;
      private string[] P004F11_A557TABL_NOMBRE_USU ;
      private bool[] P004F11_n557TABL_NOMBRE_USU ;
      private string[] P004F11_A574TABL_USUARIO_NOMBRE ;
      private bool[] P004F11_n574TABL_USUARIO_NOMBRE ;
      private string[] P004F11_A560TABL_NRO_USUARIOS ;
      private bool[] P004F11_n560TABL_NRO_USUARIOS ;
      private string[] P004F11_A559TABL_NRO_TAREAS ;
      private bool[] P004F11_n559TABL_NRO_TAREAS ;
      private string[] P004F11_A558TABL_NRO_ESTADOS ;
      private bool[] P004F11_n558TABL_NRO_ESTADOS ;
      /// <summary>
      /// Row buffers for cursor 2, laid out like those of cursor 0.
      /// </summary>
      private string[] P004F16_A72TABL_USUARIO ;
      private bool[] P004F16_n72TABL_USUARIO ;
      private string[] P004F16_A73TABL_EST_REG ;
      private bool[] P004F16_n73TABL_EST_REG ;
      private long[] P004F16_A71TABL_ID ;
      private string[] P004F16_A556TABL_NOMBRE ;
      private bool[] P004F16_n556TABL_NOMBRE ;
      private string[] P004F16_A542TABL_DESCRIPCION ;
      private bool[] P004F16_n542TABL_DESCRIPCION ;
      private string[] P004F16_A541TABL_COLOR ;
      private bool[] P004F16_n541TABL_COLOR ;
      private DateTime[] P004F16_A555TABL_FECHA_VISUALIZACION ;
      private bool[] P004F16_n555TABL_FECHA_VISUALIZACION ;
      private string[] P004F16_A540TABL_APEPAT_USU ;
      private bool[] P004F16_n540TABL_APEPAT_USU ;
      private string[] P004F16_A557TABL_NOMBRE_USU ;
      private bool[] P004F16_n557TABL_NOMBRE_USU ;
      private string[] P004F16_A574TABL_USUARIO_NOMBRE ;
      private bool[] P004F16_n574TABL_USUARIO_NOMBRE ;
      private string[] P004F16_A560TABL_NRO_USUARIOS ;
      private bool[] P004F16_n560TABL_NRO_USUARIOS ;
      private string[] P004F16_A559TABL_NRO_TAREAS ;
      private bool[] P004F16_n559TABL_NRO_TAREAS ;
      private string[] P004F16_A558TABL_NRO_ESTADOS ;
      private bool[] P004F16_n558TABL_NRO_ESTADOS ;
      /// <summary>
      /// Collaborator codes, bound as the second parameter of cursor 2.
      /// </summary>
      private GxSimpleCollection<string> AV14Col_OrgCUseCod ;
      /// <summary>
      /// The procedure's output: one entry per non-empty section, in step order.
      /// </summary>
      private GXBaseCollection<Sdtsdt_act_tablero_list> AV9sdt_tablero_list ;
      /// <summary>
      /// Scratch list of items for the section being built; replaced once it is attached to its
      /// section.
      /// </summary>
      private GXBaseCollection<Sdtsdt_act_tablero_list_tableroItem> AV11sdt_tablero ;
      /// <summary>
      /// The section currently being built; each non-empty step creates a new one.
      /// </summary>
      private Sdtsdt_act_tablero_list AV10sdt_tablero_list_item ;
      /// <summary>
      /// The item currently being filled from a row.
      /// </summary>
      private Sdtsdt_act_tablero_list_tableroItem AV12sdt_tablero_item ;
   }

   /// <summary>
   /// Data store helper: defines the three cursors and copies each fetched row into the buffers
   /// given to the provider in initialize. Cursor indexes 0, 1 and 2 serve S111, S121 and S131.
   /// </summary>
   public class prc_cargar_tableros_permitidos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition, in the same order as def, so the cursor numbers
      /// used by execute, readNext and close index into this array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are shared by every helper instance and are built on the first
    /// call to getCursors.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Later calls find def already set and skip the rebuild.
       if ( def == null )
       {
          Object[] prmP004F6;
          // A single parameter, the user code declared as a 10-character Char, matching
          // @AV8TABL_USUARIO in P004F6.
          prmP004F6 = new Object[] {
          new ParDef("AV8TABL_USUARIO",GXType.Char,10,0)
          };
          Object[] prmP004F11;
          // P004F11 declares three parameters for the user code, and execute(1, ...) supplies three
          // values to match.
          prmP004F11 = new Object[] {
          new ParDef("AV8TABL_USUARIO",GXType.Char,10,0) ,
          new ParDef("AV8TABL_USUARIO1",GXType.Char,10,0) ,
          new ParDef("AV8TABL_USUARIO2",GXType.Char,10,0)
          };
          Object[] prmP004F16;
          // Two parameters, the user code and the collaborator collection, both declared as
          // 10-character Char; execute(2, ...) supplies them in this order.
          prmP004F16 = new Object[] {
          new ParDef("AV8TABL_USUARIO",GXType.Char,10,0) ,
          new ParDef("AV14Col_OrgCUseCod",GXType.Char,10,0)
          };
          // P004F6 joins each board to its owner's USUARIO row and to per-board counts of
          // permission rows, tasks and states, each set to '' by COALESCE when missing. P004F11
          // and P004F16 wrap their unions in a derived table named DistinctT, so the TABL_EST_REG
          // filter and the ORDER BY apply once to the combined rows. All three order by
          // TABL_USUARIO, TABL_EST_REG, TABL_ID, and the steps later replace that order with a
          // sort by name.
          def= new CursorDef[] {
              new CursorDef("P004F6", "SELECT T1.TABL_USUARIO, T1.TABL_EST_REG, T1.TABL_ID, T1.TABL_NOMBRE, T1.TABL_DESCRIPCION, T1.TABL_COLOR, T1.TABL_FECHA_VISUALIZACION, T2.USU_APEPAT AS TABL_APEPAT_USU, T2.USU_NOMBRE AS TABL_NOMBRE_USU, T1.USU_NOMBRE AS TABL_USUARIO_NOMBRE, COALESCE( T3.TABL_NRO_USUARIOS, '') AS TABL_NRO_USUARIOS, COALESCE( T4.TABL_NRO_TAREAS, '') AS TABL_NRO_TAREAS, COALESCE( T5.TABL_NRO_ESTADOS, '') AS TABL_NRO_ESTADOS FROM ((((AFPRIVADO.TABLEROS T1 LEFT JOIN USUARIO T2 ON T2.USU_CODIGO = T1.TABL_USUARIO) LEFT JOIN (SELECT COUNT(*) AS TABL_NRO_USUARIOS, TABL_ID FROM TABLEROS_PERMISOS_USUARIOS GROUP BY TABL_ID ) T3 ON T3.TABL_ID = T1.TABL_ID) LEFT JOIN (SELECT COUNT(*) AS TABL_NRO_TAREAS, TABL_ID 	FROM TABLEROS_TAREAS  GROUP BY TABL_ID ) T4 ON T4.TABL_ID = T1.TABL_ID) LEFT JOIN (SELECT COUNT(*) AS TABL_NRO_ESTADOS, TABL_ID FROM TABLEROS_ESTADOS  GROUP BY TABL_ID ) T5 ON T5.TABL_ID = T1.TABL_ID) WHERE (TABL_USUARIO = @AV8TABL_USUARIO) AND (TABL_EST_REG = 'AC') ORDER BY TABL_USUARIO, TABL_EST_REG, TABL_ID ",true, GxErrorMask.GX_NOMASK, false, this,prmP004F6,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004F11", "SELECT TABL_PERM_USUARIO, TABL_USUARIO, TABL_EST_REG, TABL_ID, TABL_NOMBRE, TABL_DESCRIPCION, TABL_COLOR, TABL_FECHA_VISUALIZACION, TABL_APEPAT_USU, TABL_NOMBRE_USU, TABL_USUARIO_NOMBRE, TABL_NRO_USUARIOS, TABL_NRO_TAREAS, TABL_NRO_ESTADOS FROM (SELECT T6.TABL_PERM_USUARIO, T7.TABL_USUARIO, T7.TABL_EST_REG, T7.TABL_ID, T7.TABL_NOMBRE, T7.TABL_DESCRIPCION, T7.TABL_COLOR, T7.TABL_FECHA_VISUALIZACION, T8.USU_APEPAT AS TABL_APEPAT_USU, T8.USU_NOMBRE AS TABL_NOMBRE_USU, T7.USU_NOMBRE AS TABL_USUARIO_NOMBRE, COALESCE( T9.TABL_NRO_USUARIOS, '') AS TABL_NRO_USUARIOS, COALESCE( T10.TABL_NRO_TAREAS, '') AS TABL_NRO_TAREAS, COALESCE( T11.TABL_NRO_ESTADOS, '') AS TABL_NRO_ESTADOS FROM (((((AFPRIVADO.TABLEROS_PERMISOS_USUARIOS T6 INNER JOIN AFPRIVADO.TABLEROS T7 ON T7.TABL_ID = T6.TABL_ID) LEFT JOIN USUARIO T8 ON T8.USU_CODIGO = T7.TABL_USUARIO) LEFT JOIN (SELECT COUNT(*) AS TABL_NRO_USUARIOS , TABL_ID FROM TABLEROS_PERMISOS_USUARIOS GROUP BY TABL_ID ) T9 ON T9.TABL_ID = T7.TABL_ID) LEFT JOIN (SELECT COUNT(*) AS TABL_NRO_TAREAS, TABL_ID FROM TABLEROS_TAREAS GROUP BY TABL_ID ) T10 ON T10.TABL_ID = T7.TABL_ID) LEFT JOIN (SELECT COUNT(*) AS TABL_NRO_ESTADOS,	TABL_ID FROM TABLEROS_ESTADOS GROUP BY TABL_ID ) T11 ON T11.TABL_ID = T7.TABL_ID) WHERE (T6.USU_CODIGO = @AV8TABL_USUARIO) AND (T7.TABL_USUARIO <> @AV8TABL_USUARIO) UNION SELECT 'UTAREA_USUARIO' AS TABL_PERM_USUARIO, TAREA_USUARIO AS TABL_USUARIO, TAREA_EST_REG AS TABL_EST_REG, TABL_ID, TAREA_NOMBRE AS TABL_NOMBRE, TAREA_DESCRIPCION AS TABL_DESCRIPCION, '305f6b' AS TABL_COLOR, TAREA_FECHA_VISUALIZACION AS TABL_FECHA_VISUALIZACION, TAREA_USUARIO_APELLIDO AS TABL_APEPAT_USU, TAREA_USUARIO_NOMBRE AS TABL_NOMBRE_USU, TAREA_USUARIO_NOMBRE AS TABL_USUARIO_NOMBRE, '' AS TABL_NRO_USUARIOS, '' AS TABL_NRO_TAREAS, '' AS TABL_NRO_ESTADOS FROM AFPRIVADO.FLUJO_CLAU_TAREAS WHERE (TAREA_USUARIO = @AV8TABL_USUARIO) AND (TABL_USUARIO <> @AV8TABL_USUARIO1) UNION SELECT 'ULIDER_ESTADO' AS TABL_PERM_USUARIO, ESTAD_USU_LIDER AS TABL_USUARIO, ESTAD_EST_REG AS TABL_EST_REG, TABL_ID, ESTAD_NOMBRE AS TABL_NOMBRE, ESTAD_DESCRIPCION AS TABL_DESCRIPCION, '305f6b' AS TABL_COLOR, ESTAD_FECHA_VISUALIZACION AS TABL_FECHA_VISUALIZACION, ESTAD_USUARIO_APELLIDO AS TABL_APEPAT_USU, ESTAD_USUARIO_NOMBRE AS TABL_NOMBRE_USU, ESTAD_USUARIO_NOMBRE AS TABL_USUARIO_NOMBRE, '' AS TABL_NRO_USUARIOS, '' AS TABL_NRO_TAREAS, '' AS TABL_NRO_ESTADOS FROM AFPRIVADO.TABLEROS_ESTADOS WHERE (ESTAD_USU_LIDER = @AV8TABL_USUARIO1) AND (TABL_USUARIO <> @AV8TABL_USUARIO2) ) DistinctT WHERE (TABL_EST_REG = 'AC') ORDER BY TABL_USUARIO, TABL_EST_REG, TABL_ID ",true, GxErrorMask.GX_NOMASK, false, this,prmP004F11,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004F16", "SELECT TABL_USUARIO, TABL_EST_REG, TABL_ID, TABL_NOMBRE, TABL_DESCRIPCION, TABL_COLOR, TABL_FECHA_VISUALIZACION, TABL_APEPAT_USU, TABL_NOMBRE_USU, TABL_USUARIO_NOMBRE, TABL_NRO_USUARIOS, TABL_NRO_TAREAS, TABL_NRO_ESTADOS FROM (SELECT T6.TABL_USUARIO, T6.TABL_EST_REG, T6.TABL_ID, T6.TABL_NOMBRE, T6.TABL_DESCRIPCION, T6.TABL_COLOR, T6.TABL_FECHA_VISUALIZACION, T7.USU_APEPAT AS TABL_APEPAT_USU, T7.USU_NOMBRE AS TABL_NOMBRE_USU, T6.USU_NOMBRE AS TABL_USUARIO_NOMBRE, COALESCE( T8.TABL_NRO_USUARIOS, '') AS TABL_NRO_USUARIOS, COALESCE( T9.TABL_NRO_TAREAS, '') AS TABL_NRO_TAREAS, COALESCE( T10.TABL_NRO_ESTADOS, '') AS TABL_NRO_ESTADOS FROM ((((AFPRIVADO.TABLEROS T6 LEFT JOIN USUARIO T7 ON T7.USU_CODIGO = T6.TABL_USUARIO) LEFT JOIN (SELECT COUNT(*) AS TABL_NRO_USUARIOS, TABL_ID FROM TABLEROS_PERMISOS_USUARIOS GROUP BY TABL_ID ) T8 ON T8.TABL_ID = T6.TABL_ID) LEFT JOIN (SELECT COUNT(*) AS TABL_NRO_TAREAS, TABL_ID FROM TABLEROS_TAREAS GROUP BY TABL_ID ) T9 ON T9.TABL_ID = T6.TABL_ID) LEFT JOIN (SELECT COUNT(*) AS TABL_NRO_ESTADOS, TABL_ID	FROM TABLEROS_ESTADOS GROUP BY TABL_ID ) T10 ON T10.TABL_ID = T6.TABL_ID) WHERE (T6.TABL_USUARIO IN (@AV14Col_OrgCUseCod)) AND (T6.TABL_USUARIO <> @AV8TABL_USUARIO) UNION DISTINCT SELECT T14.TABL_USUARIO, T14.TABL_EST_REG, T14.TABL_ID, T14.TABL_NOMBRE, T14.TABL_DESCRIPCION, T14.TABL_COLOR, T14.TABL_FECHA_VISUALIZACION, T15.USU_APEPAT AS TABL_APEPAT_USU, T15.USU_NOMBRE AS TABL_NOMBRE_USU, T14.USU_NOMBRE AS TABL_USUARIO_NOMBRE, COALESCE( T16.TABL_NRO_USUARIOS, '') AS TABL_NRO_USUARIOS, COALESCE( T17.TABL_NRO_TAREAS, '') AS TABL_NRO_TAREAS, COALESCE( T18.TABL_NRO_ESTADOS, '') AS TABL_NRO_ESTADOS FROM (((((AFPRIVADO.TABLEROS T14 INNER JOIN AFPRIVADO.TABLEROS_PERMISOS_USUARIOS T13 ON T13.TABL_ID = T14.TABL_ID AND T13.USU_CODIGO IN (@AV14Col_OrgCUseCod)) LEFT JOIN USUARIO T15 ON T15.USU_CODIGO = T14.TABL_USUARIO) LEFT JOIN (SELECT COUNT(*) AS TABL_NRO_USUARIOS , TABL_ID FROM TABLEROS_PERMISOS_USUARIOS GROUP BY TABL_ID ) T16 ON T16.TABL_ID = T14.TABL_ID) LEFT JOIN (SELECT COUNT(*) AS TABL_NRO_TAREAS, TABL_ID FROM TABLEROS_TAREAS GROUP BY TABL_ID ) T17 ON T17.TABL_ID = T14.TABL_ID) LEFT JOIN (SELECT COUNT(*) AS TABL_NRO_ESTADOS, TABL_ID FROM TABLEROS_ESTADOS GROUP BY TABL_ID ) T18 ON T18.TABL_ID = T14.TABL_ID) WHERE (T14.TABL_USUARIO <> @AV8TABL_USUARIO) ) DistinctT WHERE (TABL_EST_REG = 'AC') ORDER BY TABL_USUARIO, TABL_EST_REG, TABL_ID ",true, GxErrorMask.GX_NOMASK, false, this,prmP004F16,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Called for the current row of the given cursor. Column numbers are 1-based, and each value
    /// goes to the buffer slot whose position matches the group built for that cursor in
    /// initialize, with the wasNull result in the following slot. The second argument to getString
    /// is the length read for that column, for example 10 for user codes and 100 for names and
    /// descriptions.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 writes 13 columns into 25 slots; every column except TABL_ID is followed
             // by its null flag.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 100);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getString(5, 100);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((string[]) buf[9])[0] = rslt.getString(6, 10);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((string[]) buf[13])[0] = rslt.getString(8, 100);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((string[]) buf[15])[0] = rslt.getString(9, 100);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((string[]) buf[17])[0] = rslt.getString(10, 40);
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((string[]) buf[19])[0] = rslt.getString(11, 15);
                ((bool[]) buf[20])[0] = rslt.wasNull(11);
                ((string[]) buf[21])[0] = rslt.getString(12, 15);
                ((bool[]) buf[22])[0] = rslt.wasNull(12);
                ((string[]) buf[23])[0] = rslt.getString(13, 15);
                ((bool[]) buf[24])[0] = rslt.wasNull(13);
                return;
             // Cursor 1 writes 14 columns into 26 slots. Columns 1 (TABL_PERM_USUARIO) and 4
             // (TABL_ID) have no null flag, so TABL_ID lands in slot 5 here but in slot 4 for the
             // other cursors.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 2);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((long[]) buf[5])[0] = rslt.getLong(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 100);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 100);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getString(7, 10);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(8);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((string[]) buf[14])[0] = rslt.getString(9, 100);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((string[]) buf[16])[0] = rslt.getString(10, 100);
                ((bool[]) buf[17])[0] = rslt.wasNull(10);
                ((string[]) buf[18])[0] = rslt.getString(11, 40);
                ((bool[]) buf[19])[0] = rslt.wasNull(11);
                ((string[]) buf[20])[0] = rslt.getString(12, 15);
                ((bool[]) buf[21])[0] = rslt.wasNull(12);
                ((string[]) buf[22])[0] = rslt.getString(13, 15);
                ((bool[]) buf[23])[0] = rslt.wasNull(13);
                ((string[]) buf[24])[0] = rslt.getString(14, 15);
                ((bool[]) buf[25])[0] = rslt.wasNull(14);
                return;
             // Cursor 2 uses the same column order and slot layout as cursor 0.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 100);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getString(5, 100);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((string[]) buf[9])[0] = rslt.getString(6, 10);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((string[]) buf[13])[0] = rslt.getString(8, 100);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((string[]) buf[15])[0] = rslt.getString(9, 100);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((string[]) buf[17])[0] = rslt.getString(10, 40);
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((string[]) buf[19])[0] = rslt.getString(11, 15);
                ((bool[]) buf[20])[0] = rslt.wasNull(11);
                ((string[]) buf[21])[0] = rslt.getString(12, 15);
                ((bool[]) buf[22])[0] = rslt.wasNull(12);
                ((string[]) buf[23])[0] = rslt.getString(13, 15);
                ((bool[]) buf[24])[0] = rslt.wasNull(13);
                return;
       }
    }

 }

}
