/*
 * Persists the Resumen tree held by SdtResumen_BC into five tables through numbered cursors. Each
 * operation copies SDT properties into A fields (current values) and Z fields (last-read
 * baselines), runs cursors through pr_default, and then copies the database state back so the
 * SDT's modes and baselines match what is stored. Header and RangoAnul updates and deletes first
 * re-read the stored row and compare it with the Z values, and they fail with RecordWasChanged or
 * RecordIsLocked instead of overwriting it. Errors collect in AnyError and GX_msglist for the
 * caller to inspect.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
namespace GeneXus.Programs
{
   public partial class resumen_bc_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Binds the shared context's data store and registers one buffer list per cursor. The list
      /// at position n receives the columns of cursor n from resumen_bc_bc__default.getCursors, so
      /// execute(9) fills the BC000211 arrays. Inserts, updates, deletes and reads that only test
      /// for a row, such as cursor 13 in GetKey0217, get empty lists. Adding or moving a cursor
      /// means moving its buffer list to the same position.
      /// </summary>
      public resumen_bc_bc( GxContext context )
      {
         this.context = context;
         dsDefault = context.DataStore;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.resumen_bc_bc__default(),
            new Object[][] {
                new Object[] {BC00022_A140RDANroHasta}
               , new Object[] {BC00023_A140RDANroHasta}
               , new Object[] {BC00024_A137RDUNroHasta}
               , new Object[] {BC00025_A135RDUSerie, BC00025_A136RDUNroDesde, BC00025_A137RDUNroHasta}
               , new Object[] {BC00026_A117RepTotMntNoGrv, BC00026_A118RepTotMntExpyAsim, BC00026_A119RepTotMntImpPerc, BC00026_A120RepTotMntIVAenSusp, BC00026_A121RepTotMntIVATasaMin, BC00026_A122RepTotMntIVATasaBas, BC00026_A123RepTotMntIVAOtra, BC00026_A124RepMntIVATasaMin, BC00026_A125RepMntIVATasaBas, BC00026_A126RepMntIVAOtra, BC00026_A127RepIVATasaMin, BC00026_A128RepIVATasaBas, BC00026_A129RepTotMntTotal, BC00026_A130RepTotMntRetenido, BC00026_A434RepTotMntCredFisc}
               , new Object[] {BC00027_A115RepFecha, BC00027_A116RepCodSuc, BC00027_A117RepTotMntNoGrv, BC00027_A118RepTotMntExpyAsim, BC00027_A119RepTotMntImpPerc, BC00027_A120RepTotMntIVAenSusp, BC00027_A121RepTotMntIVATasaMin, BC00027_A122RepTotMntIVATasaBas, BC00027_A123RepTotMntIVAOtra, BC00027_A124RepMntIVATasaMin, BC00027_A125RepMntIVATasaBas, BC00027_A126RepMntIVAOtra, BC00027_A127RepIVATasaMin, BC00027_A128RepIVATasaBas, BC00027_A129RepTotMntTotal, BC00027_A130RepTotMntRetenido, BC00027_A434RepTotMntCredFisc}
               , new Object[] {BC00028_A131RepCantDocsUtil, BC00028_A132RepCantDocsMay_topeUI, BC00028_A133RepCantDocsAnulados, BC00028_A134RepCantDocsEmi}
               , new Object[] {BC00029_A114RepTpoCmp, BC00029_A131RepCantDocsUtil, BC00029_A132RepCantDocsMay_topeUI, BC00029_A133RepCantDocsAnulados, BC00029_A134RepCantDocsEmi}
               , new Object[] {BC000210_A233RepIdEmisor, BC000210_A234RepFechaFirma, BC000210_A235RepCantidadComprobantes}
               , new Object[] {BC000211_A233RepIdEmisor, BC000211_A234RepFechaFirma, BC000211_A235RepCantidadComprobantes}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {BC000219_A138RDASerie, BC000219_A139RDANroDesde, BC000219_A140RDANroHasta}
               , new Object[] {BC000220_A131RepCantDocsUtil, BC000220_A132RepCantDocsMay_topeUI, BC000220_A133RepCantDocsAnulados, BC000220_A134RepCantDocsEmi}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {BC000225_A114RepTpoCmp, BC000225_A131RepCantDocsUtil, BC000225_A132RepCantDocsMay_topeUI, BC000225_A133RepCantDocsAnulados, BC000225_A134RepCantDocsEmi}
               , new Object[] {BC000226_A117RepTotMntNoGrv, BC000226_A118RepTotMntExpyAsim, BC000226_A119RepTotMntImpPerc, BC000226_A120RepTotMntIVAenSusp, BC000226_A121RepTotMntIVATasaMin, BC000226_A122RepTotMntIVATasaBas, BC000226_A123RepTotMntIVAOtra, BC000226_A124RepMntIVATasaMin, BC000226_A125RepMntIVATasaBas, BC000226_A126RepMntIVAOtra, BC000226_A127RepIVATasaMin, BC000226_A128RepIVATasaBas, BC000226_A129RepTotMntTotal, BC000226_A130RepTotMntRetenido, BC000226_A434RepTotMntCredFisc}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {BC000231_A115RepFecha, BC000231_A116RepCodSuc, BC000231_A117RepTotMntNoGrv, BC000231_A118RepTotMntExpyAsim, BC000231_A119RepTotMntImpPerc, BC000231_A120RepTotMntIVAenSusp, BC000231_A121RepTotMntIVATasaMin, BC000231_A122RepTotMntIVATasaBas, BC000231_A123RepTotMntIVAOtra, BC000231_A124RepMntIVATasaMin, BC000231_A125RepMntIVATasaBas, BC000231_A126RepMntIVAOtra, BC000231_A127RepIVATasaMin, BC000231_A128RepIVATasaBas, BC000231_A129RepTotMntTotal, BC000231_A130RepTotMntRetenido, BC000231_A434RepTotMntCredFisc}
               , new Object[] {BC000232_A137RDUNroHasta}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {}
               , new Object[] {BC000237_A135RDUSerie, BC000237_A136RDUNroDesde, BC000237_A137RDUNroHasta}
            }
         );
      }

      /// <summary>
      /// Must run before any other call, because every copy between the SDT and the fields goes
      /// through bcResumen_BC. The cast throws for any SDT that is not an SdtResumen_BC.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt )
      {
         bcResumen_BC = (SdtResumen_BC)(sdt);
      }

      /// <summary>
      /// Reads the header and its whole child tree into the SDT. obj must hold short, string,
      /// DateTime and short in key order; any other boxed type throws when unboxed.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Clearing the error state and messages first makes Success and GetMessages describe this
         // call only.
         AnyError = 0;
         GX_msglist.Clear();
         A1EmpresaId = (short)obj[0];
         A111RepRUCEmisor = (string)obj[1];
         A112RepFechaResumen = (DateTime)obj[2];
         A113RepSecEnvio = (short)obj[3];
         // Set before the lookup so that VarsToRow13 stamps the SDT with UPD, and a following Save
         // then updates instead of inserting.
         Gx_mode = "UPD";
         getByPrimaryKey0213( ) ;
         // A missing header returns before any copy, so the SDT keeps its old field values and
         // children.
         if ( RcdFound13 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
            return ;
         }
         VarsToRow13( ) ;
         // Clearing first stops repeated loads from appending duplicate TipoComp rows.
         bcResumen_BC.gxTpr_Tipocomp.Clear();
         ScanKeyStart0214( ) ;
         while ( RcdFound14 != 0 )
         {
            // Copies the current A values, both keys and counts, into the Z fields, so VarsToRow14
            // writes them as the row's _Z baseline.
            ZM0214( -6) ;
            SdtResumen_BC_TipoComp obj14 = new SdtResumen_BC_TipoComp();
            VarsToRow14( obj14) ;
            // The three inner scans filter on the TipoComp key now in A114RepTpoCmp. They must
            // therefore finish before ScanKeyNext0214 moves on to the next TipoComp.
            ScanKeyStart0215( ) ;
            while ( RcdFound15 != 0 )
            {
               ZM0215( -7) ;
               obj14.gxTpr_Montos.Add(new SdtResumen_BC_TipoComp_Montos());
               // Item is 1-based, so Item(Count) is the row added on the line before.
               VarsToRow15( obj14.gxTpr_Montos.Item(obj14.gxTpr_Montos.Count)) ;
               ScanKeyNext0215( ) ;
            }
            ScanKeyEnd0215( ) ;
            ScanKeyStart0216( ) ;
            while ( RcdFound16 != 0 )
            {
               ZM0216( -8) ;
               obj14.gxTpr_Rangoutil.Add(new SdtResumen_BC_TipoComp_RangoUtil());
               VarsToRow16( obj14.gxTpr_Rangoutil.Item(obj14.gxTpr_Rangoutil.Count)) ;
               ScanKeyNext0216( ) ;
            }
            ScanKeyEnd0216( ) ;
            ScanKeyStart0217( ) ;
            while ( RcdFound17 != 0 )
            {
               // RangoAnul has a single non-key column, so its baseline is taken inline rather
               // than through a ZM routine.
               Z140RDANroHasta = A140RDANroHasta;
               obj14.gxTpr_Rangoanul.Add(new SdtResumen_BC_TipoComp_RangoAnul());
               VarsToRow17( obj14.gxTpr_Rangoanul.Item(obj14.gxTpr_Rangoanul.Count)) ;
               ScanKeyNext0217( ) ;
            }
            ScanKeyEnd0217( ) ;
            bcResumen_BC.gxTpr_Tipocomp.Add(obj14);
            ScanKeyNext0214( ) ;
         }
         ScanKeyEnd0214( ) ;
      }

      /// <summary>
      /// Copies the header in from the SDT, then writes it and its children. On success it re-reads
      /// the header and copies it back, which refreshes the _Z baselines. Example: save 4
      /// comprobantes and Z235 becomes 4, so a second Save right away passes the concurrency check.
      /// </summary>
      public void Save( )
      {
         AnyError = 0;
         GX_msglist.Clear();
         RowToVars13( ) ;
         // Only the exact mode UPD updates; every other mode, blank included, is treated as an
         // insert.
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            Update0213( ) ;
         }
         else
         {
            Gx_mode = "INS";
            Insert0213( ) ;
         }
         if ( AnyError == 0 )
         {
            // The nested levels overwrite Gx_mode while processing children, so UPD is set again
            // before the re-read, and VarsToRow13 leaves the SDT in update mode.
            Gx_mode = "UPD";
            getByPrimaryKey0213( ) ;
            VarsToRow13( ) ;
         }
      }

      /// <summary>
      /// Takes the key and baselines from the SDT rather than from a fresh read, so Delete0213
      /// refuses the delete if the stored header differs from those _Z values. The SDT itself is
      /// not cleared after a successful delete.
      /// </summary>
      public void Delete( )
      {
         AnyError = 0;
         GX_msglist.Clear();
         RowToVars13( ) ;
         Gx_mode = "DLT";
         Delete0213( ) ;
      }

      /// <summary>
      /// Zero means the most recent LoadKey, Save or Delete succeeded. Each of them resets this
      /// value before it starts.
      /// </summary>
      public short Errors( )
      {
         return AnyError ;
      }

      public msglist GetMessages( )
      {
         return GX_msglist ;
      }

      /// <summary>
      /// Reads the header's three data columns through cursor 9. On a hit it copies them into both
      /// the A and Z fields, making the Z values the new concurrency baseline. On a miss RcdFound13
      /// stays 0 and the A fields keep their earlier values.
      /// </summary>
      protected void getByPrimaryKey0213( )
      {
         /* Using cursor BC000211 */
         pr_default.execute(9, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
         RcdFound13 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound13 = 1;
            A233RepIdEmisor = BC000211_A233RepIdEmisor[0];
            A234RepFechaFirma = BC000211_A234RepFechaFirma[0];
            A235RepCantidadComprobantes = BC000211_A235RepCantidadComprobantes[0];
            Z233RepIdEmisor = A233RepIdEmisor;
            Z234RepFechaFirma = A234RepFechaFirma;
            Z235RepCantidadComprobantes = A235RepCantidadComprobantes;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Re-reads the header with cursor 8, the FOR UPDATE variant, and compares each Z value with
      /// the stored value. Example: the header was loaded with 3 comprobantes, so Z235 is 3. If 5
      /// was stored in the meantime, 3 != 5 and the save fails with RecordWasChanged, whatever new
      /// value the caller set. A row that no longer exists also counts as changed.
      /// </summary>
      protected void CheckOptimisticConcurrency0213( )
      {
         /* Using cursor BC000210 */
         pr_default.execute(8, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
         if ( (pr_default.getStatus(8) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Resumen"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else if ( (pr_default.getStatus(8) == 101) || ( Z233RepIdEmisor != BC000210_A233RepIdEmisor[0] ) || ( Z234RepFechaFirma != BC000210_A234RepFechaFirma[0] ) || ( Z235RepCantidadComprobantes != BC000210_A235RepCantidadComprobantes[0] ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Resumen"}), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Binds all seven columns in the order of the INSERT text at cursor 10. Status 1 is reported
      /// as DuplicatePrimaryKey, and children are processed only when the insert did not report it.
      /// </summary>
      protected void Insert0213( )
      {
         /* Using cursor BC000212 */
         pr_default.execute(10, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A233RepIdEmisor, A234RepFechaFirma, A235RepCantidadComprobantes});
         pr_default.close(10);
         // Marks the Resumen table as updated in the data store's SmartCacheProvider after the
         // statement runs.
         dsDefault.SmartCacheProvider.SetUpdated("Resumen");
         if ( (pr_default.getStatus(10) == 1) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
            AnyError = 1;
         }
         else
         {
            ProcessNestedLevel0214( ) ;
         }
      }

      /// <summary>
      /// The children are processed only after the header passes the concurrency check and has been
      /// written. The data columns are bound first and the keys last, matching the SET-then-WHERE
      /// order of cursor 11.
      /// </summary>
      protected void Update0213( )
      {
         CheckOptimisticConcurrency0213( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC000213 */
            pr_default.execute(11, new Object[] {A233RepIdEmisor, A234RepFechaFirma, A235RepCantidadComprobantes, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
            pr_default.close(11);
            dsDefault.SmartCacheProvider.SetUpdated("Resumen");
            ProcessNestedLevel0214( ) ;
         }
      }

      /// <summary>
      /// Deletes every stored TipoComp of the header before the header row itself. These rows are
      /// found by scanning the database, not taken from the SDT. The header delete runs only if
      /// none of those child deletes set AnyError.
      /// </summary>
      protected void Delete0213( )
      {
         CheckOptimisticConcurrency0213( ) ;
         if ( AnyError == 0 )
         {
            ScanKeyStart0214( ) ;
            while ( RcdFound14 != 0 )
            {
               getByPrimaryKey0214( ) ;
               Delete0214( ) ;
               ScanKeyNext0214( ) ;
            }
            ScanKeyEnd0214( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC000214 */
               pr_default.execute(12, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
               pr_default.close(12);
               dsDefault.SmartCacheProvider.SetUpdated("Resumen");
            }
         }
      }

      /// <summary>
      /// Also copies the SDT's mode, which Save branches on. The _Z values go into the Z fields so
      /// that CheckOptimisticConcurrency0213 compares against what the caller last read.
      /// </summary>
      protected void RowToVars13( )
      {
         Gx_mode = bcResumen_BC.gxTpr_Mode;
         A1EmpresaId = bcResumen_BC.gxTpr_Empresaid;
         A111RepRUCEmisor = bcResumen_BC.gxTpr_Reprucemisor;
         A112RepFechaResumen = bcResumen_BC.gxTpr_Repfecharesumen;
         A113RepSecEnvio = bcResumen_BC.gxTpr_Repsecenvio;
         A233RepIdEmisor = bcResumen_BC.gxTpr_Repidemisor;
         A234RepFechaFirma = bcResumen_BC.gxTpr_Repfechafirma;
         A235RepCantidadComprobantes = bcResumen_BC.gxTpr_Repcantidadcomprobantes;
         Z233RepIdEmisor = bcResumen_BC.gxTpr_Repidemisor_Z;
         Z234RepFechaFirma = bcResumen_BC.gxTpr_Repfechafirma_Z;
         Z235RepCantidadComprobantes = bcResumen_BC.gxTpr_Repcantidadcomprobantes_Z;
      }

      /// <summary>
      /// gxTpr_Modified is reset last because each setter above sets it to 1. Afterwards the SDT
      /// reads as unmodified and in line with the database.
      /// </summary>
      protected void VarsToRow13( )
      {
         bcResumen_BC.gxTpr_Mode = Gx_mode;
         bcResumen_BC.gxTpr_Empresaid = A1EmpresaId;
         bcResumen_BC.gxTpr_Reprucemisor = A111RepRUCEmisor;
         bcResumen_BC.gxTpr_Repfecharesumen = A112RepFechaResumen;
         bcResumen_BC.gxTpr_Repsecenvio = A113RepSecEnvio;
         bcResumen_BC.gxTpr_Repidemisor = A233RepIdEmisor;
         bcResumen_BC.gxTpr_Repfechafirma = A234RepFechaFirma;
         bcResumen_BC.gxTpr_Repcantidadcomprobantes = A235RepCantidadComprobantes;
         bcResumen_BC.gxTpr_Repidemisor_Z = Z233RepIdEmisor;
         bcResumen_BC.gxTpr_Repfechafirma_Z = Z234RepFechaFirma;
         bcResumen_BC.gxTpr_Repcantidadcomprobantes_Z = Z235RepCantidadComprobantes;
         bcResumen_BC.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Walks the TipoComp collection twice. The first pass chooses each row's action: a blank
      /// mode becomes INS or UPD depending on whether the row is found, an INS row whose Modified
      /// flag is 0 is skipped, DLT deletes, and any other mode updates. The second pass runs only
      /// without errors and brings the SDT in line with the database.
      /// </summary>
      protected void ProcessNestedLevel0214( )
      {
         // Starts at 0 because ReadRow0214 increments before reading, which gives the 1-based
         // positions that Item expects.
         nGXsfl_14_idx = 0;
         while ( nGXsfl_14_idx < bcResumen_BC.gxTpr_Tipocomp.Count )
         {
            ReadRow0214( ) ;
            // ReadRow0214 calls GetKey0214 for a row with a blank mode before this test reads
            // RcdFound14. VarsToRow14 leaves the mode blank for rows that were not found in the
            // database.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound14 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // An INS row whose Modified flag is 0 causes no database write at all.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_14 == 0 ) )
            {
            }
            else if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               Insert0214( ) ;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               Delete0214( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update0214( ) ;
            }
         }
         // Runs only when every row succeeded. On failure the SDT keeps the rows and modes the
         // caller set.
         if ( AnyError == 0 )
         {
            /* Batch update SDT rows */
            nGXsfl_14_idx = 0;
            while ( nGXsfl_14_idx < bcResumen_BC.gxTpr_Tipocomp.Count )
            {
               ReadRow0214( ) ;
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  bcResumen_BC.gxTpr_Tipocomp.RemoveElement(nGXsfl_14_idx);
                  // Stepping back makes the next ReadRow0214 land on the same position, which now
                  // holds the row that followed. Example: with modes [UPD, DLT, UPD], row 2 is
                  // removed, the index drops to 1, and the next read takes the former row 3 at
                  // position 2.
                  nGXsfl_14_idx = (short)(nGXsfl_14_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  // Each kept row is re-read by key and copied back with mode UPD, so its values
                  // and baselines match what is stored.
                  getByPrimaryKey0214( ) ;
                  VarsToRow14( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx)) ;
               }
            }
         }
         // Clears the flag so that the last row's Modified value is not left in the shared field
         // for a later call.
         nIsMod_14 = 0;
      }

      /// <summary>
      /// Advances the shared index and loads that TipoComp's mode, values, _Z baselines and
      /// Modified flag into the fields. The nested ReadRow routines address
      /// Tipocomp.Item(nGXsfl_14_idx), so this index must still point at the parent while they run.
      /// </summary>
      protected void ReadRow0214( )
      {
         nGXsfl_14_idx = (short)(nGXsfl_14_idx+1);
         SdtResumen_BC_TipoComp obj14 = bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx);
         Gx_mode = obj14.gxTpr_Mode;
         A114RepTpoCmp = obj14.gxTpr_Reptpocmp;
         A131RepCantDocsUtil = obj14.gxTpr_Repcantdocsutil;
         A132RepCantDocsMay_topeUI = obj14.gxTpr_Repcantdocsmay_topeui;
         A133RepCantDocsAnulados = obj14.gxTpr_Repcantdocsanulados;
         A134RepCantDocsEmi = obj14.gxTpr_Repcantdocsemi;
         Z131RepCantDocsUtil = obj14.gxTpr_Repcantdocsutil_Z;
         Z132RepCantDocsMay_topeUI = obj14.gxTpr_Repcantdocsmay_topeui_Z;
         Z133RepCantDocsAnulados = obj14.gxTpr_Repcantdocsanulados_Z;
         Z134RepCantDocsEmi = obj14.gxTpr_Repcantdocsemi_Z;
         nIsMod_14 = obj14.gxTpr_Modified;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            GetKey0214( ) ;
         }
      }

      /// <summary>
      /// The mode becomes blank when RcdFound14 is 0, which marks the row as not stored so the next
      /// save looks it up again. Modified is cleared last because the setters above set it.
      /// </summary>
      protected void VarsToRow14( SdtResumen_BC_TipoComp obj14 )
      {
         obj14.gxTpr_Mode = ((RcdFound14==0) ? "" : Gx_mode);
         obj14.gxTpr_Reptpocmp = A114RepTpoCmp;
         obj14.gxTpr_Repcantdocsutil = A131RepCantDocsUtil;
         obj14.gxTpr_Repcantdocsmay_topeui = A132RepCantDocsMay_topeUI;
         obj14.gxTpr_Repcantdocsanulados = A133RepCantDocsAnulados;
         obj14.gxTpr_Repcantdocsemi = A134RepCantDocsEmi;
         obj14.gxTpr_Repcantdocsutil_Z = Z131RepCantDocsUtil;
         obj14.gxTpr_Repcantdocsmay_topeui_Z = Z132RepCantDocsMay_topeUI;
         obj14.gxTpr_Repcantdocsanulados_Z = Z133RepCantDocsAnulados;
         obj14.gxTpr_Repcantdocsemi_Z = Z134RepCantDocsEmi;
         obj14.gxTpr_Modified = 0;
      }

      /// <summary>
      /// GX_JID 6 or 0 snapshots only the four counts, while -6 also snapshots the five key parts;
      /// -6 is the form used after a database read. Any other value changes nothing.
      /// </summary>
      protected void ZM0214( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            Z131RepCantDocsUtil = A131RepCantDocsUtil;
            Z132RepCantDocsMay_topeUI = A132RepCantDocsMay_topeUI;
            Z133RepCantDocsAnulados = A133RepCantDocsAnulados;
            Z134RepCantDocsEmi = A134RepCantDocsEmi;
         }
         if ( GX_JID == -6 )
         {
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            Z114RepTpoCmp = A114RepTpoCmp;
            Z131RepCantDocsUtil = A131RepCantDocsUtil;
            Z132RepCantDocsMay_topeUI = A132RepCantDocsMay_topeUI;
            Z133RepCantDocsAnulados = A133RepCantDocsAnulados;
            Z134RepCantDocsEmi = A134RepCantDocsEmi;
         }
      }

      protected void standaloneModal0214( )
      {
      }

      /// <summary>
      /// Reads the four counts for the current TipoComp key with cursor 18. On a hit it sets
      /// RcdFound14 and snapshots the row through ZM0214(-6). On a miss RcdFound14 and the A counts
      /// are left as they were.
      /// </summary>
      protected void Load0214( )
      {
         /* Using cursor BC000220 */
         pr_default.execute(18, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound14 = 1;
            A131RepCantDocsUtil = BC000220_A131RepCantDocsUtil[0];
            A132RepCantDocsMay_topeUI = BC000220_A132RepCantDocsMay_topeUI[0];
            A133RepCantDocsAnulados = BC000220_A133RepCantDocsAnulados[0];
            A134RepCantDocsEmi = BC000220_A134RepCantDocsEmi[0];
            ZM0214( -6) ;
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Zeroes only the counts and leaves the TipoComp key fields unchanged.
      /// </summary>
      protected void InitializeNonKey0214( )
      {
         A131RepCantDocsUtil = 0;
         A132RepCantDocsMay_topeUI = 0;
         A133RepCantDocsAnulados = 0;
         A134RepCantDocsEmi = 0;
      }

      /// <summary>
      /// Follows the ReadRow0214 pattern one level down. The Montos row is addressed through both
      /// the parent index and its own index, so nGXsfl_14_idx must still point at its TipoComp.
      /// </summary>
      protected void ReadRow0215( )
      {
         nGXsfl_15_idx = (short)(nGXsfl_15_idx+1);
         SdtResumen_BC_TipoComp_Montos obj15 = bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.Item(nGXsfl_15_idx);
         Gx_mode = obj15.gxTpr_Mode;
         A115RepFecha = obj15.gxTpr_Repfecha;
         A116RepCodSuc = obj15.gxTpr_Repcodsuc;
         A117RepTotMntNoGrv = obj15.gxTpr_Reptotmntnogrv;
         A118RepTotMntExpyAsim = obj15.gxTpr_Reptotmntexpyasim;
         A119RepTotMntImpPerc = obj15.gxTpr_Reptotmntimpperc;
         A120RepTotMntIVAenSusp = obj15.gxTpr_Reptotmntivaensusp;
         A121RepTotMntIVATasaMin = obj15.gxTpr_Reptotmntivatasamin;
         A122RepTotMntIVATasaBas = obj15.gxTpr_Reptotmntivatasabas;
         A123RepTotMntIVAOtra = obj15.gxTpr_Reptotmntivaotra;
         A124RepMntIVATasaMin = obj15.gxTpr_Repmntivatasamin;
         A125RepMntIVATasaBas = obj15.gxTpr_Repmntivatasabas;
         A126RepMntIVAOtra = obj15.gxTpr_Repmntivaotra;
         A127RepIVATasaMin = obj15.gxTpr_Repivatasamin;
         A128RepIVATasaBas = obj15.gxTpr_Repivatasabas;
         A129RepTotMntTotal = obj15.gxTpr_Reptotmnttotal;
         A130RepTotMntRetenido = obj15.gxTpr_Reptotmntretenido;
         A434RepTotMntCredFisc = obj15.gxTpr_Reptotmntcredfisc;
         Z117RepTotMntNoGrv = obj15.gxTpr_Reptotmntnogrv_Z;
         Z118RepTotMntExpyAsim = obj15.gxTpr_Reptotmntexpyasim_Z;
         Z119RepTotMntImpPerc = obj15.gxTpr_Reptotmntimpperc_Z;
         Z120RepTotMntIVAenSusp = obj15.gxTpr_Reptotmntivaensusp_Z;
         Z121RepTotMntIVATasaMin = obj15.gxTpr_Reptotmntivatasamin_Z;
         Z122RepTotMntIVATasaBas = obj15.gxTpr_Reptotmntivatasabas_Z;
         Z123RepTotMntIVAOtra = obj15.gxTpr_Reptotmntivaotra_Z;
         Z124RepMntIVATasaMin = obj15.gxTpr_Repmntivatasamin_Z;
         Z125RepMntIVATasaBas = obj15.gxTpr_Repmntivatasabas_Z;
         Z126RepMntIVAOtra = obj15.gxTpr_Repmntivaotra_Z;
         Z127RepIVATasaMin = obj15.gxTpr_Repivatasamin_Z;
         Z128RepIVATasaBas = obj15.gxTpr_Repivatasabas_Z;
         Z129RepTotMntTotal = obj15.gxTpr_Reptotmnttotal_Z;
         Z130RepTotMntRetenido = obj15.gxTpr_Reptotmntretenido_Z;
         Z434RepTotMntCredFisc = obj15.gxTpr_Reptotmntcredfisc_Z;
         nIsMod_15 = obj15.gxTpr_Modified;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            GetKey0215( ) ;
         }
      }

      /// <summary>
      /// Reverses ReadRow0215: it writes values and baselines back, with a blank mode when
      /// RcdFound15 is 0, and clears Modified last.
      /// </summary>
      protected void VarsToRow15( SdtResumen_BC_TipoComp_Montos obj15 )
      {
         obj15.gxTpr_Mode = ((RcdFound15==0) ? "" : Gx_mode);
         obj15.gxTpr_Repfecha = A115RepFecha;
         obj15.gxTpr_Repcodsuc = A116RepCodSuc;
         obj15.gxTpr_Reptotmntnogrv = A117RepTotMntNoGrv;
         obj15.gxTpr_Reptotmntexpyasim = A118RepTotMntExpyAsim;
         obj15.gxTpr_Reptotmntimpperc = A119RepTotMntImpPerc;
         obj15.gxTpr_Reptotmntivaensusp = A120RepTotMntIVAenSusp;
         obj15.gxTpr_Reptotmntivatasamin = A121RepTotMntIVATasaMin;
         obj15.gxTpr_Reptotmntivatasabas = A122RepTotMntIVATasaBas;
         obj15.gxTpr_Reptotmntivaotra = A123RepTotMntIVAOtra;
         obj15.gxTpr_Repmntivatasamin = A124RepMntIVATasaMin;
         obj15.gxTpr_Repmntivatasabas = A125RepMntIVATasaBas;
         obj15.gxTpr_Repmntivaotra = A126RepMntIVAOtra;
         obj15.gxTpr_Repivatasamin = A127RepIVATasaMin;
         obj15.gxTpr_Repivatasabas = A128RepIVATasaBas;
         obj15.gxTpr_Reptotmnttotal = A129RepTotMntTotal;
         obj15.gxTpr_Reptotmntretenido = A130RepTotMntRetenido;
         obj15.gxTpr_Reptotmntcredfisc = A434RepTotMntCredFisc;
         obj15.gxTpr_Reptotmntnogrv_Z = Z117RepTotMntNoGrv;
         obj15.gxTpr_Reptotmntexpyasim_Z = Z118RepTotMntExpyAsim;
         obj15.gxTpr_Reptotmntimpperc_Z = Z119RepTotMntImpPerc;
         obj15.gxTpr_Reptotmntivaensusp_Z = Z120RepTotMntIVAenSusp;
         obj15.gxTpr_Reptotmntivatasamin_Z = Z121RepTotMntIVATasaMin;
         obj15.gxTpr_Reptotmntivatasabas_Z = Z122RepTotMntIVATasaBas;
         obj15.gxTpr_Reptotmntivaotra_Z = Z123RepTotMntIVAOtra;
         obj15.gxTpr_Repmntivatasamin_Z = Z124RepMntIVATasaMin;
         obj15.gxTpr_Repmntivatasabas_Z = Z125RepMntIVATasaBas;
         obj15.gxTpr_Repmntivaotra_Z = Z126RepMntIVAOtra;
         obj15.gxTpr_Repivatasamin_Z = Z127RepIVATasaMin;
         obj15.gxTpr_Repivatasabas_Z = Z128RepIVATasaBas;
         obj15.gxTpr_Reptotmnttotal_Z = Z129RepTotMntTotal;
         obj15.gxTpr_Reptotmntretenido_Z = Z130RepTotMntRetenido;
         obj15.gxTpr_Reptotmntcredfisc_Z = Z434RepTotMntCredFisc;
         obj15.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Writes only the two key parts, then restores the Modified flag saved by ReadRow0215,
      /// because the two setters would otherwise leave it at 1.
      /// </summary>
      protected void KeyVarsToRow15( SdtResumen_BC_TipoComp_Montos obj15 )
      {
         obj15.gxTpr_Repfecha = A115RepFecha;
         obj15.gxTpr_Repcodsuc = A116RepCodSuc;
         obj15.gxTpr_Modified = nIsMod_15;
      }

      /// <summary>
      /// DateTime.MinValue and 0 reset the key, and InitializeNonKey0215 sets all fifteen amounts
      /// back to zero.
      /// </summary>
      protected void InitAll0215( )
      {
         A115RepFecha = DateTime.MinValue;
         A116RepCodSuc = 0;
         InitializeNonKey0215( ) ;
      }

      protected void InitializeNonKey0215( )
      {
         A117RepTotMntNoGrv = 0;
         A118RepTotMntExpyAsim = 0;
         A119RepTotMntImpPerc = 0;
         A120RepTotMntIVAenSusp = 0;
         A121RepTotMntIVATasaMin = 0;
         A122RepTotMntIVATasaBas = 0;
         A123RepTotMntIVAOtra = 0;
         A124RepMntIVATasaMin = 0;
         A125RepMntIVATasaBas = 0;
         A126RepMntIVAOtra = 0;
         A127RepIVATasaMin = 0;
         A128RepIVATasaBas = 0;
         A129RepTotMntTotal = 0;
         A130RepTotMntRetenido = 0;
         A434RepTotMntCredFisc = 0;
      }

      /// <summary>
      /// Closes cursor 2, the locking RangoUtil read, unless the level ran in INS mode. On error it
      /// empties context.wjLoc and zeroes context.nUserReturn.
      /// </summary>
      protected void EndLevel0216( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "" ;
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 35, which lists every RangoUtil of the current TipoComp ordered by serie and
      /// starting number, and loads the first row. ScanKeyNext0216 advances, and ScanKeyEnd0216
      /// must close the cursor once RcdFound16 drops to 0.
      /// </summary>
      public void ScanKeyStart0216( )
      {
         /* Scan By routine */
         /* Using cursor BC000237 */
         pr_default.execute(35, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
         ScanKeyLoad0216( ) ;
      }

      protected void ScanKeyNext0216( )
      {
         /* Scan next routine */
         pr_default.readNext(35);
         ScanKeyLoad0216( ) ;
      }

      /// <summary>
      /// RcdFound16 is reset first, so the calling loop stops once the cursor reports status 101.
      /// The A fields then keep the last row's values.
      /// </summary>
      protected void ScanKeyLoad0216( )
      {
         RcdFound16 = 0;
         if ( (pr_default.getStatus(35) != 101) )
         {
            RcdFound16 = 1;
            A135RDUSerie = BC000237_A135RDUSerie[0];
            A136RDUNroDesde = BC000237_A136RDUNroDesde[0];
            A137RDUNroHasta = BC000237_A137RDUNroHasta[0];
         }
      }

      protected void ScanKeyEnd0216( )
      {
         pr_default.close(35);
      }

      protected void AfterConfirm0216( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0216( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0216( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0216( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeValidate0216( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0216( )
      {
      }

      /// <summary>
      /// Loads the RangoUtil row at the next position under the current TipoComp. A blank mode
      /// triggers GetKey0216 so that the row can be found by key.
      /// </summary>
      protected void ReadRow0216( )
      {
         nGXsfl_16_idx = (short)(nGXsfl_16_idx+1);
         SdtResumen_BC_TipoComp_RangoUtil obj16 = bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.Item(nGXsfl_16_idx);
         Gx_mode = obj16.gxTpr_Mode;
         A135RDUSerie = obj16.gxTpr_Rduserie;
         A136RDUNroDesde = obj16.gxTpr_Rdunrodesde;
         A137RDUNroHasta = obj16.gxTpr_Rdunrohasta;
         Z137RDUNroHasta = obj16.gxTpr_Rdunrohasta_Z;
         nIsMod_16 = obj16.gxTpr_Modified;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            GetKey0216( ) ;
         }
      }

      protected void VarsToRow16( SdtResumen_BC_TipoComp_RangoUtil obj16 )
      {
         obj16.gxTpr_Mode = ((RcdFound16==0) ? "" : Gx_mode);
         obj16.gxTpr_Rduserie = A135RDUSerie;
         obj16.gxTpr_Rdunrodesde = A136RDUNroDesde;
         obj16.gxTpr_Rdunrohasta = A137RDUNroHasta;
         obj16.gxTpr_Rdunrohasta_Z = Z137RDUNroHasta;
         obj16.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Writes only serie and starting number, then restores the Modified flag saved by
      /// ReadRow0216, because the setters would otherwise leave it at 1.
      /// </summary>
      protected void KeyVarsToRow16( SdtResumen_BC_TipoComp_RangoUtil obj16 )
      {
         obj16.gxTpr_Rduserie = A135RDUSerie;
         obj16.gxTpr_Rdunrodesde = A136RDUNroDesde;
         obj16.gxTpr_Modified = nIsMod_16;
      }

      protected void InitAll0216( )
      {
         A135RDUSerie = "";
         A136RDUNroDesde = 0;
         InitializeNonKey0216( ) ;
      }

      protected void InitializeNonKey0216( )
      {
         A137RDUNroHasta = 0;
      }

      protected void standaloneNotModal0217( )
      {
      }

      /// <summary>
      /// Only tests whether the RangoAnul key exists. Cursor 13 has an empty buffer list, so no
      /// column is read, and RcdFound17 is the only result.
      /// </summary>
      protected void GetKey0217( )
      {
         /* Using cursor BC000215 */
         pr_default.execute(13, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound17 = 1;
         }
         else
         {
            RcdFound17 = 0;
         }
         pr_default.close(13);
      }

      /// <summary>
      /// A140RDANroHasta is zeroed before the read so that a miss yields 0. Z140 is copied from it
      /// either way, which makes the fresh value the concurrency baseline.
      /// </summary>
      protected void getByPrimaryKey0217( )
      {
         /* Using cursor BC00023 */
         pr_default.execute(1, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
         RcdFound17 = 0;
         A140RDANroHasta = 0;
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound17 = 1;
            A140RDANroHasta = BC00023_A140RDANroHasta[0];
         }
         Z140RDANroHasta = A140RDANroHasta;
         pr_default.close(1);
      }

      /// <summary>
      /// Uses the FOR UPDATE cursor 0. Example: the SDT read end number 4, so Z140 is 4. If the
      /// stored row now holds 6, 4 != 6 and the change is rejected with RecordWasChanged.
      /// </summary>
      protected void CheckOptimisticConcurrency0217( )
      {
         /* Using cursor BC00022 */
         pr_default.execute(0, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
         if ( (pr_default.getStatus(0) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompRangoAnul"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else if ( (pr_default.getStatus(0) == 101) || ( Z140RDANroHasta != BC00022_A140RDANroHasta[0] ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenTipoCompRangoAnul"}), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Binds the five TipoComp key parts, then serie, starting number and end number, matching
      /// the column list of cursor 14. Status 1 is reported as DuplicatePrimaryKey.
      /// </summary>
      protected void Insert0217( )
      {
         /* Using cursor BC000216 */
         pr_default.execute(14, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde, A140RDANroHasta});
         pr_default.close(14);
         dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoAnul");
         if ( (pr_default.getStatus(14) == 1) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Writes only the end number, since serie and starting number form the key. A failed
      /// concurrency check, or an error already set, skips the write.
      /// </summary>
      protected void Update0217( )
      {
         CheckOptimisticConcurrency0217( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC000217 */
            pr_default.execute(15, new Object[] {A140RDANroHasta, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
            pr_default.close(15);
            dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoAnul");
         }
      }

      /// <summary>
      /// Deletes by the full seven-part key after the same concurrency check as Update0217.
      /// </summary>
      protected void Delete0217( )
      {
         CheckOptimisticConcurrency0217( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC000218 */
            pr_default.execute(16, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
            pr_default.close(16);
            dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoAnul");
         }
      }

      /// <summary>
      /// Opens cursor 17, which lists every RangoAnul of the current TipoComp ordered by RDASerie
      /// and RDANroDesde, and loads the first row. LoadKey relies on this order for the order of
      /// the collection.
      /// </summary>
      public void ScanKeyStart0217( )
      {
         /* Scan By routine */
         /* Using cursor BC000219 */
         pr_default.execute(17, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
         ScanKeyLoad0217( ) ;
      }

      protected void ScanKeyNext0217( )
      {
         /* Scan next routine */
         pr_default.readNext(17);
         ScanKeyLoad0217( ) ;
      }

      /// <summary>
      /// Resets RcdFound17 first, so the scan stops at status 101. Only a found row overwrites the
      /// three A fields.
      /// </summary>
      protected void ScanKeyLoad0217( )
      {
         RcdFound17 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound17 = 1;
            A138RDASerie = BC000219_A138RDASerie[0];
            A139RDANroDesde = BC000219_A139RDANroDesde[0];
            A140RDANroHasta = BC000219_A140RDANroHasta[0];
         }
      }

      protected void ScanKeyEnd0217( )
      {
         pr_default.close(17);
      }

      /// <summary>
      /// Loads the RangoAnul row at the next position under the current TipoComp. A blank mode
      /// sends the row to GetKey0217, which sets RcdFound17.
      /// </summary>
      protected void ReadRow0217( )
      {
         nGXsfl_17_idx = (short)(nGXsfl_17_idx+1);
         SdtResumen_BC_TipoComp_RangoAnul obj17 = bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.Item(nGXsfl_17_idx);
         Gx_mode = obj17.gxTpr_Mode;
         A138RDASerie = obj17.gxTpr_Rdaserie;
         A139RDANroDesde = obj17.gxTpr_Rdanrodesde;
         A140RDANroHasta = obj17.gxTpr_Rdanrohasta;
         Z140RDANroHasta = obj17.gxTpr_Rdanrohasta_Z;
         nIsMod_17 = obj17.gxTpr_Modified;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            GetKey0217( ) ;
         }
      }

      /// <summary>
      /// The mode is blank when RcdFound17 is 0. Modified is cleared after the setters, which had
      /// set it to 1.
      /// </summary>
      protected void VarsToRow17( SdtResumen_BC_TipoComp_RangoAnul obj17 )
      {
         obj17.gxTpr_Mode = ((RcdFound17==0) ? "" : Gx_mode);
         obj17.gxTpr_Rdaserie = A138RDASerie;
         obj17.gxTpr_Rdanrodesde = A139RDANroDesde;
         obj17.gxTpr_Rdanrohasta = A140RDANroHasta;
         obj17.gxTpr_Rdanrohasta_Z = Z140RDANroHasta;
         obj17.gxTpr_Modified = 0;
      }

      protected void KeyVarsToRow17( SdtResumen_BC_TipoComp_RangoAnul obj17 )
      {
         obj17.gxTpr_Rdaserie = A138RDASerie;
         obj17.gxTpr_Rdanrodesde = A139RDANroDesde;
         obj17.gxTpr_Modified = nIsMod_17;
      }

      protected void InitAll0217( )
      {
         A138RDASerie = "";
         A139RDANroDesde = 0;
         A140RDANroHasta = 0;
      }

      /// <summary>
      /// Set once by SetSDT. Every RowToVars, VarsToRow and ReadRow routine reads or writes through
      /// it.
      /// </summary>
      protected SdtResumen_BC bcResumen_BC ;
      protected IDataStoreProvider pr_default ;
      protected GxDataStore dsDefault ;
      /// <summary>
      /// Shared by all levels. Each ReadRow overwrites it with the current row's mode, so the
      /// header's own mode is lost once children are processed.
      /// </summary>
      protected string Gx_mode = "" ;
      protected string sMode14 = "" ;
      protected string sMode15 = "" ;
      protected string sMode16 = "" ;
      protected bool Gx_longc ;
      /// <summary>
      /// Zero means no error. It is reset only at the start of LoadKey, Save and Delete, so a
      /// failing step at one level also skips every later write that checks it.
      /// </summary>
      protected short AnyError ;
      protected short Gx_BScreen ;
      /// <summary>
      /// 1 when the last lookup or scan step at that level found a row, otherwise 0.
      /// </summary>
      protected short RcdFound13 ;
      protected short RcdFound14 ;
      protected short RcdFound15 ;
      protected short RcdFound16 ;
      protected short RcdFound17 ;
      /// <summary>
      /// 1-based positions in the SDT collections during a save, advanced by the ReadRow routines;
      /// 0 means before the first row.
      /// </summary>
      protected short nGXsfl_14_idx ;
      protected short nGXsfl_15_idx ;
      protected short nGXsfl_16_idx ;
      protected short nGXsfl_17_idx ;
      /// <summary>
      /// Copies of the Modified flag of the row currently being read at each level.
      /// </summary>
      protected short nIsMod_14 ;
      protected short nIsMod_15 ;
      protected short nIsMod_16 ;
      protected short nIsMod_17 ;
      protected short nRcdExists_15 ;
      protected short nRcdExists_16 ;
      protected short nRcdExists_17 ;
      protected short Gxremove15 ;
      protected short Gxremove16 ;
      protected short Gxremove17 ;
      /// <summary>
      /// For each column, the A field holds the current row's value. The Z field holds the value
      /// last read from the database; it serves as the concurrency baseline and is copied to the
      /// SDT's _Z properties.
      /// </summary>
      protected short A1EmpresaId ;
      protected short Z1EmpresaId ;
      protected string A111RepRUCEmisor = "" ;
      protected string Z111RepRUCEmisor = "" ;
      protected DateTime A112RepFechaResumen ;
      protected DateTime Z112RepFechaResumen ;
      protected short A113RepSecEnvio ;
      protected short Z113RepSecEnvio ;
      protected long A233RepIdEmisor ;
      protected long Z233RepIdEmisor ;
      protected DateTime A234RepFechaFirma ;
      protected DateTime Z234RepFechaFirma ;
      protected int A235RepCantidadComprobantes ;
      protected int Z235RepCantidadComprobantes ;
      protected short A114RepTpoCmp ;
      protected short Z114RepTpoCmp ;
      protected int A131RepCantDocsUtil ;
      protected int Z131RepCantDocsUtil ;
      protected int A132RepCantDocsMay_topeUI ;
      protected int Z132RepCantDocsMay_topeUI ;
      protected int A133RepCantDocsAnulados ;
      protected int Z133RepCantDocsAnulados ;
      protected int A134RepCantDocsEmi ;
      protected int Z134RepCantDocsEmi ;
      protected DateTime A115RepFecha ;
      protected DateTime Z115RepFecha ;
      protected int A116RepCodSuc ;
      protected int Z116RepCodSuc ;
      protected decimal A117RepTotMntNoGrv ;
      protected decimal Z117RepTotMntNoGrv ;
      protected decimal A118RepTotMntExpyAsim ;
      protected decimal Z118RepTotMntExpyAsim ;
      protected decimal A119RepTotMntImpPerc ;
      protected decimal Z119RepTotMntImpPerc ;
      protected decimal A120RepTotMntIVAenSusp ;
      protected decimal Z120RepTotMntIVAenSusp ;
      protected decimal A121RepTotMntIVATasaMin ;
      protected decimal Z121RepTotMntIVATasaMin ;
      protected decimal A122RepTotMntIVATasaBas ;
      protected decimal Z122RepTotMntIVATasaBas ;
      protected decimal A123RepTotMntIVAOtra ;
      protected decimal Z123RepTotMntIVAOtra ;
      protected decimal A124RepMntIVATasaMin ;
      protected decimal Z124RepMntIVATasaMin ;
      protected decimal A125RepMntIVATasaBas ;
      protected decimal Z125RepMntIVATasaBas ;
      protected decimal A126RepMntIVAOtra ;
      protected decimal Z126RepMntIVAOtra ;
      protected decimal A127RepIVATasaMin ;
      protected decimal Z127RepIVATasaMin ;
      protected decimal A128RepIVATasaBas ;
      protected decimal Z128RepIVATasaBas ;
      protected decimal A129RepTotMntTotal ;
      protected decimal Z129RepTotMntTotal ;
      protected decimal A130RepTotMntRetenido ;
      protected decimal Z130RepTotMntRetenido ;
      protected decimal A434RepTotMntCredFisc ;
      protected decimal Z434RepTotMntCredFisc ;
      protected string A135RDUSerie = "" ;
      protected string Z135RDUSerie = "" ;
      protected int A136RDUNroDesde ;
      protected int Z136RDUNroDesde ;
      protected int A137RDUNroHasta ;
      protected int Z137RDUNroHasta ;
      protected string A138RDASerie = "" ;
      protected string Z138RDASerie = "" ;
      protected int A139RDANroDesde ;
      protected int Z139RDANroDesde ;
      protected int A140RDANroHasta ;
      protected int Z140RDANroHasta ;
      /// <summary>
      /// One-element buffers that the data store provider fills on each read of the matching
      /// cursor; only element 0 is used. Each name carries the cursor name given in the constructor
      /// list, for example BC000211 for position 9.
      /// </summary>
      protected int[] BC00022_A140RDANroHasta = new int[1] ;
      protected int[] BC00023_A140RDANroHasta = new int[1] ;
      protected int[] BC00024_A137RDUNroHasta = new int[1] ;
      protected string[] BC00025_A135RDUSerie = new string[1] {""} ;
      protected int[] BC00025_A136RDUNroDesde = new int[1] ;
      protected int[] BC00025_A137RDUNroHasta = new int[1] ;
      protected decimal[] BC00026_A117RepTotMntNoGrv = new decimal[1] ;
      protected decimal[] BC00026_A118RepTotMntExpyAsim = new decimal[1] ;
      protected decimal[] BC00026_A119RepTotMntImpPerc = new decimal[1] ;
      protected decimal[] BC00026_A120RepTotMntIVAenSusp = new decimal[1] ;
      protected decimal[] BC00026_A121RepTotMntIVATasaMin = new decimal[1] ;
      protected decimal[] BC00026_A122RepTotMntIVATasaBas = new decimal[1] ;
      protected decimal[] BC00026_A123RepTotMntIVAOtra = new decimal[1] ;
      protected decimal[] BC00026_A124RepMntIVATasaMin = new decimal[1] ;
      protected decimal[] BC00026_A125RepMntIVATasaBas = new decimal[1] ;
      protected decimal[] BC00026_A126RepMntIVAOtra = new decimal[1] ;
      protected decimal[] BC00026_A127RepIVATasaMin = new decimal[1] ;
      protected decimal[] BC00026_A128RepIVATasaBas = new decimal[1] ;
      protected decimal[] BC00026_A129RepTotMntTotal = new decimal[1] ;
      protected decimal[] BC00026_A130RepTotMntRetenido = new decimal[1] ;
      protected decimal[] BC00026_A434RepTotMntCredFisc = new decimal[1] ;
      protected DateTime[] BC00027_A115RepFecha = new DateTime[1] ;
      protected int[] BC00027_A116RepCodSuc = new int[1] ;
      protected decimal[] BC00027_A117RepTotMntNoGrv = new decimal[1] ;
      protected decimal[] BC00027_A118RepTotMntExpyAsim = new decimal[1] ;
      protected decimal[] BC00027_A119RepTotMntImpPerc = new decimal[1] ;
      protected decimal[] BC00027_A120RepTotMntIVAenSusp = new decimal[1] ;
      protected decimal[] BC00027_A121RepTotMntIVATasaMin = new decimal[1] ;
      protected decimal[] BC00027_A122RepTotMntIVATasaBas = new decimal[1] ;
      protected decimal[] BC00027_A123RepTotMntIVAOtra = new decimal[1] ;
      protected decimal[] BC00027_A124RepMntIVATasaMin = new decimal[1] ;
      protected decimal[] BC00027_A125RepMntIVATasaBas = new decimal[1] ;
      protected decimal[] BC00027_A126RepMntIVAOtra = new decimal[1] ;
      protected decimal[] BC00027_A127RepIVATasaMin = new decimal[1] ;
      protected decimal[] BC00027_A128RepIVATasaBas = new decimal[1] ;
      protected decimal[] BC00027_A129RepTotMntTotal = new decimal[1] ;
      protected decimal[] BC00027_A130RepTotMntRetenido = new decimal[1] ;
      protected decimal[] BC00027_A434RepTotMntCredFisc = new decimal[1] ;
      protected int[] BC00028_A131RepCantDocsUtil = new int[1] ;
      protected int[] BC00028_A132RepCantDocsMay_topeUI = new int[1] ;
      protected int[] BC00028_A133RepCantDocsAnulados = new int[1] ;
      protected int[] BC00028_A134RepCantDocsEmi = new int[1] ;
      protected short[] BC00029_A114RepTpoCmp = new short[1] ;
      protected int[] BC00029_A131RepCantDocsUtil = new int[1] ;
      protected int[] BC00029_A132RepCantDocsMay_topeUI = new int[1] ;
      protected int[] BC00029_A133RepCantDocsAnulados = new int[1] ;
      protected int[] BC00029_A134RepCantDocsEmi = new int[1] ;
      protected long[] BC000210_A233RepIdEmisor = new long[1] ;
      protected DateTime[] BC000210_A234RepFechaFirma = new DateTime[1] ;
      protected int[] BC000210_A235RepCantidadComprobantes = new int[1] ;
      protected long[] BC000211_A233RepIdEmisor = new long[1] ;
      protected DateTime[] BC000211_A234RepFechaFirma = new DateTime[1] ;
      protected int[] BC000211_A235RepCantidadComprobantes = new int[1] ;
      protected string[] BC000219_A138RDASerie = new string[1] {""} ;
      protected int[] BC000219_A139RDANroDesde = new int[1] ;
      protected int[] BC000219_A140RDANroHasta = new int[1] ;
      protected int[] BC000220_A131RepCantDocsUtil = new int[1] ;
      protected int[] BC000220_A132RepCantDocsMay_topeUI = new int[1] ;
      protected int[] BC000220_A133RepCantDocsAnulados = new int[1] ;
      protected int[] BC000220_A134RepCantDocsEmi = new int[1] ;
      protected short[] BC000225_A114RepTpoCmp = new short[1] ;
      protected int[] BC000225_A131RepCantDocsUtil = new int[1] ;
      protected int[] BC000225_A132RepCantDocsMay_topeUI = new int[1] ;
      protected int[] BC000225_A133RepCantDocsAnulados = new int[1] ;
      protected int[] BC000225_A134RepCantDocsEmi = new int[1] ;
      protected decimal[] BC000226_A117RepTotMntNoGrv = new decimal[1] ;
      protected decimal[] BC000226_A118RepTotMntExpyAsim = new decimal[1] ;
      protected decimal[] BC000226_A119RepTotMntImpPerc = new decimal[1] ;
      protected decimal[] BC000226_A120RepTotMntIVAenSusp = new decimal[1] ;
      protected decimal[] BC000226_A121RepTotMntIVATasaMin = new decimal[1] ;
      protected decimal[] BC000226_A122RepTotMntIVATasaBas = new decimal[1] ;
      protected decimal[] BC000226_A123RepTotMntIVAOtra = new decimal[1] ;
      protected decimal[] BC000226_A124RepMntIVATasaMin = new decimal[1] ;
      protected decimal[] BC000226_A125RepMntIVATasaBas = new decimal[1] ;
      protected decimal[] BC000226_A126RepMntIVAOtra = new decimal[1] ;
      protected decimal[] BC000226_A127RepIVATasaMin = new decimal[1] ;
      protected decimal[] BC000226_A128RepIVATasaBas = new decimal[1] ;
      protected decimal[] BC000226_A129RepTotMntTotal = new decimal[1] ;
      protected decimal[] BC000226_A130RepTotMntRetenido = new decimal[1] ;
      protected decimal[] BC000226_A434RepTotMntCredFisc = new decimal[1] ;
      protected DateTime[] BC000231_A115RepFecha = new DateTime[1] ;
      protected int[] BC000231_A116RepCodSuc = new int[1] ;
      protected decimal[] BC000231_A117RepTotMntNoGrv = new decimal[1] ;
      protected decimal[] BC000231_A118RepTotMntExpyAsim = new decimal[1] ;
      protected decimal[] BC000231_A119RepTotMntImpPerc = new decimal[1] ;
      protected decimal[] BC000231_A120RepTotMntIVAenSusp = new decimal[1] ;
      protected decimal[] BC000231_A121RepTotMntIVATasaMin = new decimal[1] ;
      protected decimal[] BC000231_A122RepTotMntIVATasaBas = new decimal[1] ;
      protected decimal[] BC000231_A123RepTotMntIVAOtra = new decimal[1] ;
      protected decimal[] BC000231_A124RepMntIVATasaMin = new decimal[1] ;
      protected decimal[] BC000231_A125RepMntIVATasaBas = new decimal[1] ;
      protected decimal[] BC000231_A126RepMntIVAOtra = new decimal[1] ;
      protected decimal[] BC000231_A127RepIVATasaMin = new decimal[1] ;
      protected decimal[] BC000231_A128RepIVATasaBas = new decimal[1] ;
      protected decimal[] BC000231_A129RepTotMntTotal = new decimal[1] ;
      protected decimal[] BC000231_A130RepTotMntRetenido = new decimal[1] ;
      protected decimal[] BC000231_A434RepTotMntCredFisc = new decimal[1] ;
      protected int[] BC000232_A137RDUNroHasta = new int[1] ;
      protected string[] BC000237_A135RDUSerie = new string[1] {""} ;
      protected int[] BC000237_A136RDUNroDesde = new int[1] ;
      protected int[] BC000237_A137RDUNroHasta = new int[1] ;
   }

   /// <summary>
   /// Supplies the SQL for every cursor. The array index is the cursor number passed to
   /// pr_default.execute, so this order, the buffer lists in the resumen_bc_bc constructor and
   /// every execute call must stay aligned. Parameters are positional ? markers, bound in the order
   /// of each argument array.
   /// </summary>
   public class resumen_bc_bc__default : IDataStoreHelper
   {
      /// <summary>
      /// Each level's WHERE clause appends its own key to its parent's. A Montos lookup therefore
      /// binds the four header key parts, then RepTpoCmp, RepFecha and RepCodSuc, in that order.
      /// </summary>
      const string Resumen = " WHERE EmpresaId = ? AND RepRUCEmisor = ? AND RepFechaResumen = ? AND RepSecEnvio = ?";
      const string TipoComp = Resumen + " AND RepTpoCmp = ?";
      const string Montos = TipoComp + " AND RepFecha = ? AND RepCodSuc = ?";
      const string RangoUtil = TipoComp + " AND RDUSerie = ? AND RDUNroDesde = ?";
      const string RangoAnul = TipoComp + " AND RDASerie = ? AND RDANroDesde = ?";
      const string TipoCompKeys = "EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp";
      const string DocsCols = "RepCantDocsUtil, RepCantDocsMay_topeUI, RepCantDocsAnulados, RepCantDocsEmi";
      /// <summary>
      /// This column order fixes the order of the Montos buffer arrays and INSERT parameters, and
      /// it must match the A117 to A434 fields as listed in the constructor.
      /// </summary>
      const string MontosCols = "RepTotMntNoGrv, RepTotMntExpyAsim, RepTotMntImpPerc, RepTotMntIVAenSusp, RepTotMntIVATasaMin, RepTotMntIVATasaBas, RepTotMntIVAOtra, RepMntIVATasaMin, RepMntIVATasaBas, RepMntIVAOtra, RepIVATasaMin, RepIVATasaBas, RepTotMntTotal, RepTotMntRetenido, RepTotMntCredFisc";

      /// <summary>
      /// Cursors at even indexes 0 to 8 are FOR UPDATE re-reads: 0 feeds
      /// CheckOptimisticConcurrency0217 and 8 feeds CheckOptimisticConcurrency0213. The SELECTs
      /// ending in ORDER BY are the child scans.
      /// </summary>
      public string[] getCursors( )
      {
         string rangoAnul = "SELECT RDANroHasta FROM ResumenTipoCompRangoAnul" + RangoAnul;
         string rangoUtil = "SELECT RDUNroHasta FROM ResumenTipoCompRangoUtil" + RangoUtil;
         string montos = "SELECT " + MontosCols + " FROM ResumenTipoCompMontos" + Montos;
         string tipoComp = "SELECT " + DocsCols + " FROM ResumenTipoComp" + TipoComp;
         string resumen = "SELECT RepIdEmisor, RepFechaFirma, RepCantidadComprobantes FROM Resumen" + Resumen;
         // In the UPDATE texts, Replace puts "=?" before every comma. For example,
         // "RepCantDocsUtil, RepCantDocsMay_topeUI" becomes "RepCantDocsUtil=?,
         // RepCantDocsMay_topeUI", and the appended "=?" covers the last column, giving one
         // parameter per column.
         return new string[] {
             rangoAnul + " FOR UPDATE"
            , rangoAnul
            , rangoUtil + " FOR UPDATE"
            , "SELECT RDUSerie, RDUNroDesde, RDUNroHasta FROM ResumenTipoCompRangoUtil" + RangoUtil
            , montos + " FOR UPDATE"
            , "SELECT RepFecha, RepCodSuc, " + MontosCols + " FROM ResumenTipoCompMontos" + Montos
            , tipoComp + " FOR UPDATE"
            , "SELECT RepTpoCmp, " + DocsCols + " FROM ResumenTipoComp" + TipoComp
            , resumen + " FOR UPDATE"
            , resumen
            , "INSERT INTO Resumen(EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepIdEmisor, RepFechaFirma, RepCantidadComprobantes) VALUES(?, ?, ?, ?, ?, ?, ?)"
            , "UPDATE Resumen SET RepIdEmisor=?, RepFechaFirma=?, RepCantidadComprobantes=?" + Resumen
            , "DELETE FROM Resumen" + Resumen
            , rangoAnul
            , "INSERT INTO ResumenTipoCompRangoAnul(" + TipoCompKeys + ", RDASerie, RDANroDesde, RDANroHasta) VALUES(?, ?, ?, ?, ?, ?, ?, ?)"
            , "UPDATE ResumenTipoCompRangoAnul SET RDANroHasta=?" + RangoAnul
            , "DELETE FROM ResumenTipoCompRangoAnul" + RangoAnul
            , "SELECT RDASerie, RDANroDesde, RDANroHasta FROM ResumenTipoCompRangoAnul" + TipoComp + " ORDER BY RDASerie, RDANroDesde"
            , tipoComp
            , tipoComp
            , "INSERT INTO ResumenTipoComp(" + TipoCompKeys + ", " + DocsCols + ") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)"
            , "UPDATE ResumenTipoComp SET " + DocsCols.Replace(",", "=?,") + "=?" + TipoComp
            , "DELETE FROM ResumenTipoComp" + TipoComp
            , "SELECT RepTpoCmp, " + DocsCols + " FROM ResumenTipoComp" + Resumen + " ORDER BY RepTpoCmp"
            , montos
            , montos
            , "INSERT INTO ResumenTipoCompMontos(" + TipoCompKeys + ", RepFecha, RepCodSuc, " + MontosCols + ") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)"
            , "UPDATE ResumenTipoCompMontos SET " + MontosCols.Replace(",", "=?,") + "=?" + Montos
            , "DELETE FROM ResumenTipoCompMontos" + Montos
            , "SELECT RepFecha, RepCodSuc, " + MontosCols + " FROM ResumenTipoCompMontos" + TipoComp + " ORDER BY RepFecha, RepCodSuc"
            , rangoUtil
            , rangoUtil
            , "INSERT INTO ResumenTipoCompRangoUtil(" + TipoCompKeys + ", RDUSerie, RDUNroDesde, RDUNroHasta) VALUES(?, ?, ?, ?, ?, ?, ?, ?)"
            , "UPDATE ResumenTipoCompRangoUtil SET RDUNroHasta=?" + RangoUtil
            , "DELETE FROM ResumenTipoCompRangoUtil" + RangoUtil
            , "SELECT RDUSerie, RDUNroDesde, RDUNroHasta FROM ResumenTipoCompRangoUtil" + TipoComp + " ORDER BY RDUSerie, RDUNroDesde"
         };
      }
   }
}
