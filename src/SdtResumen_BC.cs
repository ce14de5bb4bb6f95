/*
 * Holds one summary in memory as a header with a TipoComp collection, and each TipoComp holds
 * Montos, RangoUtil and RangoAnul collections. Every tracked property setter sets gxTpr_Modified
 * to 1. The _Z properties hold the values last read from the database and leave that flag alone.
 * The header owns an IGxSilentTrn built over the given context. Its Load, Save, Delete, Success
 * and GetMessages calls go straight to that object, which copies values in and out of these
 * properties.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The header and the entry point for persistence. The constructor wires both directions: it
   /// creates resumen_bc_bc and hands this instance over through SetSDT, so every later call on trn
   /// reads and writes this object.
   /// </summary>
   public class SdtResumen_BC : GxSilentTrnSdt
   {
      IGxSilentTrn trn;

      public SdtResumen_BC( GxContext context )
      {
         trn = new resumen_bc_bc( context );
         // Without this call the transaction's bcResumen_BC stays null, and its first RowToVars13
         // or VarsToRow13 would dereference null.
         trn.SetSDT( this );
      }

      /// <summary>
      /// Packs the four key parts in the order that LoadKey unboxes them. Those casts need exactly
      /// short, string, DateTime and short, so the parameter types must keep these types.
      /// </summary>
      public void Load( short AV1EmpresaId , string AV111RepRUCEmisor , DateTime AV112RepFechaResumen , short AV113RepSecEnvio )
      {
         trn.LoadKey( new Object[] {AV1EmpresaId, AV111RepRUCEmisor, AV112RepFechaResumen, AV113RepSecEnvio} );
      }

      public void Save( )
      {
         trn.Save( );
      }

      public void Delete( )
      {
         trn.Delete( );
      }

      /// <summary>
      /// Reflects only the most recent Load, Save or Delete, because each of them resets AnyError
      /// to zero before doing anything else.
      /// </summary>
      public bool Success( )
      {
         return ( trn.Errors( ) == 0 );
      }

      public msglist GetMessages( )
      {
         return trn.GetMessages( );
      }

      /// <summary>
      /// Each set marks the object modified, even when the value does not change. VarsToRow13
      /// clears the flag after copying a database row in.
      /// </summary>
      public short gxTpr_Empresaid { get; set { field = value; gxTpr_Modified = 1; } }
      public string gxTpr_Reprucemisor { get; set { field = value; gxTpr_Modified = 1; } } = "";
      public DateTime gxTpr_Repfecharesumen { get; set { field = value; gxTpr_Modified = 1; } }
      public short gxTpr_Repsecenvio { get; set { field = value; gxTpr_Modified = 1; } }
      public long gxTpr_Repidemisor { get; set { field = value; gxTpr_Modified = 1; } }
      public DateTime gxTpr_Repfechafirma { get; set { field = value; gxTpr_Modified = 1; } }
      public int gxTpr_Repcantidadcomprobantes { get; set { field = value; gxTpr_Modified = 1; } }
      /// <summary>
      /// The _Z values are the baseline from the last read. CheckOptimisticConcurrency0213 compares
      /// them with the stored row, so setting them by hand changes what counts as a concurrent
      /// change. Only the three non-key columns have one.
      /// </summary>
      public long gxTpr_Repidemisor_Z { get; set; }
      public DateTime gxTpr_Repfechafirma_Z { get; set; }
      public int gxTpr_Repcantidadcomprobantes_Z { get; set; }
      /// <summary>
      /// Getter-only and created with the object, so the collection is never null. LoadKey clears
      /// it and refills it from the database.
      /// </summary>
      public GXBCCollection<SdtResumen_BC_TipoComp> gxTpr_Tipocomp { get; } = new GXBCCollection<SdtResumen_BC_TipoComp>( );
   }

   /// <summary>
   /// One TipoComp row, whose key inside the header is gxTpr_Reptpocmp. ReadRow0214 copies its mode
   /// and Modified flag so that ProcessNestedLevel0214 can choose between skip, insert, update and
   /// delete.
   /// </summary>
   public class SdtResumen_BC_TipoComp : GxSilentTrnSdt
   {
      public short gxTpr_Reptpocmp { get; set { field = value; gxTpr_Modified = 1; } }
      public int gxTpr_Repcantdocsutil { get; set { field = value; gxTpr_Modified = 1; } }
      public int gxTpr_Repcantdocsmay_topeui { get; set { field = value; gxTpr_Modified = 1; } }
      public int gxTpr_Repcantdocsanulados { get; set { field = value; gxTpr_Modified = 1; } }
      public int gxTpr_Repcantdocsemi { get; set { field = value; gxTpr_Modified = 1; } }
      public int gxTpr_Repcantdocsutil_Z { get; set; }
      public int gxTpr_Repcantdocsmay_topeui_Z { get; set; }
      public int gxTpr_Repcantdocsanulados_Z { get; set; }
      public int gxTpr_Repcantdocsemi_Z { get; set; }
      public GXBCCollection<SdtResumen_BC_TipoComp_Montos> gxTpr_Montos { get; } = new GXBCCollection<SdtResumen_BC_TipoComp_Montos>( );
      public GXBCCollection<SdtResumen_BC_TipoComp_RangoUtil> gxTpr_Rangoutil { get; } = new GXBCCollection<SdtResumen_BC_TipoComp_RangoUtil>( );
      public GXBCCollection<SdtResumen_BC_TipoComp_RangoAnul> gxTpr_Rangoanul { get; } = new GXBCCollection<SdtResumen_BC_TipoComp_RangoAnul>( );
   }

   /// <summary>
   /// One Montos row, keyed by gxTpr_Repfecha and gxTpr_Repcodsuc within its TipoComp. All fifteen
   /// amounts are decimals, and each has its own _Z baseline.
   /// </summary>
   public class SdtResumen_BC_TipoComp_Montos : GxSilentTrnSdt
   {
      public DateTime gxTpr_Repfecha { get; set { field = value; gxTpr_Modified = 1; } }
      public int gxTpr_Repcodsuc { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Reptotmntnogrv { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Reptotmntexpyasim { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Reptotmntimpperc { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Reptotmntivaensusp { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Reptotmntivatasamin { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Reptotmntivatasabas { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Reptotmntivaotra { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Repmntivatasamin { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Repmntivatasabas { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Repmntivaotra { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Repivatasamin { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Repivatasabas { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Reptotmnttotal { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Reptotmntretenido { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Reptotmntcredfisc { get; set { field = value; gxTpr_Modified = 1; } }
      public decimal gxTpr_Reptotmntnogrv_Z { get; set; }
      public decimal gxTpr_Reptotmntexpyasim_Z { get; set; }
      public decimal gxTpr_Reptotmntimpperc_Z { get; set; }
      public decimal gxTpr_Reptotmntivaensusp_Z { get; set; }
      public decimal gxTpr_Reptotmntivatasamin_Z { get; set; }
      public decimal gxTpr_Reptotmntivatasabas_Z { get; set; }
      public decimal gxTpr_Reptotmntivaotra_Z { get; set; }
      public decimal gxTpr_Repmntivatasamin_Z { get; set; }
      public decimal gxTpr_Repmntivatasabas_Z { get; set; }
      public decimal gxTpr_Repmntivaotra_Z { get; set; }
      public decimal gxTpr_Repivatasamin_Z { get; set; }
      public decimal gxTpr_Repivatasabas_Z { get; set; }
      public decimal gxTpr_Reptotmnttotal_Z { get; set; }
      public decimal gxTpr_Reptotmntretenido_Z { get; set; }
      public decimal gxTpr_Reptotmntcredfisc_Z { get; set; }
   }

   /// <summary>
   /// One RangoUtil row, keyed by serie and starting number as in the RangoUtil WHERE clause. The
   /// end number is the only data column, so it alone has a _Z baseline.
   /// </summary>
   public class SdtResumen_BC_TipoComp_RangoUtil : GxSilentTrnSdt
   {
      public string gxTpr_Rduserie { get; set { field = value; gxTpr_Modified = 1; } } = "";
      public int gxTpr_Rdunrodesde { get; set { field = value; gxTpr_Modified = 1; } }
      public int gxTpr_Rdunrohasta { get; set { field = value; gxTpr_Modified = 1; } }
      public int gxTpr_Rdunrohasta_Z { get; set; }
   }

   /// <summary>
   /// Has the same shape as RangoUtil: serie and starting number form the key.
   /// CheckOptimisticConcurrency0217 compares the end number with its _Z value.
   /// </summary>
   public class SdtResumen_BC_TipoComp_RangoAnul : GxSilentTrnSdt
   {
      public string gxTpr_Rdaserie { get; set { field = value; gxTpr_Modified = 1; } } = "";
      public int gxTpr_Rdanrodesde { get; set { field = value; gxTpr_Modified = 1; } }
      public int gxTpr_Rdanrohasta { get; set { field = value; gxTpr_Modified = 1; } }
      public int gxTpr_Rdanrohasta_Z { get; set; }
   }
}
