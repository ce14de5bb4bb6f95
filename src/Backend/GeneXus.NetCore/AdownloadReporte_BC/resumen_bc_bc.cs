/*
 * Keeps one "ResumenTipoComp" row in the database in step with an in-memory resumen object, keyed
 * on EmpresaId, RUC emisor, fecha resumen, sec envio and tipo comprobante. Insert, Update and
 * Delete run a chain of hooks and cursor calls, and each step runs only while AnyError is still 0.
 * After each write to the parent row, three child collections of the current Tipocomp item
 * (Montos, Rangoutil, Rangoanul) are written and then copied back into the object. The A fields
 * hold current values and the Z fields hold the values last read; the concurrency check compares
 * the two to spot changes made by others. Gx_mode is overwritten by child and display steps, so
 * callers save it in sMode14 and restore it afterwards.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cf.Cfc;
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class resumen_bc_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Gx_BScreen is set to 1 only while standaloneModal0214 runs and is then reset to 0.
		/// Unlike CheckExtendedTable0215, this level has no range checks of its own.
		/// </summary>
		protected void CheckExtendedTable0214( )
		{
			Gx_BScreen = 1;
			standaloneModal0214( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0214( )
		{
		}

		protected void enableDisable0214( )
		{
		}

		/// <summary>
		/// Only tests whether a row exists. Cursor 19 runs with the full five-part key, and
		/// RcdFound14 becomes 1 unless the status is 101, which the code treats as "no row". No
		/// columns are copied.
		/// </summary>
		protected void GetKey0214( )
		{
			pr_default.execute(19, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
			if ( (pr_default.getStatus(19) != 101) )
			{
				RcdFound14 = 1;
			}
			else
			{
				RcdFound14 = 0;
			}
			pr_default.close(19);
		}

		protected void getByPrimaryKey0214( )
		{
			/* Using cursor BC00029 */
			pr_default.execute(7, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
			// A found row fills the four counters and copies the key into the Z fields. ZM0214(6)
			// runs first, and the non-key fields are cleared before the cursor values overwrite
			// them.
			if ( (pr_default.getStatus(7) != 101) )
			{
				ZM0214( 6) ;
				RcdFound14 = 1;
				InitializeNonKey0214( ) ;
				A114RepTpoCmp = BC00029_A114RepTpoCmp[0];
				A131RepCantDocsUtil = BC00029_A131RepCantDocsUtil[0];
				A132RepCantDocsMay_topeUI = BC00029_A132RepCantDocsMay_topeUI[0];
				A133RepCantDocsAnulados = BC00029_A133RepCantDocsAnulados[0];
				A134RepCantDocsEmi = BC00029_A134RepCantDocsEmi[0];
				Z1EmpresaId = A1EmpresaId;
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
				Z114RepTpoCmp = A114RepTpoCmp;
				// Load0214 and the modal defaults run in display mode, and the caller's mode is
				// then put back. This keeps an INS or UPD caller from being switched to DSP.
				sMode14 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0214( ) ;
				Load0214( ) ;
				Gx_mode = sMode14;
			}
			else
			{
				// If no row is found, the non-key fields are still cleared, so stale counters from
				// an earlier key cannot survive the lookup.
				RcdFound14 = 0;
				InitializeNonKey0214( ) ;
				sMode14 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0214( ) ;
				Gx_mode = sMode14;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes0214( ) ;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Skipped on insert. Otherwise cursor 6 rereads the row and flags a conflict in either of
		/// two ways described below. Cursor 6 is not closed here; EndLevel0214 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0214( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				/* Using cursor BC00028 */
				pr_default.execute(6, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
				// Status 103 is reported as a lock held by another session.
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ResumenTipoComp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// The row counts as changed by someone else if it has vanished (status 101) or
					// if any of the four counters differs from the Z snapshot. For example, Z131 =
					// 5 against a stored value of 6 raises RecordWasChanged.
					if ( (pr_default.getStatus(6) == 101) || ( Z131RepCantDocsUtil != BC00028_A131RepCantDocsUtil[0] ) || ( Z132RepCantDocsMay_topeUI != BC00028_A132RepCantDocsMay_topeUI[0] ) || ( Z133RepCantDocsAnulados != BC00028_A133RepCantDocsAnulados[0] ) || ( Z134RepCantDocsEmi != BC00028_A134RepCantDocsEmi[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"ResumenTipoComp"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		protected void Insert0214( )
		{
			BeforeValidate0214( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0214( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM0214(0) copies the current values into the Z fields before the write, so later
				// comparisons start from what is being inserted.
				ZM0214( 0) ;
				CheckOptimisticConcurrency0214( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0214( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0214( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 20 takes all five key parts followed by the four counters.
							pr_default.execute(20, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A131RepCantDocsUtil, A132RepCantDocsMay_topeUI, A133RepCantDocsAnulados, A134RepCantDocsEmi});
							pr_default.close(20);
							// The cache entry for the table is marked stale after every insert
							// attempt, including one that fails as a duplicate.
							dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoComp");
							// Status 1 after the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(20) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Child rows are written only after the parent row is in place
									// and no error has been raised.
									ProcessLevel0214( ) ;
									if ( AnyError == 0 )
									{
									}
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
					// When the concurrency check fails, the row is reloaded so the fields show
					// what is stored.
					Load0214( ) ;
				}
				EndLevel0214( ) ;
			}
			CloseExtendedTableCursors0214( ) ;
		}

		protected void Update0214( )
		{
			BeforeValidate0214( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0214( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0214( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0214( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0214( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 21 takes the four counters first and the five key parts last,
							// which is the reverse of the insert's parameter order.
							pr_default.execute(21, new Object[] {A131RepCantDocsUtil, A132RepCantDocsMay_topeUI, A133RepCantDocsAnulados, A134RepCantDocsEmi, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
							pr_default.close(21);
							dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoComp");
							if ( (pr_default.getStatus(21) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ResumenTipoComp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0214( ) ;
							// This branch also runs after a lock error, so a locked update reports
							// both RecordIsLocked and GXM_unexp.
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0214( ) ;
									if ( AnyError == 0 )
									{
										// After the children are saved, the parent is read again
										// by key so that the A and Z fields match the stored row.
										getByPrimaryKey0214( ) ;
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
				}
				EndLevel0214( ) ;
			}
			CloseExtendedTableCursors0214( ) ;
		}

		protected void DeferredUpdate0214( )
		{
		}

		/// <summary>
		/// The mode is forced to DLT here and not taken from the caller. There is no extended-table
		/// check, because the values are about to be removed.
		/// </summary>
		protected void Delete0214( )
		{
			Gx_mode = "DLT";
			BeforeValidate0214( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0214( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0214( ) ;
				AfterConfirm0214( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0214( ) ;
					if ( AnyError == 0 )
					{
						// Every stored child row is removed before the parent, in this order:
						// Rangoanul (17), Rangoutil (16), Montos (15). Each loop loads the full
						// row by key and then deletes it.
						ScanKeyStart0217( ) ;
						while ( RcdFound17 != 0 )
						{
							getByPrimaryKey0217( ) ;
							Delete0217( ) ;
							ScanKeyNext0217( ) ;
						}
						ScanKeyEnd0217( ) ;
						ScanKeyStart0216( ) ;
						while ( RcdFound16 != 0 )
						{
							getByPrimaryKey0216( ) ;
							Delete0216( ) ;
							ScanKeyNext0216( ) ;
						}
						ScanKeyEnd0216( ) ;
						ScanKeyStart0215( ) ;
						while ( RcdFound15 != 0 )
						{
							getByPrimaryKey0215( ) ;
							Delete0215( ) ;
							ScanKeyNext0215( ) ;
						}
						ScanKeyEnd0215( ) ;
						if ( AnyError == 0 )
						{
							// The parent row is deleted with cursor 22 only if no child delete
							// raised an error.
							pr_default.execute(22, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
							pr_default.close(22);
							dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoComp");
							if ( AnyError == 0 )
							{
								/* Start of After( delete) rules */
								/* End of After( delete) rules */
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel0214 runs in DLT mode, so the cursor-6 close branch runs. The mode is then
			// put back to its value before this call.
			sMode14 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0214( ) ;
			Gx_mode = sMode14;
		}

		protected void OnDeleteControls0214( )
		{
			standaloneModal0214( ) ;
		}

		/// <summary>
		/// Writes the Montos collection of the Tipocomp item at nGXsfl_14_idx. The first pass sends
		/// each row to Insert, Update or Delete. The second pass, run only when there are no
		/// errors, prunes deleted rows and copies the stored values back into the collection.
		/// </summary>
		protected void ProcessNestedLevel0215( )
		{
			nGXsfl_15_idx = 0;
			// The loop body never advances nGXsfl_15_idx itself, so it depends on ReadRow0215 to
			// move the index forward.
			while ( nGXsfl_15_idx < bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.Count )
			{
				ReadRow0215( ) ;
				// When a row has no mode, one is inferred: INS if no stored row exists, otherwise
				// UPD.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound15 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// A row in INS mode whose modified flag is 0 is skipped and never written, so
				// blank new rows are not inserted.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_15 == 0 ) )
				{
				}
				else
				{
					standaloneNotModal0215( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						Gx_mode = "INS";
						Insert0215( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							Gx_mode = "DLT";
							Delete0215( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0215( ) ;
						}
					}
				}
				// The key values are written back into the collection item so that inserted rows
				// carry their final key.
				KeyVarsToRow15( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.Item(nGXsfl_15_idx) ) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_15_idx = 0;
				while ( nGXsfl_15_idx < bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.Count )
				{
					ReadRow0215( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound15 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						// Removing an element shifts the later ones down by one, so the index is
						// stepped back to revisit this position. With rows [a, b, c], deleting b
						// puts c where b was.
						bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.RemoveElement(nGXsfl_15_idx);
						nGXsfl_15_idx = (short)(nGXsfl_15_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						// Each remaining row is read again by key, so the collection holds the
						// stored values.
						getByPrimaryKey0215( ) ;
						VarsToRow15( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.Item(nGXsfl_15_idx) ) ;
					}
				}
			}
			InitAll0215( ) ;
			if ( AnyError != 0 )
			{
			}
			// The per-row flags are reset so the next parent row does not start with stale state.
			nRcdExists_15 = 0;
			nIsMod_15 = 0;
			Gxremove15 = 0;
		}

		/// <summary>
		/// Same two-pass pattern as ProcessNestedLevel0215, applied to the Rangoutil collection of
		/// the current Tipocomp item.
		/// </summary>
		protected void ProcessNestedLevel0216( )
		{
			nGXsfl_16_idx = 0;
			while ( nGXsfl_16_idx < bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.Count )
			{
				ReadRow0216( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound16 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// New rows whose modified flag is 0 are skipped, as for Montos.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_16 == 0 ) )
				{
				}
				else
				{
					standaloneNotModal0216( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						Gx_mode = "INS";
						Insert0216( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							Gx_mode = "DLT";
							Delete0216( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0216( ) ;
						}
					}
				}
				KeyVarsToRow16( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.Item(nGXsfl_16_idx) ) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_16_idx = 0;
				while ( nGXsfl_16_idx < bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.Count )
				{
					ReadRow0216( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound16 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						// The index is stepped back after a removal so the element shifted into
						// this slot is still processed.
						bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.RemoveElement(nGXsfl_16_idx);
						nGXsfl_16_idx = (short)(nGXsfl_16_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0216( ) ;
						VarsToRow16( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.Item(nGXsfl_16_idx) ) ;
					}
				}
			}
			InitAll0216( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_16 = 0;
			nIsMod_16 = 0;
			Gxremove16 = 0;
		}

		/// <summary>
		/// Same two-pass pattern, applied to the Rangoanul collection of the current Tipocomp item.
		/// </summary>
		protected void ProcessNestedLevel0217( )
		{
			nGXsfl_17_idx = 0;
			while ( nGXsfl_17_idx < bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.Count )
			{
				ReadRow0217( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound17 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_17 == 0 ) )
				{
				}
				else
				{
					standaloneNotModal0217( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						Gx_mode = "INS";
						Insert0217( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							Gx_mode = "DLT";
							Delete0217( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0217( ) ;
						}
					}
				}
				KeyVarsToRow17( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.Item(nGXsfl_17_idx) ) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_17_idx = 0;
				while ( nGXsfl_17_idx < bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.Count )
				{
					ReadRow0217( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound17 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						// The index is stepped back after a removal, as in the other two
						// collections.
						bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.RemoveElement(nGXsfl_17_idx);
						nGXsfl_17_idx = (short)(nGXsfl_17_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0217( ) ;
						VarsToRow17( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.Item(nGXsfl_17_idx) ) ;
					}
				}
			}
			InitAll0217( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_17 = 0;
			nIsMod_17 = 0;
			Gxremove17 = 0;
		}

		/// <summary>
		/// The child loops set Gx_mode row by row, so the parent's mode is saved first and restored
		/// after all three collections are done. The collections are handled in the order Montos,
		/// Rangoutil, Rangoanul.
		/// </summary>
		protected void ProcessLevel0214( )
		{
			/* Save parent mode. */
			sMode14 = Gx_mode;
			ProcessNestedLevel0215( ) ;
			ProcessNestedLevel0216( ) ;
			ProcessNestedLevel0217( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode14;
		}

		protected void EndLevel0214( )
		{
			// Cursor 6 is opened only by the concurrency check, and that check is skipped on
			// insert, so it is closed only for non-insert modes.
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				pr_default.close(6);
			}
			// On error, wjLoc and nUserReturn are cleared.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Cursor 23 is keyed on only the first four key parts, with no RepTpoCmp. It therefore
		/// walks every tipo comprobante row under one resumen and loads the first one into the A
		/// fields.
		/// </summary>
		public void ScanKeyStart0214( )
		{
			/* Using cursor BC000225 */
			pr_default.execute(23, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
			RcdFound14 = 0;
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound14 = 1;
				A114RepTpoCmp = BC000225_A114RepTpoCmp[0];
				A131RepCantDocsUtil = BC000225_A131RepCantDocsUtil[0];
				A132RepCantDocsMay_topeUI = BC000225_A132RepCantDocsMay_topeUI[0];
				A133RepCantDocsAnulados = BC000225_A133RepCantDocsAnulados[0];
				A134RepCantDocsEmi = BC000225_A134RepCantDocsEmi[0];
			}
		}

		/// <summary>
		/// RcdFound14 is cleared before ScanKeyLoad0214, so it stays 0 once the cursor runs past
		/// the last row.
		/// </summary>
		protected void ScanKeyNext0214( )
		{
			pr_default.readNext(23);
			RcdFound14 = 0;
			ScanKeyLoad0214( ) ;
		}

		/// <summary>
		/// The fields are loaded in display mode, and the caller's mode is restored afterwards.
		/// </summary>
		protected void ScanKeyLoad0214( )
		{
			sMode14 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound14 = 1;
				A114RepTpoCmp = BC000225_A114RepTpoCmp[0];
				A131RepCantDocsUtil = BC000225_A131RepCantDocsUtil[0];
				A132RepCantDocsMay_topeUI = BC000225_A132RepCantDocsMay_topeUI[0];
				A133RepCantDocsAnulados = BC000225_A133RepCantDocsAnulados[0];
				A134RepCantDocsEmi = BC000225_A134RepCantDocsEmi[0];
			}
			Gx_mode = sMode14;
		}

		protected void ScanKeyEnd0214( )
		{
			pr_default.close(23);
		}

		protected void AfterConfirm0214( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0214( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0214( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0214( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0214( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0214( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0214( )
		{
		}

		/// <summary>
		/// With GX_JID 7 or 0, the non-key amounts, the parent counters and the serie and range
		/// fields are copied into the Z fields. With -7, which Load0215 passes, the key parts and
		/// the fifteen amount fields are copied.
		/// </summary>
		protected void ZM0215( short GX_JID )
		{
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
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
				Z233RepIdEmisor = A233RepIdEmisor;
				Z234RepFechaFirma = A234RepFechaFirma;
				Z235RepCantidadComprobantes = A235RepCantidadComprobantes;
				Z131RepCantDocsUtil = A131RepCantDocsUtil;
				Z132RepCantDocsMay_topeUI = A132RepCantDocsMay_topeUI;
				Z133RepCantDocsAnulados = A133RepCantDocsAnulados;
				Z134RepCantDocsEmi = A134RepCantDocsEmi;
				Z135RDUSerie = A135RDUSerie;
				Z136RDUNroDesde = A136RDUNroDesde;
				Z137RDUNroHasta = A137RDUNroHasta;
				Z138RDASerie = A138RDASerie;
				Z139RDANroDesde = A139RDANroDesde;
				Z140RDANroHasta = A140RDANroHasta;
			}
			if ( GX_JID == -7 )
			{
				Z1EmpresaId = A1EmpresaId;
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
				Z114RepTpoCmp = A114RepTpoCmp;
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
			}
		}

		protected void standaloneNotModal0215( )
		{
		}

		protected void standaloneModal0215( )
		{
		}

		/// <summary>
		/// Cursor 24 uses seven values: the five parent key parts plus RepFecha and RepCodSuc.
		/// </summary>
		protected void Load0215( )
		{
			/* Using cursor BC000226 */
			pr_default.execute(24, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc});
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound15 = 1;
				A117RepTotMntNoGrv = BC000226_A117RepTotMntNoGrv[0];
				A118RepTotMntExpyAsim = BC000226_A118RepTotMntExpyAsim[0];
				A119RepTotMntImpPerc = BC000226_A119RepTotMntImpPerc[0];
				A120RepTotMntIVAenSusp = BC000226_A120RepTotMntIVAenSusp[0];
				A121RepTotMntIVATasaMin = BC000226_A121RepTotMntIVATasaMin[0];
				A122RepTotMntIVATasaBas = BC000226_A122RepTotMntIVATasaBas[0];
				A123RepTotMntIVAOtra = BC000226_A123RepTotMntIVAOtra[0];
				A124RepMntIVATasaMin = BC000226_A124RepMntIVATasaMin[0];
				A125RepMntIVATasaBas = BC000226_A125RepMntIVATasaBas[0];
				A126RepMntIVAOtra = BC000226_A126RepMntIVAOtra[0];
				A127RepIVATasaMin = BC000226_A127RepIVATasaMin[0];
				A128RepIVATasaBas = BC000226_A128RepIVATasaBas[0];
				A129RepTotMntTotal = BC000226_A129RepTotMntTotal[0];
				A130RepTotMntRetenido = BC000226_A130RepTotMntRetenido[0];
				A434RepTotMntCredFisc = BC000226_A434RepTotMntCredFisc[0];
				// ZM0215(-7) snapshots the loaded key and amounts into the Z fields, so later
				// comparisons start from the stored row.
				ZM0215(-7) ;
			}
			pr_default.close(24);
			OnLoadActions0215( ) ;
		}

		protected void OnLoadActions0215( )
		{
		}

		protected void CheckExtendedTable0215( )
		{
			Gx_BScreen = 1;
			standaloneModal0215( ) ;
			Gx_BScreen = 0;
			// RepFecha passes if it is empty (DateTime.MinValue) or falls on or after 1 January
			// 1753. For example, 1700-05-01 raises OutOfRange.
			if ( ! ( (DateTime.MinValue==A115RepFecha) || ( A115RepFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo B-10-Fecha de comprobante fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0215( )
		{
		}

		protected void enableDisable0215( )
		{
		}
	}

}
