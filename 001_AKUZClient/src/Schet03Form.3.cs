/*
 * Handles adding entries to this account's correction list. It runs only for a saved account with
 * a pack selected. It opens a multi-select list of SCHET_ZAP entries from accounts with the same
 * LPU and warranty program, preferring a date window. For each chosen entry it fills an apartment
 * instance keyed by the entry's DataIndex with CopyFieldsFrom, then does the same for every nested
 * case, service and child record and links them like the source. Case and entry numbers continue
 * from GetMaxIDCASE, GetMaxZIDCASE and the highest N_ZAP, and every copy goes under the selected
 * pack. Last, it marks the form dirty, asks for more data and refreshes CorrListView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.AccessControl;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common.Fields.Reference;
using PriteTra.Common.Reporting;
using PriteTra.Common.UI;
using PriteTra.Data;
using PriteTra.Data.Fields.RDB;
using PriteTra.Entities;
using PriteTra.Expression;

using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Design;
using PriteTra.UI.UI_Fields;
using PriteTra.UI.UI_Fields.Properties;

using AKUZ.Common.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class Schet03Form : AKUZDataForm
	{
	    /// <summary>
	    /// Add handler for CorrListView; it never reads or cancels the event arguments, and all its
	    /// work happens only when the user picks at least one entry.
	    /// </summary>
	    private void CorrListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
	    {
	        // A new account or an empty pack selection ends the handler silently, since the
	        // filters below need the saved account and each copy needs a pack.
	        if (Schet.IsNew || PacksListView.SelectedObject == null) 
	            return;

			// выборка зап случаев
	        StandardListFormParameters ps = new StandardListFormParameters();
	        // szEnt, if set, picks the entity shown in the list; when it is null the list falls
	        // back to AKUZ.SCHET_ZAP.
	        ps.Entity = szEnt ?? "AKUZ.SCHET_ZAP";
	        ps.MultiSelect = true;
	        ps.ShowFilterBar = true;
			ps.SaveListState = false;
			ps.Context = "Filter UI";

			// Fetch paths load the selected entries with the pack fields and every nested
			// collection that the copy loops below walk, so those loops read them from the result.
			ps.FetchAttributes = new PathsCollection(Step.All);
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sipSchetPack, SCHET_PACK.siaPackNamePrefix));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sipSchetPack, SCHET_PACK.siaPackName));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sipSchetPack, SCHET_PACK.siaDISP));

			// StepAs steps use the entity names in szslEnt, ssEnt and suEnt for the Z_SL, case and
			// service levels.
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetZSls, new StepAs(szslEnt), Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, new StepAs(ssEnt), Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetUsls, new StepAs(suEnt), Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetKslps, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetConss, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.silSchetKsgKpg, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.silSchetKsgKpg, SCHET_KSG_KPG.sicSchetSlKoefs, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.silSchetOnkSls, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.silSchetOnkSls, SCHET_ONK_SL.sicSchetBDiags, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.silSchetOnkSls, SCHET_ONK_SL.sicSchetBProts, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.silSchetOnkSls, SCHET_ONK_SL.sicSchetOnkUsls, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.silSchetOnkSls, SCHET_ONK_SL.sicSchetOnkUsls, SCHET_ONK_USL.sicSchetLekPrs, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicLekPrSls, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicLekPrSls, SCHET_LEK_PR_SL.sicLekDoseSls, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetUsls, SCHET_USL.silSchetOnkUsls, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetUsls, SCHET_USL.silSchetOnkSls, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetUsls, SCHET_USL.silSchetOnkSls, SCHET_ONK_SL.sicSchetBDiags, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetUsls, SCHET_USL.silSchetOnkSls, SCHET_ONK_SL.sicSchetBProts, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetUsls, SCHET_USL.sicSchetMedDevs, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetUsls, SCHET_USL.sicSchetMrUslNs, Step.All));
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetNazs, Step.All));
            ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetNaprs, Step.All));

			// Cases fetched as AKUZ.SCHET_SLUCH_116 also bring their Ls116 rows; the copy loop
			// reads these only when a source case is a SCHET_SLUCH_116.
			ps.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, new StepAs("AKUZ.SCHET_SLUCH_116"), SCHET_SLUCH_116.sicSchetLs116s, Step.All));

			// Hidden filter: only entries whose account has this account's LPU_MAIN and warranty
			// program can be listed.
			Criteria hc = new Criteria();
			hc.Add(
				new Criterion(
				    new Path(SCHET_ZAP.sipSchet, SCHET.sipLpuMain),
					new BaseObjectOperand((LPU_MAIN)Schet.Fields[SCHET.sipLpuMain].Value)
				)
			);
			hc.Add(
				new Criterion(
				    new Path(SCHET_ZAP.sipSchet, SCHET.sipWarrantyProgram),
					new BaseObjectOperand((WARRANTY_PROGRAM)Schet.Fields[SCHET.sipWarrantyProgram].Value)
				)
			);

			ps.HiddenFilterLexem = hc;

			// Preferred filter window on the source account's DateBegin, from this account's
			// DateBegin up to two months before its DateEnd. If DateEnd is less than two months
			// after DateBegin, the window is empty. Both casts need the dates to be set.
			Criteria pc = new Criteria();
			pc.Add(
				new Criterion(
					new Path(SCHET_ZAP.sipSchet, SCHET.siaDateBegin),
					new ConstOperand((DateTime)Schet.Fields[SCHET.siaDateBegin].Value),
					CriterionOperator.GreaterOrEqual
				)
			);
			pc.Add(
				new Criterion(
					new Path(SCHET_ZAP.sipSchet, SCHET.siaDateBegin),
					new ConstOperand(((DateTime)Schet.Fields[SCHET.siaDateEnd].Value).AddMonths(-2)),
					CriterionOperator.LessOrEqual
				)
			);
			ps.PreferedFilterLexem = pc;

			// The second argument and the return value come from OpenListProcess; a null result
			// leaves the account unchanged, otherwise the result is read as a QueryResult of
			// SCHET_ZAP.
			object obj = OpenListProcess.Run(ps, true);
			if (obj != null)
			{
				// i numbers the copied cases (IDCASE) and z the copied Z_SL rows. Both stay 0 for
				// a SCHET_116 account.
				int i = 0;
				int z = 0;
				if (!(Schet is SCHET_116))
				{
					i = GetMaxIDCASE();
					z = GetMaxZIDCASE();
				}

				// n becomes the next N_ZAP: one above the larger of the stored maximum and the
				// unsaved entries already in the list.
				int n = 1;				

				// получить максимальное заначение N_ZAP
				QueryValue q = new QueryValue();
				q.EntityName = "AKUZ.SCHET_ZAP";
				q.Condition = new Criterion(new Path(SCHET_ZAP.sipSchet), new BaseObjectOperand(Schet));
				q.Value = new Maximum(SCHET_ZAP.siaN_ZAP);
				// ReadUncommitted lets the maximum see rows that are not yet committed.
				q.IsolationLevel = IsolationLevel.ReadUncommitted;

				QueryValueResult r = q.Run();

				ChildList list = (ChildList)Schet.Fields[SCHET.sicSchetZapCorrs].Value;

				// New entries in the correction list are not in the database yet, so their numbers
				// count too. For example, stored max 7 and a new entry with 9 give n = 10; the
				// check below leaves it, since 7 < 10.
				foreach (SCHET_ZAP ii in list)
				{
					if (ii.IsNew && ii.N_ZAP.Value >= n) 
					    n = ii.N_ZAP.Value + 1;
				}

				// A non-int result, as when the account has no entries yet, leaves n unchanged.
				if (r[0, 0] is int && (int)r[0, 0] >= n)
					n = (int)r[0, 0] + 1;
				
				foreach (SCHET_ZAP item in (QueryResult)obj)
				{
					// Each selected entry is copied into the instance that the account's apartment
					// gives for its DataIndex, with all of its fields expanded.
					SCHET_ZAP zap = (SCHET_ZAP)Schet.Apartment.GetInstance(item.DataIndex, true);
					CopyFieldsFrom(zap, item, PathsCollection.Expand(zap.Description, new PathsCollection(Step.All)));

					Dictionary<Guid, SCHET_Z_SL> dict = null;

					// dict maps each source Z_SL id to its copy, so the copied cases can be linked
					// to the copied Z_SL and not to the source one.
					if (item.SchetZSls.Count > 0)
					{
						dict = new Dictionary<Guid, SCHET_Z_SL>();

						// Z_SL
						foreach (SCHET_Z_SL zSl in item.SchetZSls)
						{
							SCHET_Z_SL itm = (SCHET_Z_SL)Schet.Apartment.GetInstance(zSl.DataIndex, true);
							CopyFieldsFrom(itm, zSl, PathsCollection.Expand(itm.Description, new PathsCollection(Step.All)));
							if (!(Schet is SCHET_60))
							{
								// Z_SL copies get IDCASE numbers running on from GetMaxZIDCASE,
								// except in SCHET_60 accounts, where the copied value stays.
								itm.IDCASE.Value = z++;
							}
							zap.SchetZSls.Add(itm);
							dict[zSl.SchetZSlID.Value] = itm;
						}
					}

					// SLUCH
					foreach (SCHET_SLUCH sl in item.SchetSluchs)
					{
						SCHET_SLUCH s = (SCHET_SLUCH)Schet.Apartment.GetInstance(sl.DataIndex, true);
						CopyFieldsFrom(s, sl, PathsCollection.Expand(s.Description, new PathsCollection(Step.All)));

						// When the entry has no Z_SL rows, dict is null and the copied case keeps
						// whatever Z_SL link CopyFieldsFrom gave it.
						if (dict != null && sl.SchetZSl != null) {
							s.SchetZSl = dict[sl.SchetZSl.SchetZSlID.Value];
						}

						foreach (SCHET_USL usl in sl.SchetUsls)
						{
							SCHET_USL u = (SCHET_USL)Schet.Apartment.GetInstance(usl.DataIndex, true);
							CopyFieldsFrom(u, usl, PathsCollection.Expand(u.Description, new PathsCollection(Step.All)));

							// SchetOnkUsls
							if (usl.SchetOnkUsls != null)
							{
								// The single onk service reference of a service is copied and the
								// copy is linked in place of the source.
								SCHET_ONK_USL usls = (SCHET_ONK_USL)Schet.Apartment.GetInstance(usl.SchetOnkUsls.DataIndex, true);
								CopyFieldsFrom(usls, usl.SchetOnkUsls, PathsCollection.Expand(usls.Description, new PathsCollection(Step.All)));
								u.SchetOnkUsls = usls;
							}

							// SchetMedDevs
							foreach (SCHET_MED_DEV meddev in usl.SchetMedDevs)
							{
								SCHET_MED_DEV md = (SCHET_MED_DEV)Schet.Apartment.GetInstance(meddev.DataIndex, true);
								CopyFieldsFrom(md, meddev, PathsCollection.Expand(md.Description, new PathsCollection(Step.All)));
								u.SchetMedDevs.Add(md);
							}

							// SchetMrUslNs
							foreach (SCHET_MR_USL_N mr_usl_n in usl.SchetMrUslNs)
							{
								SCHET_MR_USL_N mr_usl_n__ = (SCHET_MR_USL_N)Schet.Apartment.GetInstance(mr_usl_n.DataIndex, true);
								CopyFieldsFrom(mr_usl_n__, mr_usl_n, PathsCollection.Expand(mr_usl_n__.Description, new PathsCollection(Step.All)));
								u.SchetMrUslNs.Add(mr_usl_n__);
							}
							
							// SchetOnkSls
							if (usl.SchetOnkSls != null)
							{
								SCHET_ONK_SL sl__ = (SCHET_ONK_SL)Schet.Apartment.GetInstance(usl.SchetOnkSls.DataIndex, true);
								CopyFieldsFrom(sl__, usl.SchetOnkSls, PathsCollection.Expand(sl__.Description, new PathsCollection(Step.All)));
								// The B_DIAG and B_PROT copies below are added through
								// u.SchetOnkSls, which now holds the copy, so the source
								// collections stay unchanged.
								u.SchetOnkSls = sl__;

								// SchetBDiag
								foreach (SCHET_B_DIAG item__ in usl.SchetOnkSls.SchetBDiags)
								{
									SCHET_B_DIAG item____ = (SCHET_B_DIAG)Schet.Apartment.GetInstance(item__.DataIndex, true);
									CopyFieldsFrom(item____, item__, PathsCollection.Expand(item____.Description, new PathsCollection(Step.All)));
									u.SchetOnkSls.SchetBDiags.Add(item____);
								}

								// SchetBProt
								foreach (SCHET_B_PROT item__ in usl.SchetOnkSls.SchetBProts)
								{
									SCHET_B_PROT item____ = (SCHET_B_PROT)Schet.Apartment.GetInstance(item__.DataIndex, true);
									CopyFieldsFrom(item____, item__, PathsCollection.Expand(item____.Description, new PathsCollection(Step.All)));
									u.SchetOnkSls.SchetBProts.Add(item____);
								}
							}

							s.SchetUsls.Add(u);
							// Error, TARIF and SUMV_USL are cleared on each service copy; the same
							// fields on cases and entries are marked as set at acceptance.
							u.Error.IsNull = true;
							u.TARIF.IsNull = true;
							u.SUMV_USL.IsNull = true;
						}

						// SchetKslps
						foreach (SCHET_KSLP kslp in sl.SchetKslps)
						{
							SCHET_KSLP kslp_ = (SCHET_KSLP)Schet.Apartment.GetInstance(kslp.DataIndex, true);
							CopyFieldsFrom(kslp_, kslp, PathsCollection.Expand(kslp_.Description, new PathsCollection(Step.All)));
							s.SchetKslps.Add(kslp_);
						}

						// SchetConss
						foreach (SCHET_CONS conss in sl.SchetConss)
						{
							SCHET_CONS c = (SCHET_CONS)Schet.Apartment.GetInstance(conss.DataIndex, true);
							CopyFieldsFrom(c, conss, PathsCollection.Expand(c.Description, new PathsCollection(Step.All)));
							s.SchetConss.Add(c);
						}

						// Ls116s
						SCHET_SLUCH_116 s116 = sl as SCHET_SLUCH_116;
						if (s116 != null) {
							// The case copy is cast to SCHET_SLUCH_116 only when its source is
							// one, so its Ls116 list can be filled.
							SCHET_SLUCH_116 s116_ = (SCHET_SLUCH_116)s;
							foreach (SCHET_LS_116 ls116 in s116.SchetLs116s) {
								SCHET_LS_116 ls__ = (SCHET_LS_116)Schet.Apartment.GetInstance(ls116.DataIndex, true);
								CopyFieldsFrom(ls__, ls116, PathsCollection.Expand(ls__.Description, new PathsCollection(Step.All)));
								s116_.SchetLs116s.Add(ls__);
							}
						}

						// SchetKsgKpg
						if (sl.SchetKsgKpg != null)
						{
							// The KSG/KPG copy replaces the source link, and its coefficient
							// copies are then added to the copy through s.SchetKsgKpg.
							SCHET_KSG_KPG ksg = (SCHET_KSG_KPG)Schet.Apartment.GetInstance(sl.SchetKsgKpg.DataIndex, true);
							CopyFieldsFrom(ksg, sl.SchetKsgKpg, PathsCollection.Expand(ksg.Description, new PathsCollection(Step.All)));
							s.SchetKsgKpg = ksg;

							// SchetSlKoefs
							foreach (SCHET_SL_KOEF koef in sl.SchetKsgKpg.SchetSlKoefs)
							{
								SCHET_SL_KOEF k = (SCHET_SL_KOEF)Schet.Apartment.GetInstance(koef.DataIndex, true);
								CopyFieldsFrom(k, koef, PathsCollection.Expand(k.Description, new PathsCollection(Step.All)));
								s.SchetKsgKpg.SchetSlKoefs.Add(k);
							}
						}

						//  SchetLekPrSls
						foreach (SCHET_LEK_PR_SL lek_pr_sl in sl.LekPrSls)
						{
							// Each medicine row is copied with its dose rows before it is added to
							// the case copy.
							SCHET_LEK_PR_SL lps = (SCHET_LEK_PR_SL)Schet.Apartment.GetInstance(lek_pr_sl.DataIndex, true);
							CopyFieldsFrom(lps, lek_pr_sl, PathsCollection.Expand(lps.Description, new PathsCollection(Step.All)));

							foreach (SCHET_LEK_DOSE_SL lek_sl in lek_pr_sl.LekDoseSls)
							{
								SCHET_LEK_DOSE_SL ls = (SCHET_LEK_DOSE_SL)Schet.Apartment.GetInstance(lek_sl.DataIndex, true);
								CopyFieldsFrom(ls, lek_sl, PathsCollection.Expand(ls.Description, new PathsCollection(Step.All)));
								lps.LekDoseSls.Add(ls);
							}
							
							s.LekPrSls.Add(lps);
						}

						// SchetOnkSls
						if (sl.SchetOnkSls != null)
						{
							// The case's onk record is copied with its B_DIAG, B_PROT and onk
							// service children, and each onk service with its LEK_PR rows, all
							// attached to the copies.
							SCHET_ONK_SL sl__ = (SCHET_ONK_SL)Schet.Apartment.GetInstance(sl.SchetOnkSls.DataIndex, true);
							CopyFieldsFrom(sl__, sl.SchetOnkSls, PathsCollection.Expand(sl__.Description, new PathsCollection(Step.All)));
							s.SchetOnkSls = sl__;

							// SchetBDiag
							foreach (SCHET_B_DIAG item__ in sl.SchetOnkSls.SchetBDiags)
							{
								SCHET_B_DIAG item____ = (SCHET_B_DIAG)Schet.Apartment.GetInstance(item__.DataIndex, true);
								CopyFieldsFrom(item____, item__, PathsCollection.Expand(item____.Description, new PathsCollection(Step.All)));
								s.SchetOnkSls.SchetBDiags.Add(item____);
							}

							// SchetBProt
							foreach (SCHET_B_PROT item__ in sl.SchetOnkSls.SchetBProts)
							{
								SCHET_B_PROT item____ = (SCHET_B_PROT)Schet.Apartment.GetInstance(item__.DataIndex, true);
								CopyFieldsFrom(item____, item__, PathsCollection.Expand(item____.Description, new PathsCollection(Step.All)));
								s.SchetOnkSls.SchetBProts.Add(item____);
							}

							// SCHET_ONK_USL
							foreach (SCHET_ONK_USL onk_usl in sl.SchetOnkSls.SchetOnkUsls)
							{
								SCHET_ONK_USL usl = (SCHET_ONK_USL)Schet.Apartment.GetInstance(onk_usl.DataIndex, true);
								CopyFieldsFrom(usl, onk_usl, PathsCollection.Expand(usl.Description, new PathsCollection(Step.All)));
								s.SchetOnkSls.SchetOnkUsls.Add(usl);

								// SchetLekPr
								foreach (SCHET_LEK_PR lek_pr in onk_usl.SchetLekPrs)
								{
									SCHET_LEK_PR lp = (SCHET_LEK_PR)Schet.Apartment.GetInstance(lek_pr.DataIndex, true);
									CopyFieldsFrom(lp, lek_pr, PathsCollection.Expand(lp.Description, new PathsCollection(Step.All)));
									usl.SchetLekPrs.Add(lp);
								}
							}
						}

						// SchetNazs
						if (sl.SchetNazs != null)
						{
							foreach (SCHET_NAZ naz in sl.SchetNazs)
							{
								SCHET_NAZ n__ = (SCHET_NAZ)Schet.Apartment.GetInstance(naz.DataIndex, true);
								CopyFieldsFrom(n__, naz, PathsCollection.Expand(n__.Description, new PathsCollection(Step.All)));
								s.SchetNazs.Add(n__);
							}
						}

                        // SchetNaprs
                        if (sl.SchetNaprs != null)
                        {
                            foreach (SCHET_NAPR napr in sl.SchetNaprs)
                            {
                                SCHET_NAPR n_ = (SCHET_NAPR)Schet.Apartment.GetInstance(napr.DataIndex, true);
                                CopyFieldsFrom(n_, napr, PathsCollection.Expand(n_.Description, new PathsCollection(Step.All)));
                                s.SchetNaprs.Add(n_);
                            }
                        }

						zap.SchetSluchs.Add(s);
						// SchetSluchCorr links the case copy back to the selected source case.
						s.SchetSluchCorr = sl;

						// значения, устанавливаемые при приеме
						s.SUMV.IsNull = true;
						s.SUMP.IsNull = true;
						s.TARIF.IsNull = true;

						// Case copies get IDCASE numbers running on from GetMaxIDCASE, except in
						// SCHET_60 accounts.
						if (!(Schet is SCHET_60))
						{
							s.IDCASE.Value = i++;
						}
					}

					// присоединить случай к коррекции
					list.Add(zap);
					zap.Fields[SCHET_ZAP.sipSchet].Value = Schet;

					// присоединить новый пакет к коррекции
					zap.SchetPack = (SCHET_PACK)PacksListView.SelectedObject;
					zap.SchetPack.DISP.Value = item.SchetPack.DISP.Value;
					zap.AmbulanceCard = item.AmbulanceCard;

					// значения, устанавливаемые при приеме
					zap.Error.IsNull = true;

					// значения, устанавливаемые в зависимости от версии протокола
					if (Schet is SCHET_82 || Schet is SCHET_03 || Schet is SCHET_116)
					{
						zap.N_ZAP.Value = n++;
					}
					else if (!(Schet is SCHET_60))
					{
						zap.ID_PAC.Value = zap.SchetZapID.Value.ToString();
						zap.N_ZAP.Value = n++;
					}

					// PR_NOV is set to 1 on every entry added here.
					zap.PR_NOV.Value = 1;
				}

				// The form is marked dirty and asked for more data before the correction list
				// redraws, so the list shows the added entries.
				SetDirty();
				NeedMoreData();

				CorrListView.RefreshData();
			}
		}
	}
}
