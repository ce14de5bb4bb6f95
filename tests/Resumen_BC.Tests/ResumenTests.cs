/*
 * Tests the Resumen business component and its four nested levels (TipoComp, then Montos,
 * RangoUtil and RangoAnul under each TipoComp) against a SQLite file that the constructor builds
 * from Resumen.sql. NewResumen and TipoComp build a graph, and Save persists it and then commits
 * or rolls back. Counts reads row totals per table over its own connection, and Modes flattens the
 * row modes so each test can check both the database and the in-memory state. xUnit builds a new
 * instance for every test, so each test gets its own fresh database file.
 */
using System;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using Microsoft.Data.Sqlite;
using Xunit;

public class ResumenTests
{
   static readonly DateTime Fecha = new DateTime( 2026, 12, 10 );
   /// <summary>
   /// Counts returns totals in this order, so an expected array such as {1, 2, 3, 2, 1} reads as
   /// Resumen, TipoComp, Montos, RangoUtil, RangoAnul.
   /// </summary>
   static readonly string[] Tables = { "Resumen", "ResumenTipoComp", "ResumenTipoCompMontos", "ResumenTipoCompRangoUtil", "ResumenTipoCompRangoAnul" };
   readonly string database = "Data Source=" + Path.Combine( Path.GetTempPath( ), Guid.NewGuid( ) + ".db" );

   public ResumenTests( )
   {
      using SqliteConnection db = new SqliteConnection( database );
      db.Open( );
      // The whole schema script runs as one command, and it must sit in the test output directory.
      new SqliteCommand( File.ReadAllText( Path.Combine( AppContext.BaseDirectory, "Resumen.sql" ) ), db ).ExecuteNonQuery( );
   }

   long[] Counts( )
   {
      using SqliteConnection db = new SqliteConnection( database );
      db.Open( );
      // SQLite returns COUNT(*) as a 64-bit integer, hence the cast to long; a separate connection
      // sees only what the context has committed.
      return Tables.Select( t => (long)new SqliteCommand( "SELECT COUNT(*) FROM " + t, db ).ExecuteScalar( ) ).ToArray( );
   }

   /// <summary>
   /// Adds exactly one child row at each of the three lower levels, so a Resumen built with n tipos
   /// yields counts {1, n, n, n, n}. The range 1..3 covers the 3 usable documents and 4..4 the 1
   /// annulled one, and the total probes a 15-digit amount with two decimals.
   /// </summary>
   static SdtResumen_BC_TipoComp TipoComp( short tpoCmp )
   {
      SdtResumen_BC_TipoComp tipo = new SdtResumen_BC_TipoComp( ) { gxTpr_Reptpocmp = tpoCmp, gxTpr_Repcantdocsutil = 3, gxTpr_Repcantdocsanulados = 1 };
      tipo.gxTpr_Montos.Add( new SdtResumen_BC_TipoComp_Montos( ) { gxTpr_Repfecha = Fecha, gxTpr_Repcodsuc = 1, gxTpr_Reptotmnttotal = 123456789012345.67m, gxTpr_Repivatasabas = 22.5m } );
      tipo.gxTpr_Rangoutil.Add( new SdtResumen_BC_TipoComp_RangoUtil( ) { gxTpr_Rduserie = "A", gxTpr_Rdunrodesde = 1, gxTpr_Rdunrohasta = 3 } );
      tipo.gxTpr_Rangoanul.Add( new SdtResumen_BC_TipoComp_RangoAnul( ) { gxTpr_Rdaserie = "A", gxTpr_Rdanrodesde = 4, gxTpr_Rdanrohasta = 4 } );
      return tipo;
   }

   /// <summary>
   /// Every call uses the same key (empresa 1, the RUC string, Fecha, envio 1), which is the key
   /// Load reads back, so a second insert collides.
   /// </summary>
   static SdtResumen_BC NewResumen( GxContext context, params short[] tiposCmp )
   {
      SdtResumen_BC resumen = new SdtResumen_BC( context ) { gxTpr_Empresaid = 1, gxTpr_Reprucemisor = "211234560018", gxTpr_Repfecharesumen = Fecha, gxTpr_Repsecenvio = 1, gxTpr_Repidemisor = 77, gxTpr_Repfechafirma = Fecha.AddHours( 23.5 ), gxTpr_Repcantidadcomprobantes = 4 };
      foreach ( short tpoCmp in tiposCmp )
      {
         resumen.gxTpr_Tipocomp.Add( TipoComp( tpoCmp ) );
      }
      return resumen;
   }

