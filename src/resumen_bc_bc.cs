/*
 * Reads, checks and writes rows of two tables, ResumenTipoCompMontos (the 0215 methods) and
 * ResumenTipoCompRangoUtil (the 0216 methods), through numbered cursors run by pr_default. Both
 * tables are keyed by company, emitter RUC, summary date, send sequence and voucher type, plus two
 * key fields of their own. The methods share state through class fields: A-prefixed fields hold
 * the current row, Z-prefixed fields hold the values as last read, RcdFound15/RcdFound16 record
 * whether a lookup hit, AnyError gates the later steps, and Gx_mode ("INS", "DSP", "DLT") selects
 * behaviour. Insert, Update and Delete each run a chain of validation, a concurrency check, rule
 * hooks, the write, a smart-cache invalidation and level cleanup. Scans must be called in the
 * order Start, Next repeatedly, then End, because all three share cursor 29.
 */
using GeneXus.Utils;
using System;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using System.Data.Common;
namespace GeneXus.Programs
{
   public partial class resumen_bc_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Checks whether a Montos row exists for the full seven-field key. Sets RcdFound15 to 1 when
      /// cursor 25 returns a row and to 0 when its status is 101. No column values are copied, and
      /// the cursor is closed before returning.
      /// </summary>
      protected void GetKey0215( )
      {
         /* Using cursor BC000227 */
         pr_default.execute(25, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc});
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound15 = 1;
         }
         else
         {
            RcdFound15 = 0;
         }
         pr_default.close(25);
      }

      /// <summary>
      /// Loads a Montos row by its full key through cursor 5. On a hit, the amounts are copied into
      /// the A fields and the key into the Z fields. On a miss, only the non-key fields are reset
      /// and RcdFound15 is 0. In both cases the caller's mode is kept, because it is saved and
      /// restored around the display-mode calls.
      /// </summary>
      protected void getByPrimaryKey0215( )
      {
         /* Using cursor BC00027 */
         pr_default.execute(5, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc});
         if ( (pr_default.getStatus(5) != 101) )
         {
            ZM0215( 7) ;
            RcdFound15 = 1;
            InitializeNonKey0215( ) ;
            // The key-part RepFecha and RepCodSuc are copied back from the row as well, so the A
            // fields hold the stored values of the row that was found.
            A115RepFecha = BC00027_A115RepFecha[0];
            A116RepCodSuc = BC00027_A116RepCodSuc[0];
            A117RepTotMntNoGrv = BC00027_A117RepTotMntNoGrv[0];
            A118RepTotMntExpyAsim = BC00027_A118RepTotMntExpyAsim[0];
            A119RepTotMntImpPerc = BC00027_A119RepTotMntImpPerc[0];
            A120RepTotMntIVAenSusp = BC00027_A120RepTotMntIVAenSusp[0];
            A121RepTotMntIVATasaMin = BC00027_A121RepTotMntIVATasaMin[0];
            A122RepTotMntIVATasaBas = BC00027_A122RepTotMntIVATasaBas[0];
            A123RepTotMntIVAOtra = BC00027_A123RepTotMntIVAOtra[0];
            A124RepMntIVATasaMin = BC00027_A124RepMntIVATasaMin[0];
            A125RepMntIVATasaBas = BC00027_A125RepMntIVATasaBas[0];
            A126RepMntIVAOtra = BC00027_A126RepMntIVAOtra[0];
            A127RepIVATasaMin = BC00027_A127RepIVATasaMin[0];
            A128RepIVATasaBas = BC00027_A128RepIVATasaBas[0];
            A129RepTotMntTotal = BC00027_A129RepTotMntTotal[0];
            A130RepTotMntRetenido = BC00027_A130RepTotMntRetenido[0];
            A434RepTotMntCredFisc = BC00027_A434RepTotMntCredFisc[0];
            // The key snapshot lets CheckOptimisticConcurrency0215 and later writes address the
            // same row that was read here.
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            Z114RepTpoCmp = A114RepTpoCmp;
            Z115RepFecha = A115RepFecha;
            Z116RepCodSuc = A116RepCodSuc;
            // The mode is switched to "DSP" only while standaloneModal0215 and Load0215 run, then
            // restored. Without the restore, a following Update or Delete would run in display
            // mode.
            sMode15 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0215( ) ;
            Load0215( ) ;
            Gx_mode = sMode15;
         }
         else
         {
            RcdFound15 = 0;
            InitializeNonKey0215( ) ;
            sMode15 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0215( ) ;
            Gx_mode = sMode15;
         }
         // Tests the restored caller mode, so display and delete callers get
         // DisableAttributes0215, while insert and update callers do not.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            DisableAttributes0215( ) ;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Re-reads the Montos row through cursor 4 and compares each stored amount with the Z
      /// snapshot taken when the row was loaded. Insert mode skips the check because no earlier
      /// read exists. Cursor 4 is left open; EndLevel0215 closes it for non-insert modes.
      /// </summary>
      protected void CheckOptimisticConcurrency0215( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor BC00026 */
            pr_default.execute(4, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc});
            // Status 103 is reported as the row being locked by another session, and no field
            // comparison is made.
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompMontos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The comparison is split across three conditions that chain through Gx_longc. A
               // missing row (status 101) or a mismatch in the first or second group sets the
               // flag, and only the third condition reports the change. For example, if the row
               // was read with RepTotMntNoGrv 100 and another session stored 150, Z117 (100)
               // differs from 150, Gx_longc becomes true, and the third test adds RecordWasChanged
               // and sets AnyError.
               Gx_longc = false;
               if ( (pr_default.getStatus(4) == 101) || ( Z117RepTotMntNoGrv != BC00026_A117RepTotMntNoGrv[0] ) || ( Z118RepTotMntExpyAsim != BC00026_A118RepTotMntExpyAsim[0] ) || ( Z119RepTotMntImpPerc != BC00026_A119RepTotMntImpPerc[0] ) || ( Z120RepTotMntIVAenSusp != BC00026_A120RepTotMntIVAenSusp[0] ) || ( Z121RepTotMntIVATasaMin != BC00026_A121RepTotMntIVATasaMin[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z122RepTotMntIVATasaBas != BC00026_A122RepTotMntIVATasaBas[0] ) || ( Z123RepTotMntIVAOtra != BC00026_A123RepTotMntIVAOtra[0] ) || ( Z124RepMntIVATasaMin != BC00026_A124RepMntIVATasaMin[0] ) || ( Z125RepMntIVATasaBas != BC00026_A125RepMntIVATasaBas[0] ) || ( Z126RepMntIVAOtra != BC00026_A126RepMntIVAOtra[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z127RepIVATasaMin != BC00026_A127RepIVATasaMin[0] ) || ( Z128RepIVATasaBas != BC00026_A128RepIVATasaBas[0] ) || ( Z129RepTotMntTotal != BC00026_A129RepTotMntTotal[0] ) || ( Z130RepTotMntRetenido != BC00026_A130RepTotMntRetenido[0] ) || ( Z434RepTotMntCredFisc != BC00026_A434RepTotMntCredFisc[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenTipoCompMontos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert chain. Each stage runs only while AnyError is still 0, and
      /// CloseExtendedTableCursors0215 runs in every case. The concurrency check is called here but
      /// does nothing in "INS" mode. Cursor 26 receives the seven key fields followed by the
      /// fifteen amounts.
      /// </summary>
      protected void Insert0215( )
      {
         BeforeValidate0215( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0215( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0215( 0) ;
            CheckOptimisticConcurrency0215( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0215( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0215( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000228 */
                     pr_default.execute(26, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A117RepTotMntNoGrv, A118RepTotMntExpyAsim, A119RepTotMntImpPerc, A120RepTotMntIVAenSusp, A121RepTotMntIVATasaMin, A122RepTotMntIVATasaBas, A123RepTotMntIVAOtra, A124RepMntIVATasaMin, A125RepMntIVATasaBas, A126RepMntIVAOtra, A127RepIVATasaMin, A128RepIVATasaBas, A129RepTotMntTotal, A130RepTotMntRetenido, A434RepTotMntCredFisc});
                     pr_default.close(26);
                     // The smart cache is marked right after the write, so cached reads of this
                     // table are treated as stale.
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompMontos");
                     // Status 1 from the insert cursor is reported as a duplicate primary key,
                     // meaning a row with these seven key values already exists.
                     if ( (pr_default.getStatus(26) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check set AnyError, Load0215 is called instead of writing.
               Load0215( ) ;
            }
            // EndLevel0215 runs whether or not the write succeeded, so its cleanup happens on
            // failure too.
            EndLevel0215( ) ;
         }
         CloseExtendedTableCursors0215( ) ;
      }

      /// <summary>
      /// Runs the update chain. Cursor 27 takes the fifteen amounts first and the seven key fields
      /// last, so only amounts change and the key selects the row. After a successful write,
      /// getByPrimaryKey0215 re-reads the row, so the A and Z fields match what is stored.
      /// </summary>
      protected void Update0215( )
      {
         BeforeValidate0215( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0215( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0215( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0215( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0215( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000229 */
                     pr_default.execute(27, new Object[] {A117RepTotMntNoGrv, A118RepTotMntExpyAsim, A119RepTotMntImpPerc, A120RepTotMntIVAenSusp, A121RepTotMntIVATasaMin, A122RepTotMntIVATasaBas, A123RepTotMntIVAOtra, A124RepMntIVATasaMin, A125RepMntIVATasaBas, A126RepMntIVAOtra, A127RepIVATasaMin, A128RepIVATasaBas, A129RepTotMntTotal, A130RepTotMntRetenido, A434RepTotMntCredFisc, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc});
                     pr_default.close(27);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompMontos");
                     // A lock status sets AnyError, which also routes the flow to the branch below
                     // that adds a generic unexpected-error message.
                     if ( (pr_default.getStatus(27) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompMontos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0215( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The refresh resets the Z snapshot to the stored values, so a second
                           // update by this session is not flagged as changed by its own first
                           // write.
                           getByPrimaryKey0215( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0215( ) ;
         }
         CloseExtendedTableCursors0215( ) ;
      }

      /// <summary>
      /// Called between the update write and the refresh. Its body is empty, so it changes no
      /// state.
      /// </summary>
      protected void DeferredUpdate0215( )
      {
      }

      /// <summary>
      /// Forces "DLT" mode first, so the concurrency check runs (it skips only "INS") and the later
      /// hooks see delete mode. No extended-table check is made before deleting. Cursor 28 deletes
      /// by the full seven-field key.
      /// </summary>
      protected void Delete0215( )
      {
         Gx_mode = "DLT";
         BeforeValidate0215( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0215( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0215( ) ;
            AfterConfirm0215( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0215( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor BC000230 */
                  pr_default.execute(28, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc});
                  pr_default.close(28);
                  dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompMontos");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // The mode is set to "DLT" around EndLevel0215, so that call closes concurrency cursor 4
         // even if a hook changed the mode. It is restored afterwards.
         sMode15 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0215( ) ;
         Gx_mode = sMode15;
      }

      /// <summary>
      /// Runs standaloneModal0215 while the mode is "DLT", before the delete rule hooks.
      /// </summary>
      protected void OnDeleteControls0215( )
      {
         standaloneModal0215( ) ;
      }

      /// <summary>
      /// Closes concurrency cursor 4 except in insert mode, which never opened it. After an error,
      /// it clears context.wjLoc and context.nUserReturn so no pending location or user return
      /// survives the failed operation.
      /// </summary>
      protected void EndLevel0215( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(4);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "" ;
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 29 filtered by only the first five key fields, so it walks every Montos row
      /// of one summary and voucher type, with differing RepFecha and RepCodSuc. The first row's
      /// values are copied into the A fields. The cursor stays open for ScanKeyNext0215 and must be
      /// released with ScanKeyEnd0215.
      /// </summary>
      public void ScanKeyStart0215( )
      {
         /* Scan By routine */
         /* Using cursor BC000231 */
         pr_default.execute(29, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
         // RcdFound15 starts at 0, so an empty result (status 101) leaves it 0 and no fields are
         // touched.
         RcdFound15 = 0;
         if ( (pr_default.getStatus(29) != 101) )
         {
            RcdFound15 = 1;
            A115RepFecha = BC000231_A115RepFecha[0];
            A116RepCodSuc = BC000231_A116RepCodSuc[0];
            A117RepTotMntNoGrv = BC000231_A117RepTotMntNoGrv[0];
            A118RepTotMntExpyAsim = BC000231_A118RepTotMntExpyAsim[0];
            A119RepTotMntImpPerc = BC000231_A119RepTotMntImpPerc[0];
            A120RepTotMntIVAenSusp = BC000231_A120RepTotMntIVAenSusp[0];
            A121RepTotMntIVATasaMin = BC000231_A121RepTotMntIVATasaMin[0];
            A122RepTotMntIVATasaBas = BC000231_A122RepTotMntIVATasaBas[0];
            A123RepTotMntIVAOtra = BC000231_A123RepTotMntIVAOtra[0];
            A124RepMntIVATasaMin = BC000231_A124RepMntIVATasaMin[0];
            A125RepMntIVATasaBas = BC000231_A125RepMntIVATasaBas[0];
            A126RepMntIVAOtra = BC000231_A126RepMntIVAOtra[0];
            A127RepIVATasaMin = BC000231_A127RepIVATasaMin[0];
            A128RepIVATasaBas = BC000231_A128RepIVATasaBas[0];
            A129RepTotMntTotal = BC000231_A129RepTotMntTotal[0];
            A130RepTotMntRetenido = BC000231_A130RepTotMntRetenido[0];
            A434RepTotMntCredFisc = BC000231_A434RepTotMntCredFisc[0];
         }
      }

      /// <summary>
      /// Advances cursor 29 and loads the new current row. RcdFound15 is reset first, so it ends as
      /// 0 once the cursor is exhausted.
      /// </summary>
      protected void ScanKeyNext0215( )
      {
         /* Scan next routine */
         pr_default.readNext(29);
         RcdFound15 = 0;
         ScanKeyLoad0215( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 29 into the A fields, the same copy that ScanKeyStart0215
      /// makes. The mode is "DSP" during the copy and is restored before returning.
      /// </summary>
      protected void ScanKeyLoad0215( )
      {
         sMode15 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(29) != 101) )
         {
            RcdFound15 = 1;
            A115RepFecha = BC000231_A115RepFecha[0];
            A116RepCodSuc = BC000231_A116RepCodSuc[0];
            A117RepTotMntNoGrv = BC000231_A117RepTotMntNoGrv[0];
            A118RepTotMntExpyAsim = BC000231_A118RepTotMntExpyAsim[0];
            A119RepTotMntImpPerc = BC000231_A119RepTotMntImpPerc[0];
            A120RepTotMntIVAenSusp = BC000231_A120RepTotMntIVAenSusp[0];
            A121RepTotMntIVATasaMin = BC000231_A121RepTotMntIVATasaMin[0];
            A122RepTotMntIVATasaBas = BC000231_A122RepTotMntIVATasaBas[0];
            A123RepTotMntIVAOtra = BC000231_A123RepTotMntIVAOtra[0];
            A124RepMntIVATasaMin = BC000231_A124RepMntIVATasaMin[0];
            A125RepMntIVATasaBas = BC000231_A125RepMntIVATasaBas[0];
            A126RepMntIVAOtra = BC000231_A126RepMntIVAOtra[0];
            A127RepIVATasaMin = BC000231_A127RepIVATasaMin[0];
            A128RepIVATasaBas = BC000231_A128RepIVATasaBas[0];
            A129RepTotMntTotal = BC000231_A129RepTotMntTotal[0];
            A130RepTotMntRetenido = BC000231_A130RepTotMntRetenido[0];
            A434RepTotMntCredFisc = BC000231_A434RepTotMntCredFisc[0];
         }
         Gx_mode = sMode15;
      }

      /// <summary>
      /// Releases cursor 29, which ScanKeyStart0215 and ScanKeyNext0215 leave open.
      /// </summary>
      protected void ScanKeyEnd0215( )
      {
         pr_default.close(29);
      }

      /// <summary>
      /// This and the following rule hooks are called from the insert, update and delete chains.
      /// Their bodies are empty, so they never set AnyError, and the checks that follow them pass
      /// through.
      /// </summary>
      protected void AfterConfirm0215( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0215( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0215( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0215( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0215( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0215( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0215( )
      {
      }

      /// <summary>
      /// Snapshots A fields into Z fields. GX_JID 8 (before a keyed read) or 0 (before insert)
      /// copies the non-key values of both tables and several other columns. GX_JID -8 (after
      /// Load0216 finds a row) copies the key fields and RDUNroHasta.
      /// </summary>
      protected void ZM0216( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            Z137RDUNroHasta = A137RDUNroHasta;
            Z233RepIdEmisor = A233RepIdEmisor;
            Z234RepFechaFirma = A234RepFechaFirma;
            Z235RepCantidadComprobantes = A235RepCantidadComprobantes;
            Z115RepFecha = A115RepFecha;
            Z116RepCodSuc = A116RepCodSuc;
            Z117RepTotMntNoGrv = A117RepTotMntNoGrv;
            Z118RepTotMntExpyAsim = A118RepTotMntExpyAsim;
            Z119RepTotMntImpPerc = A119RepTotMntImpPerc;
            Z120RepTotMntIVAenSusp = A120RepTotMntIVAenSusp;
            Z121RepTotMntIVATasaMin = A121RepTotMntIVATasaMin;
            Z122RepTotMntIVATasaBas = A122RepTotMntIVATasaBas;
            Z123RepTotMntIVAOtra = A123RepTotMntIVAOtra;
            Z124RepMntIVATasaMin = A124RepMntIVATasaMin;
            Z125RepMntIVATasaBas = A125RepMntIVATasaBas;
            Z126RepMntIVAOtra = A126RepMntIVAOtra;
            Z127RepIVATasaMin = A127RepIVATasaMin;
            Z128RepIVATasaBas = A128RepIVATasaBas;
            Z129RepTotMntTotal = A129RepTotMntTotal;
            Z130RepTotMntRetenido = A130RepTotMntRetenido;
            Z434RepTotMntCredFisc = A434RepTotMntCredFisc;
            Z131RepCantDocsUtil = A131RepCantDocsUtil;
            Z132RepCantDocsMay_topeUI = A132RepCantDocsMay_topeUI;
            Z133RepCantDocsAnulados = A133RepCantDocsAnulados;
            Z134RepCantDocsEmi = A134RepCantDocsEmi;
            Z138RDASerie = A138RDASerie;
            Z139RDANroDesde = A139RDANroDesde;
            Z140RDANroHasta = A140RDANroHasta;
         }
         // Because Load0216 calls this right after copying RDUNroHasta from cursor 30,
         // Z137RDUNroHasta ends up equal to the stored value. That value is what
         // CheckOptimisticConcurrency0216 compares against.
         if ( GX_JID == -8 )
         {
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            Z114RepTpoCmp = A114RepTpoCmp;
            Z135RDUSerie = A135RDUSerie;
            Z136RDUNroDesde = A136RDUNroDesde;
            Z137RDUNroHasta = A137RDUNroHasta;
         }
      }

      protected void standaloneNotModal0216( )
      {
      }

      protected void standaloneModal0216( )
      {
      }

      /// <summary>
      /// Reads the RangoUtil row keyed by the five parent fields plus RDUSerie and RDUNroDesde
      /// through cursor 30. On a hit, RcdFound16 becomes 1 and RDUNroHasta is taken from the row.
      /// On a miss, RcdFound16 keeps whatever value it had.
      /// </summary>
      protected void Load0216( )
      {
         /* Using cursor BC000232 */
         pr_default.execute(30, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound16 = 1;
            A137RDUNroHasta = BC000232_A137RDUNroHasta[0];
            ZM0216( -8) ;
         }
         pr_default.close(30);
         OnLoadActions0216( ) ;
      }

      protected void OnLoadActions0216( )
      {
      }

      /// <summary>
      /// Sets Gx_BScreen to 1 only while standaloneModal0216 runs, then back to 0.
      /// </summary>
      protected void CheckExtendedTable0216( )
      {
         Gx_BScreen = 1;
         standaloneModal0216( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors0216( )
      {
      }

      protected void enableDisable0216( )
      {
      }

      /// <summary>
      /// Checks whether a RangoUtil row exists for the full seven-field key through cursor 31.
      /// RcdFound16 becomes 1 on a hit and 0 on status 101. No fields are loaded.
      /// </summary>
      protected void GetKey0216( )
      {
         /* Using cursor BC000233 */
         pr_default.execute(31, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
         if ( (pr_default.getStatus(31) != 101) )
         {
            RcdFound16 = 1;
         }
         else
         {
            RcdFound16 = 0;
         }
         pr_default.close(31);
      }

      /// <summary>
      /// Loads a RangoUtil row by key through cursor 3. On a hit, the row's serie and range fields
      /// are copied in, then Load0216 re-reads through cursor 30 and sets the Z snapshot. The
      /// caller's mode is saved and restored around the display-mode calls, as in
      /// getByPrimaryKey0215.
      /// </summary>
      protected void getByPrimaryKey0216( )
      {
         /* Using cursor BC00025 */
         pr_default.execute(3, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0216( 8) ;
            RcdFound16 = 1;
            InitializeNonKey0216( ) ;
            A135RDUSerie = BC00025_A135RDUSerie[0];
            A136RDUNroDesde = BC00025_A136RDUNroDesde[0];
            A137RDUNroHasta = BC00025_A137RDUNroHasta[0];
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            Z114RepTpoCmp = A114RepTpoCmp;
            Z135RDUSerie = A135RDUSerie;
            Z136RDUNroDesde = A136RDUNroDesde;
            sMode16 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0216( ) ;
            Load0216( ) ;
            Gx_mode = sMode16;
         }
         else
         {
            RcdFound16 = 0;
            InitializeNonKey0216( ) ;
            sMode16 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0216( ) ;
            Gx_mode = sMode16;
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            DisableAttributes0216( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// RDUNroHasta is the only non-key column, so it is the only value compared. For example, if
      /// the row was read with RDUNroHasta 500 and another session stored 600, Z137 (500) differs
      /// from 600, so RecordWasChanged is added and AnyError set. A missing row (101) is reported
      /// the same way. Status 103 means locked.
      /// </summary>
      protected void CheckOptimisticConcurrency0216( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor BC00024 */
            pr_default.execute(2, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompRangoUtil"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(2) == 101) || ( Z137RDUNroHasta != BC00024_A137RDUNroHasta[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenTipoCompRangoUtil"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Insert chain for RangoUtil. Cursor 32 receives the seven key fields and RDUNroHasta. Each
      /// stage is gated on AnyError, and CloseExtendedTableCursors0216 runs in every case.
      /// </summary>
      protected void Insert0216( )
      {
         BeforeValidate0216( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0216( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0216( 0) ;
            CheckOptimisticConcurrency0216( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0216( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0216( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000234 */
                     pr_default.execute(32, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde, A137RDUNroHasta});
                     pr_default.close(32);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoUtil");
                     // Status 1 from cursor 32 is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(32) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load0216( ) ;
            }
            EndLevel0216( ) ;
         }
         CloseExtendedTableCursors0216( ) ;
      }

      /// <summary>
      /// Update chain for RangoUtil. Cursor 33 writes only RDUNroHasta, with the seven key fields
      /// last as the row selector. A successful write is followed by getByPrimaryKey0216, so the Z
      /// snapshot matches the stored row.
      /// </summary>
      protected void Update0216( )
      {
         BeforeValidate0216( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0216( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0216( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0216( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0216( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000235 */
                     pr_default.execute(33, new Object[] {A137RDUNroHasta, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
                     pr_default.close(33);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoUtil");
                     // A lock status sets AnyError, which also routes the flow to the branch below
                     // that adds the generic unexpected-error message.
                     if ( (pr_default.getStatus(33) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompRangoUtil"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0216( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey0216( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0216( ) ;
         }
         CloseExtendedTableCursors0216( ) ;
      }

      protected void DeferredUpdate0216( )
      {
      }

      /// <summary>
      /// Forces "DLT" mode so the concurrency check runs, then deletes by the seven-field key
      /// through cursor 34. The caller's mode is saved and restored around EndLevel0216, as in
      /// Delete0215.
      /// </summary>
      protected void Delete0216( )
      {
         Gx_mode = "DLT";
         BeforeValidate0216( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0216( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0216( ) ;
            AfterConfirm0216( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0216( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor BC000236 */
                  pr_default.execute(34, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
                  pr_default.close(34);
                  dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoUtil");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode16 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0216( ) ;
         Gx_mode = sMode16;
      }

      /// <summary>
      /// Runs standaloneModal0216 in delete mode. That method's body is empty, so this call changes
      /// no state.
      /// </summary>
      protected void OnDeleteControls0216( )
      {
         standaloneModal0216( ) ;
      }
   }

}
