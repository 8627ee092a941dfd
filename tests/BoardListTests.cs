/*
 * Integration tests that run the board-list procedures against MariaDB through the "Default" data
 * store. Each test gets a fresh context and a cleared set of test rows. It inserts rows with Exec,
 * puts a user into the session through List, and runs prc_cargar_tableros_permitidos. Show then
 * reduces the result to section titles and board names, so that the order can be compared as one
 * string.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using MySqlConnector;
using Xunit;

/// <summary>
/// Runs the procedures against the MariaDB database that db/setup.sh makes. Every test row has a
/// board id from 9000 up and user codes that start with "TST", and is removed before each test.
/// </summary>
public class BoardListTests : IDisposable
{
   /// <summary>
   /// xUnit builds a new instance for each test, so this cleanup runs before every test.
   /// </summary>
   public BoardListTests( )
   {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      // Each of these tables is cleared by TABL_ID, so only rows with ids from 9000 up are
      // removed.
      foreach ( string table in new[] { "TABLEROS", "TABLEROS_PERMISOS_USUARIOS", "TABLEROS_TAREAS", "TABLEROS_ESTADOS", "FLUJO_CLAU_TAREAS" } )
      {
         Exec("DELETE FROM " + table + " WHERE TABL_ID >= @p0", 9000);
      }
      Exec("DELETE FROM USUARIO WHERE USU_CODIGO LIKE @p0", "TST%");
      Exec("DELETE FROM ORGANIGRAMA_COLABORADOR WHERE OrgUseCod LIKE @p0", "TST%");
   }

   public void Dispose( )
   {
      // Closes the connection that Exec and the procedures opened on the shared "Default" store.
      context.CloseConnections();
   }

   [Fact]
   public void Lists_created_permitted_and_collaborators_sections_in_order( )
   {
      // 9001 is TSTANA's own board, 9002 belongs to TSTBEA but TSTANA is permitted on it, and 9003
      // belongs to TSTCAR, a collaborator of TSTANA. That is one board per section.
      Board(9001, "TSTANA", "Ventas");
      Board(9002, "TSTBEA", "Marketing");
      Permission(9002, "TSTANA");
      Board(9003, "TSTCAR", "Logistica");
      Collaborator("TSTANA", "TSTCAR");
      Assert.Equal("Creados por mi: Ventas | Permitido en: Marketing | Tablero de mis colaboradores: Logistica", Show(List("TSTANA")));
   }

   [Fact]
   public void Sections_sort_by_name_leave_out_inactive_boards_and_empty_sections_and_only_created_ones_can_be_edited( )
   {
      Board(9001, "TSTANA", "Zeta");
      Board(9002, "TSTANA", "Alfa");
      // Its status is "IN" rather than "AC", and it is expected to be absent. No permitted board
      // exists, so the "Permitido en" section is expected to be absent too.
      Board(9003, "TSTANA", "Media", "IN");
      Board(9004, "TSTCAR", "Beta");
      Board(9005, "TSTCAR", "Acta");
      Collaborator("TSTANA", "TSTCAR");
      GXBaseCollection<Sdtsdt_act_tablero_list> list = List("TSTANA");
      Assert.Equal("Creados por mi: Alfa,Zeta | Tablero de mis colaboradores: Acta,Beta", Show(list));
      Assert.All(list.First().gxTpr_Tablero, board => Assert.Contains("css_act_Editar", board.gxTpr_Tabl_editar));
      Assert.All(list.Last().gxTpr_Tablero, board => Assert.Equal("", board.gxTpr_Tabl_editar));
   }

   [Fact]
   public void Permitted_section_joins_permissions_tasks_and_led_states_but_not_the_users_own_boards( )
   {
      Board(9001, "TSTBEA", "Permiso");
      Permission(9001, "TSTANA");
      // No TABLEROS row exists for 9002, so the expected name "Tarea" can only come from this task
      // row.
      Exec("INSERT INTO FLUJO_CLAU_TAREAS (TABL_ID, TABL_USUARIO, TAREA_USUARIO, TAREA_EST_REG, TAREA_NOMBRE) VALUES (@p0, @p1, @p2, @p3, @p4)", 9002, "TSTBEA", "TSTANA", "AC", "Tarea");
      Exec("INSERT INTO TABLEROS_ESTADOS (TABL_ID, TABL_USUARIO, ESTAD_USU_LIDER, ESTAD_EST_REG, ESTAD_NOMBRE) VALUES (@p0, @p1, @p2, @p3, @p4)", 9003, "TSTBEA", "TSTANA", "AC", "Estado");
      // TSTANA's own board also carries a permission for TSTANA. It is expected only under
      // "Creados por mi", not also under "Permitido en".
      Board(9004, "TSTANA", "Propio");
      Permission(9004, "TSTANA");
      GXBaseCollection<Sdtsdt_act_tablero_list> list = List("TSTANA");
      Assert.Equal("Creados por mi: Propio | Permitido en: Estado,Permiso,Tarea", Show(list));
      Assert.All(list.Last().gxTpr_Tablero, board => Assert.Equal("", board.gxTpr_Tabl_editar));
   }

   [Fact]
   public void Card_encodes_names_and_shows_initials_of_first_name_and_paternal_surname( )
   {
      Exec("INSERT INTO USUARIO (USU_CODIGO, USU_NOMBRE, USU_APEPAT) VALUES (@p0, @p1, @p2)", "TSTANA", "Ana", "Ruiz");
      // The name, description and creator contain <, & and quotes, to check HTML encoding. The
      // initials "AR" come from the USUARIO row's Ana and Ruiz.
      Exec("INSERT INTO TABLEROS (TABL_ID, TABL_USUARIO, TABL_EST_REG, TABL_NOMBRE, TABL_DESCRIPCION, TABL_COLOR, USU_NOMBRE) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", 9001, "TSTANA", "AC", "I+D <b>", "Tom & Jerry", "ff0000", "Ana \"R\"");
      Sdtsdt_act_tablero_list_tableroItem board = List("TSTANA").First().gxTpr_Tablero.First();
      Assert.Contains("<h2>I+D &lt;b&gt;</h2><p>Tom &amp; Jerry</p>", board.gxTpr_Html_tablero);
      Assert.Contains("title=\"Creado por: Ana &quot;R&quot;\"><span class=\"badge-icon icon-sm fa fa-user\"></span><span class=\"badge-text\">AR</span>", board.gxTpr_Html_tablero);
      // This title has no space after the colon, unlike the card's title.
      Assert.Equal("<div class=\"css_act_miembro\" title=\"Creado por:Ana &quot;R&quot;\">AR</div>", board.gxTpr_Tabl_usuario_creador);
   }

   [Fact]
   public void Collaborators_codes_reach_the_third_section_through_their_boards_and_permissions( )
   {
      Collaborator("TSTANA", "TSTDAN");
      Collaborator("TSTANA", "TSTCAR");
      Collaborator("TSTBEA", "TSTEVA");
      new prc_act_lista_mis_colaboradores(context).execute("TSTANA", out GxSimpleCollection<string> codes);
      // TSTCAR comes before TSTDAN although it was inserted later, because of ORDER BY. TSTEVA
      // belongs to TSTBEA and is left out.
      Assert.Equal(new[] { "TSTCAR", "TSTDAN" }, codes);
      Board(9001, "TSTCAR", "De Carlos");
      // TSTEVA is no collaborator of TSTANA, but this board is permitted to the collaborator
      // TSTDAN. It is expected in the third section, while 9003 has no such permission and is not.
      Board(9002, "TSTEVA", "Con Dani");
      Permission(9002, "TSTDAN");
      Board(9003, "TSTEVA", "Ajeno");
      Board(9004, "TSTANA", "Mio");
      // TSTANA's own board, permitted to TSTDAN, is expected only under "Creados por mi".
      Permission(9004, "TSTDAN");
      Assert.Equal("Creados por mi: Mio | Tablero de mis colaboradores: Con Dani,De Carlos", Show(List("TSTANA")));
   }

   [Fact]
   public void No_user_in_the_session_gives_an_empty_list( )
   {
      Board(9001, "TSTANA", "Ventas");
      // Nothing was set in this context's session, so GxWebSession.Get gives "".
      GXBaseCollection<Sdtsdt_act_tablero_list> list = new prc_cargar_tableros_permitidos(context).executeUdp();
      Assert.Equal(0, list.Count);
   }

   [Fact]
   public void Standalone_run_with_no_user_gives_an_empty_list( )
   {
      GXBaseCollection<Sdtsdt_act_tablero_list> list = new prc_cargar_tableros_permitidos().executeUdp();
      Assert.NotNull(list);
      Assert.Equal(0, list.Count);
   }

   GXBaseCollection<Sdtsdt_act_tablero_list> List( string user )
   {
      // The session object lives in the context, so each call replaces the user set by the one
      // before it.
      context.GetSession().Set("SES_CODIGO_USUARIO", user);
      return new prc_cargar_tableros_permitidos(context).executeUdp();
   }

   /// <summary>
   /// "Title: board, board | Title: board" for each section, in order.
   /// </summary>
   static string Show( GXBaseCollection<Sdtsdt_act_tablero_list> list )
   {
      // The title is HTML. The regex keeps the text after box-title"> up to the next '<', and
      // board names are joined by commas with no spaces.
      return string.Join(" | ", list.Select(section => Regex.Match(section.gxTpr_Tabl_titulo, "box-title\">([^<]*)").Groups[1].Value + ": " + string.Join(",", section.gxTpr_Tablero.Select(board => board.gxTpr_Tabl_nombre))));
   }

   void Board( long id , string owner , string name , string estReg = "AC" )
   {
      Exec("INSERT INTO TABLEROS (TABL_ID, TABL_USUARIO, TABL_EST_REG, TABL_NOMBRE) VALUES (@p0, @p1, @p2, @p3)", id, owner, estReg, name);
   }

   void Permission( long id , string user )
   {
      Exec("INSERT INTO TABLEROS_PERMISOS_USUARIOS (TABL_ID, USU_CODIGO) VALUES (@p0, @p1)", id, user);
   }

   void Collaborator( string user , string collaborator )
   {
      Exec("INSERT INTO ORGANIGRAMA_COLABORADOR (OrgUseCod, OrgCUseCod) VALUES (@p0, @p1)", user, collaborator);
   }

   void Exec( string sql , params object[] values )
   {
      using MySqlCommand command = new MySqlCommand(sql, context.GetDataStore("Default").Connection);
      for ( int i = 0 ; i < values.Length ; i++ )
      {
         command.Parameters.AddWithValue("@p" + i, values[i]);
      }
      command.ExecuteNonQuery();
   }

   private IGxContext context ;
}