   static SdtResumen_BC Load( GxContext context )
   {
      SdtResumen_BC resumen = new SdtResumen_BC( context );
      resumen.Load( 1, "211234560018", Fecha, 1 );
      return resumen;
   }

   /// <summary>
   /// Save on the business component does not commit by itself; this helper commits on success and
   /// otherwise rolls back so a refused save leaves no rows.
   /// </summary>
   static bool Save( GxContext context, SdtResumen_BC resumen )
   {
      resumen.Save( );
      if ( resumen.Success( ) )
      {
         context.CommitDataStores( );
      }
      else
      {
         context.RollbackDataStores( );
      }
      return resumen.Success( );
   }

   static string[] Modes( SdtResumen_BC resumen )
   {
      // Order is the Resumen mode first, then for each tipo its own mode followed by its Montos,
      // RangoUtil and RangoAnul modes.
      return resumen.gxTpr_Tipocomp.SelectMany( t => new[] { t.gxTpr_Mode }.Concat( t.gxTpr_Montos.Select( m => m.gxTpr_Mode ) ).Concat( t.gxTpr_Rangoutil.Select( u => u.gxTpr_Mode ) ).Concat( t.gxTpr_Rangoanul.Select( a => a.gxTpr_Mode ) ) ).Prepend( resumen.gxTpr_Mode ).ToArray( );
   }

   [Fact]
   public void SaveInsertsEveryLevelAndMarksItsRowsStored( )
   {
      GxContext context = new GxContext( database );
      SdtResumen_BC resumen = NewResumen( context, 101 );
      Assert.True( Save( context, resumen ) );
      Assert.Equal( new long[] { 1, 1, 1, 1, 1 }, Counts( ) );
      // After a successful insert every level switches to update mode.
      Assert.All( Modes( resumen ), mode => Assert.Equal( "UPD", mode ) );
   }

   [Fact]
   public void LoadReadsEveryLevelAndRefusesAnUnknownKey( )
   {
      GxContext context = new GxContext( database );
      Assert.True( Save( context, NewResumen( context, 101, 102 ) ) );
      // A new context reads from the database rather than reusing the saved instance.
      SdtResumen_BC resumen = Load( new GxContext( database ) );
      Assert.True( resumen.Success( ) );
      Assert.Equal( new object[] { (short)1, "211234560018", Fecha, (short)1, 77L, Fecha.AddHours( 23.5 ), 4 }, new object[] { resumen.gxTpr_Empresaid, resumen.gxTpr_Reprucemisor, resumen.gxTpr_Repfecharesumen, resumen.gxTpr_Repsecenvio, resumen.gxTpr_Repidemisor, resumen.gxTpr_Repfechafirma, resumen.gxTpr_Repcantidadcomprobantes } );
      Assert.Equal( new short[] { 101, 102 }, resumen.gxTpr_Tipocomp.Select( t => t.gxTpr_Reptpocmp ) );
      // Item is one-based, so Item(2) is the 102 row.
      SdtResumen_BC_TipoComp tipo = resumen.gxTpr_Tipocomp.Item( 2 );
      Assert.Equal( ( 3, 1 ), ( tipo.gxTpr_Repcantdocsutil, tipo.gxTpr_Repcantdocsanulados ) );
      Assert.Equal( ( Fecha, 1, 123456789012345.67m, 22.5m ), ( tipo.gxTpr_Montos.Item( 1 ).gxTpr_Repfecha, tipo.gxTpr_Montos.Item( 1 ).gxTpr_Repcodsuc, tipo.gxTpr_Montos.Item( 1 ).gxTpr_Reptotmnttotal, tipo.gxTpr_Montos.Item( 1 ).gxTpr_Repivatasabas ) );
      Assert.Equal( ( "A", 1, 3 ), ( tipo.gxTpr_Rangoutil.Item( 1 ).gxTpr_Rduserie, tipo.gxTpr_Rangoutil.Item( 1 ).gxTpr_Rdunrodesde, tipo.gxTpr_Rangoutil.Item( 1 ).gxTpr_Rdunrohasta ) );
      Assert.Equal( ( "A", 4, 4 ), ( tipo.gxTpr_Rangoanul.Item( 1 ).gxTpr_Rdaserie, tipo.gxTpr_Rangoanul.Item( 1 ).gxTpr_Rdanrodesde, tipo.gxTpr_Rangoanul.Item( 1 ).gxTpr_Rdanrohasta ) );
      Assert.All( Modes( resumen ), mode => Assert.Equal( "UPD", mode ) );

      // Envio 2 was never stored, so the load fails with a single PrimaryKeyNotFound message.
      resumen.Load( 1, "211234560018", Fecha, 2 );
      Assert.False( resumen.Success( ) );
      Assert.Equal( "PrimaryKeyNotFound", resumen.GetMessages( ).Single( ).Id );
   }

