/*
 * Runs SdtResumen_BC end to end against a fresh SQLite database. One GxContext opened on
 * resumen.db is shared by every component and by the two local helpers. Save commits the context's
 * data stores after a successful component save and rolls them back otherwise, then Print reports
 * the result. Each step therefore starts from the committed outcome of the one before it.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using Microsoft.Data.Sqlite;

// Creates resumen.db from Resumen.sql, then saves, loads, updates and deletes one Resumen.
File.Delete( "resumen.db" );
// Pooling=False keeps no pooled connection holding resumen.db open after this block disposes it,
// and the File.Delete above makes each run start from an empty file.
using ( SqliteConnection db = new SqliteConnection( "Data Source=resumen.db;Pooling=False" ) )
{
   db.Open( );
   // The script is read from the output directory, not the working directory, and it runs as a
   // single command before any component opens the database.
   new SqliteCommand( File.ReadAllText( Path.Combine( AppContext.BaseDirectory, "Resumen.sql" ) ), db ).ExecuteNonQuery( );
}
GxContext context = new GxContext( "Data Source=resumen.db" );
DateTime fecha = new DateTime( 2026, 12, 10 );

// Save inserts when the component's mode is anything other than UPD. This object was never loaded,
// so its first Save goes to Insert0213.
SdtResumen_BC resumen = new SdtResumen_BC( context );
resumen.gxTpr_Empresaid = 1;
resumen.gxTpr_Reprucemisor = "211234560018";
resumen.gxTpr_Repfecharesumen = fecha;
resumen.gxTpr_Repsecenvio = 1;
resumen.gxTpr_Repidemisor = 1001;
resumen.gxTpr_Repfechafirma = fecha.AddHours( 23 );
resumen.gxTpr_Repcantidadcomprobantes = 3;
SdtResumen_BC_TipoComp tipo = new SdtResumen_BC_TipoComp( );
tipo.gxTpr_Reptpocmp = 101;
tipo.gxTpr_Repcantdocsutil = 3;
tipo.gxTpr_Repcantdocsemi = 3;
resumen.gxTpr_Tipocomp.Add( tipo );
SdtResumen_BC_TipoComp_Montos montos = new SdtResumen_BC_TipoComp_Montos( );
montos.gxTpr_Repfecha = fecha;
montos.gxTpr_Repcodsuc = 1;
montos.gxTpr_Reptotmntivatasabas = 1000m;
montos.gxTpr_Repivatasabas = 220m;
montos.gxTpr_Reptotmnttotal = 1220m;
tipo.gxTpr_Montos.Add( montos );
SdtResumen_BC_TipoComp_RangoUtil util = new SdtResumen_BC_TipoComp_RangoUtil( );
util.gxTpr_Rduserie = "A";
util.gxTpr_Rdunrodesde = 1;
util.gxTpr_Rdunrohasta = 3;
tipo.gxTpr_Rangoutil.Add( util );
SdtResumen_BC_TipoComp_RangoAnul anul = new SdtResumen_BC_TipoComp_RangoAnul( );
anul.gxTpr_Rdaserie = "A";
anul.gxTpr_Rdanrodesde = 4;
anul.gxTpr_Rdanrohasta = 4;
tipo.gxTpr_Rangoanul.Add( anul );
Save( resumen, "Save" );

SdtResumen_BC loaded = new SdtResumen_BC( context );
// The arguments follow the key order that LoadKey unboxes: EmpresaId, RepRUCEmisor,
// RepFechaResumen, RepSecEnvio. The short parameters box the numbers as short, which the casts in
// LoadKey require.
loaded.Load( 1, "211234560018", fecha, 1 );
Print( loaded, "Load" );

loaded.gxTpr_Repcantidadcomprobantes = 4;
// Item is 1-based, so Item( 1 ) is the first TipoComp, and within it the first range.
loaded.gxTpr_Tipocomp.Item( 1 ).gxTpr_Rangoutil.Item( 1 ).gxTpr_Rdunrohasta = 4;
// The range keeps its data and is only tagged DLT. The transaction reads that tag from the row
// during Save.
loaded.gxTpr_Tipocomp.Item( 1 ).gxTpr_Rangoanul.Item( 1 ).gxTpr_Mode = "DLT";
Save( loaded, "Update" );

// Only the two key parts are set, so all fifteen amounts stay at their default of zero.
SdtResumen_BC_TipoComp_Montos viejo = new SdtResumen_BC_TipoComp_Montos( );
viejo.gxTpr_Repfecha = new DateTime( 1700, 1, 1 );
viejo.gxTpr_Repcodsuc = 2;
loaded.gxTpr_Tipocomp.Item( 1 ).gxTpr_Montos.Add( viejo );
Save( loaded, "Save with RepFecha 1700-01-01" );

// Reloading first refreshes the _Z baselines, which Delete0213 compares with the stored header.
loaded.Load( 1, "211234560018", fecha, 1 );
loaded.Delete( );
context.CommitDataStores( );
// With the header deleted, LoadKey records PrimaryKeyNotFound and returns before touching the SDT.
// Print therefore shows only the failure and its message.
loaded.Load( 1, "211234560018", fecha, 1 );
Print( loaded, "Load after Delete" );

// The commit or rollback comes right after each save, so the next step sees only writes that
// succeeded.
void Save( SdtResumen_BC bc, string what )
{
   bc.Save( );
   if ( bc.Success( ) )
   {
      context.CommitDataStores( );
   }
   else
   {
      context.RollbackDataStores( );
   }
   Print( bc, what );
}

void Print( SdtResumen_BC bc, string what )
{
   Console.WriteLine( $"{what}: {( bc.Success( ) ? "ok" : "failed" )}" );
   foreach ( var message in bc.GetMessages( ) )
   {
      Console.WriteLine( $"  {message.Id}: {message.Text}" );
   }
   // After a failure the fields may still hold earlier values, so the tree is not printed.
   if ( ! bc.Success( ) )
   {
      return;
   }
   Console.WriteLine( $"  Resumen {bc.gxTpr_Empresaid} {bc.gxTpr_Reprucemisor} {bc.gxTpr_Repfecharesumen:yyyy-MM-dd} {bc.gxTpr_Repsecenvio}: {bc.gxTpr_Repcantidadcomprobantes} comprobantes, firmado {bc.gxTpr_Repfechafirma:yyyy-MM-dd HH:mm}" );
   foreach ( SdtResumen_BC_TipoComp t in bc.gxTpr_Tipocomp )
   {
      Console.WriteLine( $"  TipoComp {t.gxTpr_Reptpocmp} ({t.gxTpr_Mode}): {t.gxTpr_Repcantdocsutil} utilizados, {t.gxTpr_Repcantdocsemi} emitidos" );
      foreach ( SdtResumen_BC_TipoComp_Montos m in t.gxTpr_Montos )
      {
         Console.WriteLine( $"    Montos {m.gxTpr_Repfecha:yyyy-MM-dd} suc {m.gxTpr_Repcodsuc} ({m.gxTpr_Mode}): total {m.gxTpr_Reptotmnttotal}, IVA básico {m.gxTpr_Repivatasabas}" );
      }
      foreach ( SdtResumen_BC_TipoComp_RangoUtil u in t.gxTpr_Rangoutil )
      {
         Console.WriteLine( $"    RangoUtil {u.gxTpr_Rduserie} {u.gxTpr_Rdunrodesde}-{u.gxTpr_Rdunrohasta} ({u.gxTpr_Mode})" );
      }
      foreach ( SdtResumen_BC_TipoComp_RangoAnul a in t.gxTpr_Rangoanul )
      {
         Console.WriteLine( $"    RangoAnul {a.gxTpr_Rdaserie} {a.gxTpr_Rdanrodesde}-{a.gxTpr_Rdanrohasta} ({a.gxTpr_Mode})" );
      }
   }
}
