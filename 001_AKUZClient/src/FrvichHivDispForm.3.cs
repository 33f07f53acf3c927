/*
 * Event handlers for the form that edits one FrvichHivDisp record and its child collections:
 * visits, checkups, hospital stays, chemo courses, exams, stages, diseases and conclusions. Picker
 * buttons open a single-select list through OpenListProcess and copy the chosen row's code into a
 * tool-strip text box, which the chemo load then reads. Import buttons open a multi-select list
 * filtered to the patient's ambulance card and append one new child per chosen row. Delete
 * handlers remove a child only when its IsNewObj flag is set and the user confirms. Edit handlers
 * work on a clone and merge it back only when the form returns an object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Common.DX;
using static PriteTra.UI.Configuration;
using PriteTra.UI.Common.Transformers;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Options;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;
using VCLib.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.WinForms.Controls;
using VCLib.SDProcessing;

using EHR.Entities;
using VCLib.Crypto;
using PriteTra.Expression;
using Recipe.Common;
using PriteTra.Client;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class FrvichHivDispForm : AKUZDataForm
	{
		/// <summary>
		/// Loads one chemo course by running a named process and adds it to the record. Both
		/// tool-strip boxes must be non-empty, or a warning is shown and nothing runs. Their text
		/// is passed on as typed, so no date parsing happens here.
		/// </summary>
		private void ReadDispChemoToolStripButton_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(ChemoBeginDateToolStripTextBox.Text))
			{
				MessageBox.Show("Дата обследования не может быть пустой.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (string.IsNullOrEmpty(ChemoChemoCourseIdToolStripTextBox.Text))
			{
				MessageBox.Show("Идентификатор обследования не может быть пустым.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The process is keyed by the registry number and card number of the current record
			// plus the two tool-strip values.
			Process rp				= new Process("LoadFRVICHHivDispChemoProcess");
			rp.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
			rp.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
			rp.SetParameterValue("BeginDate", ChemoBeginDateToolStripTextBox.Text);
			rp.SetParameterValue("ChemoCourseId", ChemoChemoCourseIdToolStripTextBox.Text);
			ProcessOutput po		= rp.Run();
			// A non-null "error" entry in the output means the load failed. Its text is shown and
			// the collection is left unchanged.
			string error			= po["error"] as string;
			if (error != null)
			{
				MessageBox.Show(error, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The course is read from the output under the process itself. A missing result, or
			// one of another type, leaves the collection and the list untouched and shows no
			// message.
			FRVICH_HIV_DISP_CHEMO frvichHivDispChemo	= po[rp] as FRVICH_HIV_DISP_CHEMO;
			if (frvichHivDispChemo != null)
			{
				// A course that matches on begin date and course code is removed and the method
				// returns at once, so the fresh copy is not added. A second load of the same
				// course therefore takes it out of the collection rather than adding a duplicate.
				foreach (FRVICH_HIV_DISP_CHEMO fhd in FrvichHivDisp.FrvichHivDispChemos)
				{
					if (fhd.BeginDate.Value == frvichHivDispChemo.BeginDate.Value && fhd.ChemoId.EhrRusID.Value == frvichHivDispChemo.ChemoId.EhrRusID.Value)
					{
						// Changing the collection inside the foreach is tolerated only because the
						// return after the refresh ends the loop before the enumerator moves again.
						FrvichHivDisp.FrvichHivDispChemos.Remove(fhd);
						// SetDirty is called on this removal path only. The add path below
						// refreshes the list without marking the form dirty.
						SetDirty();
						DispChemosDbcListView.RefreshData();
						return;
					}
				}
				// AddChild attaches the loaded object itself, so the process result becomes a
				// child of this record.
				FrvichHivDisp.FrvichHivDispChemos.AddChild(frvichHivDispChemo);
				DispChemosDbcListView.RefreshData();
			}
		}

		/// <summary>
		/// A conclusion can be removed only while IsNewObj is true, and only after a Yes answer.
		/// Any other record gets an error message and stays in the list. The event arguments are
		/// not touched, and every OnDel handler below follows the same pattern.
		/// </summary>
		private void FrvichHivDispConcsDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			// The selected row is cast directly, so the handler expects the list view to have a
			// selection of this type when the delete event fires.
			FRVICH_HIV_DISP_CONC frvichHivDispConc = (FRVICH_HIV_DISP_CONC)DispConcsDbcListView.SelectedObject;

			if (frvichHivDispConc.IsNewObj.Value)
			{
				if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					// Like the other delete handlers, this removal does not call SetDirty, unlike
					// the chemo load and the edit handlers.
					FrvichHivDisp.FrvichHivDispConcs.Remove(frvichHivDispConc);
					DispConcsDbcListView.RefreshData();
				}
			}
			else
			{
				MessageBox.Show("Удаление записи запрещено.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Opens the EHR_RUS_NSL675 reference list as a single-select picker, with a filter bar and
		/// without saving list state, fetching only IdEHR. A cancelled pick returns null and leaves
		/// the text box as it was.
		/// </summary>
		private void SelectExamTypeIdToolStripButton_Click(object sender, EventArgs e)
		{
			StandardListFormParameters param		= new StandardListFormParameters();
			param.Entity							= "EHR.EHR_RUS_NSL675";
			param.SaveListState						= false;
			param.MultiSelect						= false;
			param.ShowFilterBar						= true;
			param.FetchAttributes					= new PathsCollection();
			param.FetchAttributes.Add(new Path(EHR_RUS_NSL675.siaIdEHR));

			object result							= OpenListProcess.Run(param, true);
			if (result != null)
			{
				QueryResult list					= (QueryResult)result;
				// MultiSelect is off, so only the first row of the result is used. Its IdEHR is
				// written as text.
				EHR_RUS_NSL675 _result				= (EHR_RUS_NSL675)list[0];
				ExamExamTypeIdToolStripTextBox.Text	= _result.IdEHR.Value.ToString();
			}
		}

		/// <summary>
		/// Same picker pattern as the exam type, here for the EHR_RUS_HVV355 visit-type list.
		/// </summary>
		private void SelectVisitTypeIdToolStripButton_Click(object sender, EventArgs e)
		{
			StandardListFormParameters param		= new StandardListFormParameters();
			param.Entity							= "EHR.EHR_RUS_HVV355";
			param.SaveListState						= false;
			param.MultiSelect						= false;
			param.ShowFilterBar						= true;
			param.FetchAttributes					= new PathsCollection();
			param.FetchAttributes.Add(new Path(EHR_RUS_HVV355.siaIdEHR));

			object result							= OpenListProcess.Run(param, true);
			if (result != null)
			{
				QueryResult list					= (QueryResult)result;
				EHR_RUS_HVV355 _result				= (EHR_RUS_HVV355)list[0];
				VisitTypeIdToolStripTextBox.Text	= _result.IdEHR.Value.ToString();
			}
		}

		/// <summary>
		/// Same picker pattern, over workers. It fetches SNILS instead of an IdEHR.
		/// </summary>
		private void SelectVisitPersonIdToolStripButton_Click(object sender, EventArgs e)
		{
			StandardListFormParameters param			= new StandardListFormParameters();
			param.Entity								= "AKUZ.WORKER";
			param.SaveListState							= false;
			param.MultiSelect							= false;
			param.ShowFilterBar							= true;
			param.FetchAttributes						= new PathsCollection();
			param.FetchAttributes.Add(new Path(WORKER.siaSnils));

			object result								= OpenListProcess.Run(param, true);
			if (result != null)
			{
				QueryResult list						= (QueryResult)result;
				WORKER _result							= (WORKER)list[0];
				// The SNILS is stripped of hyphens and spaces before display. For example,
				// "123-456-789 01" becomes "12345678901", the same form the visit import stores.
				VisitPersonIdToolStripTextBox.Text		= _result.Snils.Value.Replace("-", string.Empty).Replace(" ", string.Empty);
			}
		}

		/// <summary>
		/// Same picker pattern, for the EHR_RUS_TU3A16QEIB checkup list.
		/// </summary>
		private void SelectCheckupIdToolStripButton_Click(object sender, EventArgs e)
		{
			StandardListFormParameters param		= new StandardListFormParameters();
			param.Entity							= "EHR.EHR_RUS_TU3A16QEIB";
			param.SaveListState						= false;
			param.MultiSelect						= false;
			param.ShowFilterBar						= true;
			param.FetchAttributes					= new PathsCollection();
			param.FetchAttributes.Add(new Path(EHR_RUS_TU3A16QEIB.siaIdEHR));

			object result							= OpenListProcess.Run(param, true);
			if (result != null)
			{
				QueryResult list						= (QueryResult)result;
				EHR_RUS_TU3A16QEIB _result				= (EHR_RUS_TU3A16QEIB)list[0];
				CheckupCheckupIdToolStripTextBox.Text	= _result.IdEHR.Value.ToString();
			}
		}

		/// <summary>
		/// Same picker pattern, for the EHR_RUS_CTHKPE910O list. It fills the course id box that
		/// ReadDispChemoToolStripButton_Click requires.
		/// </summary>
		private void SelectChemoCourseIdToolStripButton_Click(object sender, EventArgs e)
		{
			StandardListFormParameters param		= new StandardListFormParameters();
			param.Entity							= "EHR.EHR_RUS_CTHKPE910O";
			param.SaveListState						= false;
			param.MultiSelect						= false;
			param.ShowFilterBar						= true;
			param.FetchAttributes					= new PathsCollection();
			param.FetchAttributes.Add(new Path(EHR_RUS_CTHKPE910O.siaIdEHR));

			object result							= OpenListProcess.Run(param, true);
			if (result != null)
			{
				QueryResult list						= (QueryResult)result;
				EHR_RUS_CTHKPE910O _result				= (EHR_RUS_CTHKPE910O)list[0];
				ChemoChemoCourseIdToolStripTextBox.Text	= _result.IdEHR.Value.ToString();
			}
		}

		/// <summary>
		/// Lists visits whose ambulance event belongs to the patient's ambulance card, applied as a
		/// hidden filter, with multi-select on. The visit date and the post worker's SNILS are
		/// fetched up front because both are read for every chosen row.
		/// </summary>
		private void FindVisitsInDBToolStripButton_Click(object sender, EventArgs e)
		{
			StandardListFormParameters param			= new StandardListFormParameters();
			param.Entity								= "AKUZ.VISIT";
			param.SaveListState							= false;
			param.MultiSelect							= true;
			param.ShowFilterBar							= true;
			Criteria criteria							= new Criteria();
			criteria.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(FrvichHivDisp.FrvichRegistrationRecord.FrvichPatient.AmbulanceCard, null)));
			param.HiddenFilterLexem						= criteria;
			param.FetchAttributes						= new PathsCollection();
			param.FetchAttributes.Add(new Path(VISIT.siaVisitDate));
			param.FetchAttributes.Add(new Path(VISIT.sipPost, POST.sipWorker, WORKER.siaSnils));

			object result								= OpenListProcess.Run(param, true);
			if (result != null)
			{
				QueryResult list						= (QueryResult)result;

				// The HVV355 row with IdEHR 3 is fetched once, before the loop. The same object is
				// then set as TypeId on every imported visit.
				EHR_RUS_HVV355 hvv						= (EHR_RUS_HVV355)VCLibDataObject.GetObject("EHR.EHR_RUS_HVV355", new Criterion(EHR_RUS_HVV355.siaIdEHR, new ConstOperand(3)));
				foreach (VISIT visit in list)
				{
					// Each chosen visit becomes a new child whose planned and actual dates are
					// both the visit date. Existing visits are not checked, so importing the same
					// visit twice adds it twice.
					FRVICH_HIV_DISP_VISIT fhdVis		= (FRVICH_HIV_DISP_VISIT)FrvichHivDisp.FrvichHivDispVisits.AddNewChild();
					fhdVis.PlanDate.Value				= visit.VisitDate.Value;
					fhdVis.FactDate.Value				= visit.VisitDate.Value;
					fhdVis.PersonId.Value				= visit.Post.Worker.Snils.Value.Replace("-", string.Empty).Replace(" ", string.Empty);
					fhdVis.TypeId						= hvv;
				}

				DispVisitsDbcListView.RefreshData();
			}
		}

		/// <summary>
		/// Resolves the stored MoId to its MDR308 reference row by oid and shows that row in the
		/// link box. A null MoId does nothing.
		/// </summary>
		private void FindMoIdPanel_Click(object sender, EventArgs e)
		{
			if (!FrvichHivDisp.MoId.IsNull)
			{
				FrvichHivDisp.MoIdAsMdr308				= (EHR_RUS_MDR308)VCLibDataObject.GetObject("EHR.EHR_RUS_MDR308", new Criterion(EHR_RUS_MDR308.siaoid, new ConstOperand(FrvichHivDisp.MoId.Value)));
				MoIdAsMdr308VCLibLinkBox.RefreshData();
			}
		}

		/// <summary>
		/// Resolves the stored PersonId to a worker through GetWORKERBySNILS and shows it in the
		/// link box. A null PersonId does nothing.
		/// </summary>
		private void FindPersonIdPanel_Click(object sender, EventArgs e)
		{
			if (!FrvichHivDisp.PersonId.IsNull)
			{
				FrvichHivDisp.PersonIdAsWorker	= WORKER.GetWORKERBySNILS(FrvichHivDisp.PersonId.Value);
				PersonIdAsWorkerVCLibLinkBox.RefreshData();
			}
		}

		/// <summary>
		/// Works in the reverse direction of FindMoIdPanel_Click: once a row is picked in the link
		/// box, its oid is copied back into MoId. If the link box is cleared, MoId keeps its old
		/// value.
		/// </summary>
		private void MoIdAsMdr308VCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (FrvichHivDisp.MoIdAsMdr308 != null)
			{
				FrvichHivDisp.MoId.Value				= FrvichHivDisp.MoIdAsMdr308.oid.Value;
				MoIdDbcTextBox.RefreshData();
			}
		}

		/// <summary>
		/// Copies the linked worker back into PersonId. If the link box is cleared, PersonId keeps
		/// its previous value.
		/// </summary>
		private void PersonIdAsWorkerVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (FrvichHivDisp.PersonIdAsWorker != null)
			{
				string personId					= FrvichHivDisp.PersonIdAsWorker.Snils.Value;
				// The linked worker's SNILS is reduced to digits before it is stored, matching the
				// form used by the visit import. A null SNILS is stored as null.
				personId						= personId?.Replace(" ", string.Empty).Replace("-", string.Empty);
				FrvichHivDisp.PersonId.Value	= personId;
				PersonIdDbcTextBox.RefreshData();
			}
		}

		/// <summary>
		/// Lists diagnostics records for the patient's ambulance card. It fetches the decision enum
		/// id and the posting date, since both are read for each chosen row.
		/// </summary>
		private void FindFGToolStripButton_Click(object sender, EventArgs e)
		{
			StandardListFormParameters param			= new StandardListFormParameters();
			param.Entity								= "AKUZ.PRG_DIAGNOSTICS";
			param.SaveListState							= false;
			param.MultiSelect							= true;
			param.ShowFilterBar							= true;
			Criteria criteria							= new Criteria();
			criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), new BaseObjectOperand(FrvichHivDisp.FrvichRegistrationRecord.FrvichPatient.AmbulanceCard, null)));
			param.HiddenFilterLexem						= criteria;
			param.FetchAttributes						= new PathsCollection();
			param.FetchAttributes.Add(new Path(PRG_DIAGNOSTICS.sipPrgDecision, ENUMS.siaEnumID));
			param.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));

			object result								= OpenListProcess.Run(param, true);
			if (result != null)
			{
				QueryResult list						= (QueryResult)result;

				// The TU3A16QEIB row with IdEHR 1 is looked up once and set as CheckupId on every
				// imported checkup.
				EHR_RUS_TU3A16QEIB tu3					= (EHR_RUS_TU3A16QEIB)VCLibDataObject.GetObject("EHR.EHR_RUS_TU3A16QEIB", new Criterion(EHR_RUS_TU3A16QEIB.siaIdEHR, new ConstOperand(1)));
				foreach (PRG_DIAGNOSTICS prgDiag in list)
				{
					// The checkup date is taken from the diagnostics record's posting date. As
					// with visits, rows already present are not checked.
					FRVICH_HIV_DISP_CHEKUP frvichHivDispCheckup	= (FRVICH_HIV_DISP_CHEKUP)FrvichHivDisp.FrvichHivDispChekups.AddNewChild();
					frvichHivDispCheckup.CheckupDate.Value		= prgDiag.PostingDate.Value;
					// Decision enum ids 30002 and 30003 give Result 1, and any other id gives
					// Result 2. For example, 30003 gives 1 and 30001 gives 2.
					if (prgDiag.PrgDecision.EnumID.Value == 30002 || prgDiag.PrgDecision.EnumID.Value == 30003)
					{
						frvichHivDispCheckup.Result.Value		= 1;
					}
					else
					{
						frvichHivDispCheckup.Result.Value		= 2;
					}
					frvichHivDispCheckup.CheckupId				= tu3;
				}

				DispChekupsDbcListView.RefreshData();
			}
		}

		/// <summary>
		/// Lists hospital movement results for the patient's ambulance card. It fetches admission
		/// and discharge times, the MKB code, and the MDR308 oid reached through post, division,
		/// branch and main LPU, so each stay can be filled in without more loads.
		/// </summary>
		private void FindHospToolStripButton_Click(object sender, EventArgs e)
		{
			StandardListFormParameters param			= new StandardListFormParameters();
			param.Entity								= "AKUZ.MOVEMENT_RESULT";
			param.SaveListState							= false;
			param.MultiSelect							= true;
			param.ShowFilterBar							= true;
			Criteria criteria							= new Criteria();
			criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), new BaseObjectOperand(FrvichHivDisp.FrvichRegistrationRecord.FrvichPatient.AmbulanceCard, null)));
			param.HiddenFilterLexem						= criteria;
			param.FetchAttributes						= new PathsCollection();
			param.FetchAttributes.Add(new Path(MOVEMENT_RESULT.siaTimeIn));
			param.FetchAttributes.Add(new Path(MOVEMENT_RESULT.siaTimeOut));
			param.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
			param.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));

			object result								= OpenListProcess.Run(param, true);
			if (result != null)
			{
				QueryResult list						= (QueryResult)result;
				foreach (MOVEMENT_RESULT movRes in list)
				{
					FRVICH_HIV_DISP_HOSP fhdh			= (FRVICH_HIV_DISP_HOSP)FrvichHivDisp.FrvichHivDispHosps.AddNewChild();
					// TimeIn and TimeOut become the stay's begin and end dates, and the MKB code
					// becomes FinalMkb.
					fhdh.BeginDate.Value				= movRes.TimeIn.Value;
					fhdh.EndDate.Value					= movRes.TimeOut.Value;
					fhdh.FinalMkb.Value					= movRes.MKBCode.Value;
					// MoOid is set only when the main LPU has a linked MDR308 row with a non-null
					// oid. Otherwise it keeps the new child's default.
					if (movRes.Post.Division.Branch.LpuMain.EhrRusMdr308 != null && !movRes.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.IsNull)
					{
						fhdh.MoOid.Value				= movRes.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.Value;
					}
				}

				DispHospsDbcListView.RefreshData();
			}
		}

		/// <summary>
		/// Resolves the death disease MKB code to its MDR308 MKB row through GetObjectByMKBCode and
		/// shows it. A null code does nothing.
		/// </summary>
		private void DeathDeseasePanel_MouseClick(object sender, MouseEventArgs e)
		{
			if (!FrvichHivDisp.DeathDesease.IsNull)
			{
				FrvichHivDisp.DeathDeseaseAsMkb308	= EHR_RUS_MKB308.GetObjectByMKBCode(FrvichHivDisp.DeathDesease.Value);
				DeathDeseaseAsMkb308VCLibLinkBox.RefreshData();
			}
		}

		private void FindDeseasePanel_MouseClick(object sender, MouseEventArgs e)
		{
			// Unlike the death disease handler, this one tests the disease field through
			// GetAttribute and reads it as a string before resolving it by MKB code.
			if (FrvichHivDisp.GetAttribute(FRVICH_HIV_DISP.siaDesease) != null)
			{
				FrvichHivDisp.DeseaseAsMkb308		= EHR_RUS_MKB308.GetObjectByMKBCode(FrvichHivDisp.GetAttributeAsString(FRVICH_HIV_DISP.siaDesease));
				DeseaseAsMkb308VCLibLinkBox.RefreshData();
			}
		}

		/// <summary>
		/// The new hospital stay is added to a clone of the whole record and edited there, so
		/// cancelling the form leaves the real record untouched. Only when the form returns a
		/// FRVICH_HIV_DISP_HOSP is the clone merged into FrvichHivDisp and the form marked dirty.
		/// </summary>
		private void DispHospsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			FRVICH_HIV_DISP tmpFHD					= (FRVICH_HIV_DISP)FrvichHivDisp.Clone();

			Process rp								= OpenFormProcess.Create(tmpFHD.FrvichHivDispHosps.AddNewChild(), true);
			ProcessOutput output					= rp.Run();
			if (output[rp] is FRVICH_HIV_DISP_HOSP)
			{
				FrvichHivDisp.MergeFrom(tmpFHD);
				SetDirty();
				DispHospsDbcListView.RefreshData();
			}
		}

		/// <summary>
		/// Same delete rule as for conclusions: only a new chemo course can be removed, and only
		/// after confirmation.
		/// </summary>
		private void DispChemosDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			FRVICH_HIV_DISP_CHEMO frvichHivDispChemo	= (FRVICH_HIV_DISP_CHEMO)DispChemosDbcListView.SelectedObject;

			if (frvichHivDispChemo.IsNewObj.Value)
			{
				if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					FrvichHivDisp.FrvichHivDispChemos.Remove(frvichHivDispChemo);
					DispChemosDbcListView.RefreshData();
				}
			}
			else
			{
				MessageBox.Show("Удаление записи запрещено.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same delete rule, applied to checkups.
		/// </summary>
		private void DispChekupsDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			FRVICH_HIV_DISP_CHEKUP frvichHivDispChekup	= (FRVICH_HIV_DISP_CHEKUP)DispChekupsDbcListView.SelectedObject;

			if (frvichHivDispChekup.IsNewObj.Value)
			{
				if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					FrvichHivDisp.FrvichHivDispChekups.Remove(frvichHivDispChekup);
					DispChekupsDbcListView.RefreshData();
				}
			}
			else
			{
				MessageBox.Show("Удаление записи запрещено.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same delete rule, applied to hospital stays.
		/// </summary>
		private void DispHospsDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			FRVICH_HIV_DISP_HOSP frvichHivDispHosp	= (FRVICH_HIV_DISP_HOSP)DispHospsDbcListView.SelectedObject;

			if (frvichHivDispHosp.IsNewObj.Value)
			{
				if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					FrvichHivDisp.FrvichHivDispHosps.Remove(frvichHivDispHosp);
					DispHospsDbcListView.RefreshData();
				}
			}
			else
			{
				MessageBox.Show("Удаление записи запрещено.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same delete rule, applied to visits.
		/// </summary>
		private void DispVisitsDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			FRVICH_HIV_DISP_VISIT frvichHivDispVisit	= (FRVICH_HIV_DISP_VISIT)DispVisitsDbcListView.SelectedObject;

			if (frvichHivDispVisit.IsNewObj.Value)
			{
				if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					FrvichHivDisp.FrvichHivDispVisits.Remove(frvichHivDispVisit);
					DispVisitsDbcListView.RefreshData();
				}
			}
			else
			{
				MessageBox.Show("Удаление записи запрещено.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same delete rule, applied to exams.
		/// </summary>
		private void DispExamsDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			FRVICH_HIV_DISP_EXAM frvichHivDispExam	= (FRVICH_HIV_DISP_EXAM)DispExamsDbcListView.SelectedObject;

			if (frvichHivDispExam.IsNewObj.Value)
			{
				if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					FrvichHivDisp.FrvichHivDispExams.Remove(frvichHivDispExam);
					DispExamsDbcListView.RefreshData();
				}
			}
			else
			{
				MessageBox.Show("Удаление записи запрещено.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same delete rule, applied to stages.
		/// </summary>
		private void DispStagesDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			FRVICH_HIV_DISP_STAGE frvichHivDispStage= (FRVICH_HIV_DISP_STAGE)DispStagesDbcListView.SelectedObject;

			if (frvichHivDispStage.IsNewObj.Value)
			{
				if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					FrvichHivDisp.FrvichHivDispStages.Remove(frvichHivDispStage);
					DispStagesDbcListView.RefreshData();
				}
			}
			else
			{
				MessageBox.Show("Удаление записи запрещено.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same delete rule, applied to diseases.
		/// </summary>
		private void DispDiseasesDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			FRVICH_HIV_DISP_DESEASE frvichHivDispDesease	= (FRVICH_HIV_DISP_DESEASE)DispDiseasesDbcListView.SelectedObject;

			if (frvichHivDispDesease.IsNewObj.Value)
			{
				if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					FrvichHivDisp.FrvichHivDispDeseases.Remove(frvichHivDispDesease);
					DispDiseasesDbcListView.RefreshData();
					// Besides the list, DeseaseDbcTextBox is also refreshed, so it is redrawn from
					// the record after the removal.
					DeseaseDbcTextBox.RefreshData();
				}
			}
			else
			{
				MessageBox.Show("Удаление записи запрещено.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Edits a clone of the selected course, so a cancelled form changes nothing. A new course
		/// opens in the default mode and an existing one opens with "UpdateContext".
		/// </summary>
		private void DispChemosDbcListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			FRVICH_HIV_DISP_CHEMO frvichHivDispChemo	= (FRVICH_HIV_DISP_CHEMO)DispChemosDbcListView.SelectedObject;
			FRVICH_HIV_DISP_CHEMO tmpDispChemo			= (FRVICH_HIV_DISP_CHEMO)frvichHivDispChemo.Clone();
			Process rp									= frvichHivDispChemo.IsNewObj.Value ? OpenFormProcess.Create(tmpDispChemo, true) : OpenFormProcess.Create(tmpDispChemo, true, "UpdateContext");
			// The edited course is read back from the output under the process. Any other result
			// type gives null and skips the merge.
			tmpDispChemo								= rp.Run()[rp] as FRVICH_HIV_DISP_CHEMO;
			if (tmpDispChemo != null)
			{
				// The edits are merged into the original course object, so the list keeps the same
				// instance. The form is then marked dirty.
				frvichHivDispChemo.MergeFrom(tmpDispChemo);
				SetDirty();
				DispChemosDbcListView.RefreshData();
			}
		}
	}
}