   [Fact]
   public void UpdateWritesChangesAndAddsAndDeletesRowsAtEachLevel( )
   {
      GxContext context = new GxContext( database );
      Assert.True( Save( context, NewResumen( context, 101 ) ) );
      SdtResumen_BC resumen = Load( context );
      resumen.gxTpr_Repcantidadcomprobantes = 9;
      SdtResumen_BC_TipoComp tipo = resumen.gxTpr_Tipocomp.Item( 1 );
      tipo.gxTpr_Repcantdocsemi = 8;
      tipo.gxTpr_Montos.Item( 1 ).gxTpr_Reptotmntretenido = 7.25m;
      tipo.gxTpr_Montos.Add( new SdtResumen_BC_TipoComp_Montos( ) { gxTpr_Repfecha = Fecha, gxTpr_Repcodsuc = 2, gxTpr_Reptotmnttotal = 6m } );
      tipo.gxTpr_Rangoutil.Item( 1 ).gxTpr_Rdunrohasta = 5;
      tipo.gxTpr_Rangoanul.Item( 1 ).gxTpr_Mode = "DLT";
      resumen.gxTpr_Tipocomp.Add( TipoComp( 102 ) );
      Assert.True( Save( context, resumen ) );
      // Trace from {1,1,1,1,1}: the added monto and the new tipo 102 give Montos 1+1+1=3, the new
      // tipo gives TipoComp 2 and RangoUtil 2, and RangoAnul loses its row but gains 102's,
      // staying 1.
      Assert.Equal( new long[] { 1, 2, 3, 2, 1 }, Counts( ) );

      SdtResumen_BC loaded = Load( new GxContext( database ) );
      tipo = loaded.gxTpr_Tipocomp.Item( 1 );
      Assert.Equal( ( 9, 8, 7.25m, 6m, 5 ), ( loaded.gxTpr_Repcantidadcomprobantes, tipo.gxTpr_Repcantdocsemi, tipo.gxTpr_Montos.Item( 1 ).gxTpr_Reptotmntretenido, tipo.gxTpr_Montos.Item( 2 ).gxTpr_Reptotmnttotal, tipo.gxTpr_Rangoutil.Item( 1 ).gxTpr_Rdunrohasta ) );
      Assert.Empty( tipo.gxTpr_Rangoanul );
      // The deleted RangoAnul row is gone from the saved instance too, so its modes match a fresh
      // load.
      Assert.Equal( Modes( loaded ), Modes( resumen ) );
      // Saving the unchanged graph again must still succeed.
      Assert.True( Save( context, resumen ) );
   }

   [Fact]
   public void DeleteRemovesTheResumenWithEveryRowUnderIt( )
   {
      GxContext context = new GxContext( database );
      Assert.True( Save( context, NewResumen( context, 101, 102 ) ) );
      SdtResumen_BC resumen = Load( context );
      // Delete cascades through all four child tables, so the commit leaves every count at zero.
      resumen.Delete( );
      Assert.True( resumen.Success( ) );
      context.CommitDataStores( );
      Assert.Equal( new long[] { 0, 0, 0, 0, 0 }, Counts( ) );
   }

   [Fact]
   public void RulesRefuseTheSaveAndTheRollbackLeavesNothingOfIt( )
   {
      GxContext context = new GxContext( database );
      SdtResumen_BC resumen = NewResumen( context, 101 );
      // A date before the allowed range makes the rules refuse the whole graph, and the rollback
      // removes the rows already written for it.
      resumen.gxTpr_Tipocomp.Item( 1 ).gxTpr_Montos.Item( 1 ).gxTpr_Repfecha = new DateTime( 1752, 12, 31 );
      Assert.False( Save( context, resumen ) );
      Assert.Equal( ( "OutOfRange", "Campo B-10-Fecha de comprobante fuera de rango" ), resumen.GetMessages( ).Single( ) );
      Assert.Equal( new long[] { 0, 0, 0, 0, 0 }, Counts( ) );

      Assert.True( Save( context, NewResumen( context, 101 ) ) );
      // Same key as the committed Resumen, so only the tipo differs; the duplicate is refused and
      // the 102 rows roll back, leaving counts at 1.
      resumen = NewResumen( context, 102 );
      Assert.False( Save( context, resumen ) );
      Assert.Equal( "DuplicatePrimaryKey", resumen.GetMessages( ).Single( ).Id );
      Assert.Equal( new long[] { 1, 1, 1, 1, 1 }, Counts( ) );
   }

   [Fact]
   public void ATipoCompRowDeletedInAnUpdateTakesItsRowsWithIt( )
   {
      GxContext context = new GxContext( database );
      Assert.True( Save( context, NewResumen( context, 101, 102 ) ) );
      SdtResumen_BC resumen = Load( context );
      // Deleting a TipoComp in an update also removes its Montos and range rows, leaving only the
      // 102 set of {1,1,1,1,1}.
      resumen.gxTpr_Tipocomp.Item( 1 ).gxTpr_Mode = "DLT";
      Assert.True( Save( context, resumen ) );
      Assert.Equal( new long[] { 1, 1, 1, 1, 1 }, Counts( ) );
      Assert.Equal( (short)102, resumen.gxTpr_Tipocomp.Single( ).gxTpr_Reptpocmp );
   }

   [Fact]
   public void ANewRowNeverFilledIsSkippedAndStaysNew( )
   {
      GxContext context = new GxContext( database );
      SdtResumen_BC resumen = NewResumen( context, 101 );
      // The empty tipo becomes Item(2), and the empty monto becomes Item(2) under tipo 101.
      resumen.gxTpr_Tipocomp.Add( new SdtResumen_BC_TipoComp( ) );
      resumen.gxTpr_Tipocomp.Item( 1 ).gxTpr_Montos.Add( new SdtResumen_BC_TipoComp_Montos( ) );
      // The date goes on the filled monto, so the refusal comes from a real row and not from the
      // empty ones.
      resumen.gxTpr_Tipocomp.Item( 1 ).gxTpr_Montos.Item( 1 ).gxTpr_Repfecha = new DateTime( 1700, 1, 1 );
      Assert.False( Save( context, resumen ) );
      resumen.gxTpr_Tipocomp.Item( 1 ).gxTpr_Montos.Item( 1 ).gxTpr_Repfecha = Fecha;
      Assert.True( Save( context, resumen ) );
      Assert.Equal( new long[] { 1, 1, 1, 1, 1 }, Counts( ) );
      // Rows never filled are skipped by the save and keep an empty mode and a Modified flag of 0,
      // so a later save skips them again.
      Assert.Equal( ( "", 0 ), ( resumen.gxTpr_Tipocomp.Item( 2 ).gxTpr_Mode, (int)resumen.gxTpr_Tipocomp.Item( 2 ).gxTpr_Modified ) );
      Assert.Equal( ( "", 0 ), ( resumen.gxTpr_Tipocomp.Item( 1 ).gxTpr_Montos.Item( 2 ).gxTpr_Mode, (int)resumen.gxTpr_Tipocomp.Item( 1 ).gxTpr_Montos.Item( 2 ).gxTpr_Modified ) );
      Assert.True( Save( context, resumen ) );
   }

   [Fact]
   public void AStaleCopyIsRefusedAsChangedAndALockedOneAsLocked( )
   {
      GxContext context = new GxContext( database );
      Assert.True( Save( context, NewResumen( context, 101 ) ) );
      // Default Timeout of one second makes this connection give up quickly when it meets the
      // other context's lock.
      GxContext other = new GxContext( database + ";Default Timeout=1" );
      SdtResumen_BC stale = Load( other );
      SdtResumen_BC resumen = Load( context );
      resumen.gxTpr_Tipocomp.Item( 1 ).gxTpr_Montos.Item( 1 ).gxTpr_Reptotmntnogrv = 1m;
      Assert.True( Save( context, resumen ) );
      // The stale copy was loaded before the committed change, so the save detects the difference
      // and refuses it.
      Assert.False( Save( other, stale ) );
      Assert.Equal( "RecordWasChanged", stale.GetMessages( ).Single( ).Id );

      stale = Load( other );
      // This save is not committed, so its transaction stays open and keeps the write lock while
      // stale tries to save.
      resumen.Save( );
      Assert.True( resumen.Success( ) );
      stale.Save( );
      Assert.Equal( "RecordIsLocked", stale.GetMessages( ).Single( ).Id );
      // The rollback ends the open transaction and releases the lock.
      context.RollbackDataStores( );
   }
}
