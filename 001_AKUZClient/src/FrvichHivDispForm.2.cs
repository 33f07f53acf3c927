/*
 * Fetches child entries of the record FrvichHivDisp from named server processes and folds them
 * into its Deseases, Stages, Concs, Exams, Visits, Hosps, Chekups and Chemos collections, then
 * refreshes the matching list views. Every process gets the RegistryNumber of
 * FrvichRegistrationRecord and the CardNumber of FrvichHivDisp, so both must be reachable before
 * any handler runs. The Read handlers fetch one entry by key values typed into toolbar boxes and
 * toggle it: an entry already held with the same key is removed, otherwise the fetched one is
 * added. The Refresh handlers empty a whole collection and refill it from the server. The two Conc
 * list view handlers edit a clone in a form and merge it back only when the form hands back an
 * object.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;
using System.Windows.Forms;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    public partial class FrvichHivDispForm : AKUZDataForm
    {
        /// <summary>
        /// Fetches one disease entry for the date typed in DeseaseDeseaseToolStripTextBox and
        /// toggles it in FrvichHivDispDeseases. Only emptiness is checked here; the text goes to
        /// the process exactly as typed, unparsed.
        /// </summary>
        private void ReadDispDeseaseToolStripButton_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(DeseaseDeseaseToolStripTextBox.Text))
            {
                Process loadProc = new Process("LoadFRVICHHivDispDeseaseProcess");
                loadProc.SetParameterValue("DeseaseDate", DeseaseDeseaseToolStripTextBox.Text);
				loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
				loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
                ProcessOutput output = loadProc.Run();
                // A non-null string under "error" makes the handler warn and stop before the
                // result is looked at, so the collection stays as it was. The Read handlers check
                // the "error" key, while the Refresh handlers check "message".
                var message = output["error"] as string;
                if (message != null) //Сообщение об ошибке
                {
                    MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The result is stored under the process object itself as key. If it is absent or
                // of another type, the cast yields null and the handler ends without any message.
                AKUZ.Entities.FRVICH_HIV_DISP_DESEASE entity = output[loadProc] as AKUZ.Entities.FRVICH_HIV_DISP_DESEASE;
                if (entity != null)
                {
					// The match uses DeseaseDate alone. If an entry with the same date is already
					// held, the click removes it and the fetched copy is dropped. A second click
					// then finds no match and adds the fetched entry, so repeated clicks alternate
					// between removing and adding.
					foreach(AKUZ.Entities.FRVICH_HIV_DISP_DESEASE entityItem in FrvichHivDisp.FrvichHivDispDeseases)
					{
						if(entityItem.DeseaseDate.Value == entity.DeseaseDate.Value){
							// The return right after Remove ends the loop at once, so enumeration
							// never continues over the changed collection. It also means at most
							// one entry with that date is removed per click.
							FrvichHivDisp.FrvichHivDispDeseases.Remove(entityItem);
							SetDirty();
							DispDiseasesDbcListView.RefreshData();
							// DeseaseDbcTextBox is refreshed along with the list view, here and in
							// RefreshDispDeseaseToolStripButton_Click, whenever
							// FrvichHivDispDeseases changes.
							DeseaseDbcTextBox.RefreshData();
							return;
						}
					}
					// Reached only when no held entry shares the fetched date.
					FrvichHivDisp.FrvichHivDispDeseases.AddChild(entity);
					DispDiseasesDbcListView.RefreshData();
					DeseaseDbcTextBox.RefreshData();
                }
            }
            else
            {
                // With an empty date, no process is run and the collection is left unchanged.
                MessageBox.Show("Дата заболевания не может быть пустой." , "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Replaces all of FrvichHivDispStages with what LoadFRVICHHivDispStagesProcess returns.
        /// The other Refresh handlers below follow the same steps for their own collection and list
        /// view.
        /// </summary>
        private void RefreshDispStagesToolStripButton_Click(object sender, EventArgs e)
        {
            // The collection is cleared before the process runs. If the process returns no list or
            // an empty one, the collection stays empty.
            FrvichHivDisp.FrvichHivDispStages.RemoveAll();
            Process loadProc = new Process("LoadFRVICHHivDispStagesProcess");
			loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
			loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
            ProcessOutput output = loadProc.Run();
            // For a null or empty list, neither SetDirty nor RefreshData is called, so the list
            // view can still show the rows that were just cleared.
            var dispStages = output[loadProc] as List<AKUZ.Entities.FRVICH_HIV_DISP_STAGE>;
            if (dispStages != null && dispStages.Count > 0)
            {
                foreach (AKUZ.Entities.FRVICH_HIV_DISP_STAGE entity in dispStages)
					FrvichHivDisp.FrvichHivDispStages.AddChild(entity);
				// SetDirty is called once, after every returned entity has been added.
				SetDirty();
                DispStagesDbcListView.RefreshData();
           }
            // This check runs whether or not entities came back, so a warning can appear together
            // with newly loaded rows.
            var message = output["message"] as string;
            if (message != null) //Сообщение об ошибке
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same clear-and-reload steps as the stage refresh, applied to FrvichHivDispConcs and
        /// DispConcsDbcListView.
        /// </summary>
        private void RefreshDispConcsToolStripButton_Click(object sender, EventArgs e)
        {
            // Cleared before the load, so a failed or empty load leaves no Concs behind.
            FrvichHivDisp.FrvichHivDispConcs.RemoveAll();
            Process loadProc = new Process("LoadFRVICHHivDispConcsProcess");
			loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
			loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
            ProcessOutput output = loadProc.Run();
            var dispConcs = output[loadProc] as List<AKUZ.Entities.FRVICH_HIV_DISP_CONC>;
            if (dispConcs != null && dispConcs.Count > 0)
            {
                foreach (AKUZ.Entities.FRVICH_HIV_DISP_CONC entity in dispConcs)
					FrvichHivDisp.FrvichHivDispConcs.AddChild(entity);
				SetDirty();
                DispConcsDbcListView.RefreshData();
           }
            var message = output["message"] as string;
            if (message != null) //Сообщение об ошибке
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same clear-and-reload steps, applied to FrvichHivDispExams with
        /// LoadFRVICHHivDispExamsProcess.
        /// </summary>
        private void RefreshDispExamsToolStripButton_Click(object sender, EventArgs e)
        {
            FrvichHivDisp.FrvichHivDispExams.RemoveAll();
            Process loadProc = new Process("LoadFRVICHHivDispExamsProcess");
			loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
			loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
            ProcessOutput output = loadProc.Run();
            // A null or empty result leaves the exams cleared, without SetDirty and without a list
            // refresh.
            var dispExams = output[loadProc] as List<AKUZ.Entities.FRVICH_HIV_DISP_EXAM>;
            if (dispExams != null && dispExams.Count > 0)
            {
                foreach (AKUZ.Entities.FRVICH_HIV_DISP_EXAM entity in dispExams)
					FrvichHivDisp.FrvichHivDispExams.AddChild(entity);
				SetDirty();
                DispExamsDbcListView.RefreshData();
           }
            var message = output["message"] as string;
            if (message != null) //Сообщение об ошибке
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same clear-and-reload steps, applied to FrvichHivDispVisits with
        /// LoadFRVICHHivDispVisitsProcess.
        /// </summary>
        private void RefreshDispVisitsToolStripButton_Click(object sender, EventArgs e)
        {
            FrvichHivDisp.FrvichHivDispVisits.RemoveAll();
            Process loadProc = new Process("LoadFRVICHHivDispVisitsProcess");
			loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
			loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
            ProcessOutput output = loadProc.Run();
            // A null or empty result leaves the visits cleared, without SetDirty and without a
            // list refresh.
            var dispVisits = output[loadProc] as List<AKUZ.Entities.FRVICH_HIV_DISP_VISIT>;
            if (dispVisits != null && dispVisits.Count > 0)
            {
                foreach (AKUZ.Entities.FRVICH_HIV_DISP_VISIT entity in dispVisits)
					FrvichHivDisp.FrvichHivDispVisits.AddChild(entity);
				SetDirty();
                DispVisitsDbcListView.RefreshData();
           }
            var message = output["message"] as string;
            if (message != null) //Сообщение об ошибке
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same clear-and-reload steps, applied to FrvichHivDispHosps with
        /// LoadFRVICHHivDispHospsProcess.
        /// </summary>
        private void RefreshDispHospsToolStripButton_Click(object sender, EventArgs e)
        {
            FrvichHivDisp.FrvichHivDispHosps.RemoveAll();
            Process loadProc = new Process("LoadFRVICHHivDispHospsProcess");
			loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
			loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
            ProcessOutput output = loadProc.Run();
            // A null or empty result leaves the hosps cleared, without SetDirty and without a list
            // refresh.
            var dispHosps = output[loadProc] as List<AKUZ.Entities.FRVICH_HIV_DISP_HOSP>;
            if (dispHosps != null && dispHosps.Count > 0)
            {
                foreach (AKUZ.Entities.FRVICH_HIV_DISP_HOSP entity in dispHosps)
					FrvichHivDisp.FrvichHivDispHosps.AddChild(entity);
				SetDirty();
                DispHospsDbcListView.RefreshData();
           }
            var message = output["message"] as string;
            if (message != null) //Сообщение об ошибке
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same clear-and-reload steps for FrvichHivDispChekups, loaded through
        /// LoadFRVICHHivDispCheckupsProcess and shown in DispChekupsDbcListView.
        /// </summary>
        private void RefreshDispCheckupsToolStripButton_Click(object sender, EventArgs e)
        {
            FrvichHivDisp.FrvichHivDispChekups.RemoveAll();
            Process loadProc = new Process("LoadFRVICHHivDispCheckupsProcess");
			loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
			loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
            ProcessOutput output = loadProc.Run();
            // A null or empty result leaves the checkups cleared, without SetDirty and without a
            // list refresh.
            var dispCheckups = output[loadProc] as List<AKUZ.Entities.FRVICH_HIV_DISP_CHEKUP>;
            if (dispCheckups != null && dispCheckups.Count > 0)
            {
                foreach (AKUZ.Entities.FRVICH_HIV_DISP_CHEKUP entity in dispCheckups)
					FrvichHivDisp.FrvichHivDispChekups.AddChild(entity);
				SetDirty();
                DispChekupsDbcListView.RefreshData();
           }
            var message = output["message"] as string;
            if (message != null) //Сообщение об ошибке
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same clear-and-reload steps, applied to FrvichHivDispChemos with
        /// LoadFRVICHHivDispChemosProcess.
        /// </summary>
        private void RefreshDispChemosToolStripButton_Click(object sender, EventArgs e)
        {
            FrvichHivDisp.FrvichHivDispChemos.RemoveAll();
            Process loadProc = new Process("LoadFRVICHHivDispChemosProcess");
			loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
			loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
            ProcessOutput output = loadProc.Run();
            // A null or empty result leaves the chemos cleared, without SetDirty and without a
            // list refresh.
            var dispChemos = output[loadProc] as List<AKUZ.Entities.FRVICH_HIV_DISP_CHEMO>;
            if (dispChemos != null && dispChemos.Count > 0)
            {
                foreach (AKUZ.Entities.FRVICH_HIV_DISP_CHEMO entity in dispChemos)
					FrvichHivDisp.FrvichHivDispChemos.AddChild(entity);
				SetDirty();
                DispChemosDbcListView.RefreshData();
           }
            var message = output["message"] as string;
            if (message != null) //Сообщение об ошибке
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same clear-and-reload steps for FrvichHivDispDeseases. Unlike the other Refresh
        /// handlers, it also refreshes DeseaseDbcTextBox.
        /// </summary>
        private void RefreshDispDeseaseToolStripButton_Click(object sender, EventArgs e)
        {
            FrvichHivDisp.FrvichHivDispDeseases.RemoveAll();
            Process loadProc = new Process("LoadFRVICHHivDispDeseasesProcess");
			loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
			loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
            ProcessOutput output = loadProc.Run();
            // A null or empty result leaves the diseases cleared, and neither the list view nor
            // DeseaseDbcTextBox is refreshed.
            var dispDiseases = output[loadProc] as List<AKUZ.Entities.FRVICH_HIV_DISP_DESEASE>;
            if (dispDiseases != null && dispDiseases.Count > 0)
            {
                foreach (AKUZ.Entities.FRVICH_HIV_DISP_DESEASE entity in dispDiseases)
					FrvichHivDisp.FrvichHivDispDeseases.AddChild(entity);
				SetDirty();
                DispDiseasesDbcListView.RefreshData();
				DeseaseDbcTextBox.RefreshData();
           }
            var message = output["message"] as string;
            if (message != null) //Сообщение об ошибке
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Adds a new Conc through a form. The new child is created on a clone of the whole
        /// FrvichHivDisp, not on the live record.
        /// </summary>
        private void FrvichHivDispConcsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			AKUZ.Entities.FRVICH_HIV_DISP frvichHivDispClone = (AKUZ.Entities.FRVICH_HIV_DISP)FrvichHivDisp.Clone();
			// AddNewChild runs on the clone's collection, so the new Conc exists only in the
			// clone. If the form returns nothing, the clone is simply dropped and FrvichHivDisp
			// never gets an empty child.
			Process openFormProc = OpenFormProcess.Create(frvichHivDispClone.FrvichHivDispConcs.AddNewChild(), true);
			// The form's result is read under the process key. A null, or an object of another
			// type, is treated as no result and leaves everything unchanged.
			AKUZ.Entities.FRVICH_HIV_DISP_CONC frvichHivDispConc = openFormProc.Run()[openFormProc] as AKUZ.Entities.FRVICH_HIV_DISP_CONC;
			if (frvichHivDispConc != null)
			{
				// Only on a result is the clone, now carrying the new Conc, merged back into
				// FrvichHivDisp. The form marks itself dirty only after that merge.
				FrvichHivDisp.MergeFrom(frvichHivDispClone);
				SetDirty();
				DispConcsDbcListView.RefreshData();
			}
		}
		/// <summary>
		/// Opens the selected Conc for editing. SelectedObject is cast directly, so this expects a
		/// selected row of type FRVICH_HIV_DISP_CONC.
		/// </summary>
		private void FrvichHivDispConcsDbcListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			AKUZ.Entities.FRVICH_HIV_DISP_CONC frvichHivDispConc = (AKUZ.Entities.FRVICH_HIV_DISP_CONC)DispConcsDbcListView.SelectedObject;
			// The form edits a clone, so the row in the list stays untouched until a result is
			// merged back.
			AKUZ.Entities.FRVICH_HIV_DISP_CONC frvichHivDispConcClone = (AKUZ.Entities.FRVICH_HIV_DISP_CONC)frvichHivDispConc.Clone();
			Process openFormProc;
			// Entries with IsNewObj set open with the two-argument Create. All others also pass
			// "UpdateContext".
			if (frvichHivDispConc.IsNewObj.Value)
				openFormProc = OpenFormProcess.Create(frvichHivDispConcClone, true);
			else
				openFormProc = OpenFormProcess.Create(frvichHivDispConcClone, true, "UpdateContext");
			// The clone variable is reused for the result. A null result skips the merge, so the
			// original entry keeps its values.
			frvichHivDispConcClone = openFormProc.Run()[openFormProc] as AKUZ.Entities.FRVICH_HIV_DISP_CONC;
			if (frvichHivDispConcClone != null)
			{
				frvichHivDispConc.MergeFrom(frvichHivDispConcClone);
				SetDirty();
				DispConcsDbcListView.RefreshData();
			}
		}

        /// <summary>
        /// Fetches one stage entry for the date typed in StageStageDateToolStripTextBox and toggles
        /// it in FrvichHivDispStages, with the same steps as the disease read.
        /// </summary>
        private void ReadDispStageToolStripButton_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(StageStageDateToolStripTextBox.Text))
            {
                Process loadProc = new Process("LoadFRVICHHivDispStageProcess");
                loadProc.SetParameterValue("StageDate", StageStageDateToolStripTextBox.Text);
				loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
				loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
                ProcessOutput output = loadProc.Run();
                // An "error" string ends the handler with a warning, before the result is read.
                var message = output["error"] as string;
                if (message != null) //Сообщение об ошибке
                {
                    MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                AKUZ.Entities.FRVICH_HIV_DISP_STAGE entity = output[loadProc] as AKUZ.Entities.FRVICH_HIV_DISP_STAGE;
                if (entity != null)
                {
					// The match uses StageDate alone. A held stage with the same date is removed
					// instead of being replaced by the fetched one.
					foreach(AKUZ.Entities.FRVICH_HIV_DISP_STAGE entityItem in FrvichHivDisp.FrvichHivDispStages)
					{
						if(entityItem.StageDate.Value == entity.StageDate.Value){
							FrvichHivDisp.FrvichHivDispStages.Remove(entityItem);
							SetDirty();
							DispStagesDbcListView.RefreshData();
							return;
						}
					}
					// Reached only when no held stage shares the fetched date.
					FrvichHivDisp.FrvichHivDispStages.AddChild(entity);
					DispStagesDbcListView.RefreshData();
                }
            }
            else
            {
                MessageBox.Show("Дата заболевания не может быть пустой." , "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fetches one Conc by begin date and code and toggles it in FrvichHivDispConcs.
        /// </summary>
        private void ReadDispConcToolStripButton_Click(object sender, EventArgs e)
        {
            // The inputs are checked in order. The first empty box stops the handler with its own
            // warning, so the code box is reported only after a date is present.
            if (string.IsNullOrEmpty(ConcBeginDateToolStripTextBox.Text))
            {
                MessageBox.Show("Дата установления диагноза не может быть пустой.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(ConcDeseaseToolStripTextBox.Text))
            {
                MessageBox.Show("Код МКБ не может быть пустым.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Process loadProc = new Process("LoadFRVICHHivDispConcProcess");
			loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
			loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
            loadProc.SetParameterValue("BeginDate", ConcBeginDateToolStripTextBox.Text);
            loadProc.SetParameterValue("Desease", ConcDeseaseToolStripTextBox.Text);
            ProcessOutput output = loadProc.Run();
            // An "error" string ends the handler with a warning, and no entry is added or removed.
            var message = output["error"] as string;
            if (message != null) //Сообщение об ошибке
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AKUZ.Entities.FRVICH_HIV_DISP_CONC entity = output[loadProc] as AKUZ.Entities.FRVICH_HIV_DISP_CONC;
            if (entity != null)
            {
				foreach(AKUZ.Entities.FRVICH_HIV_DISP_CONC entityItem in FrvichHivDisp.FrvichHivDispConcs)
				{
					// The key has two parts, BeginDate and ConcDesease. A held Conc with the same
					// date but a different code does not match, so the fetched one is added beside
					// it. Only an entry equal on both values is removed.
					if(entityItem.BeginDate.Value == entity.BeginDate.Value && entityItem.ConcDesease.Value == entity.ConcDesease.Value){
						FrvichHivDisp.FrvichHivDispConcs.Remove(entityItem);
						SetDirty();
						DispConcsDbcListView.RefreshData();
						return;
					}
				}
				// Reached only when no held Conc equals the fetched one on both key values.
				FrvichHivDisp.FrvichHivDispConcs.AddChild(entity);
				DispConcsDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Fetches one exam by date and exam type id and toggles it in FrvichHivDispExams.
        /// </summary>
        private void ReadDispExamToolStripButton_Click(object sender, EventArgs e)
        {
            // As in the Conc read, the date is checked first and the type id second; the first
            // empty box stops the handler.
            if (string.IsNullOrEmpty(ExamExamDateToolStripTextBox.Text))
            {
                MessageBox.Show("Дата лабораторного исследования не может быть пустой.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(ExamExamTypeIdToolStripTextBox.Text))
            {
                MessageBox.Show("Код лабораторного исследования не может быть пустым.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Process loadProc = new Process("LoadFRVICHHivDispExamProcess");
			loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
			loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
            loadProc.SetParameterValue("ExamDate", ExamExamDateToolStripTextBox.Text);
            loadProc.SetParameterValue("ExamTypeId", ExamExamTypeIdToolStripTextBox.Text);
            ProcessOutput output = loadProc.Run();
            // An "error" string ends the handler with a warning, before the result is read.
            var message = output["error"] as string;
            if (message != null) //Сообщение об ошибке
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AKUZ.Entities.FRVICH_HIV_DISP_EXAM entity = output[loadProc] as AKUZ.Entities.FRVICH_HIV_DISP_EXAM;
            if (entity != null)
            {
				foreach(AKUZ.Entities.FRVICH_HIV_DISP_EXAM entityItem in FrvichHivDisp.FrvichHivDispExams)
				{
					// ExamTypeId is compared through its EhrRusID value, not as an object. Two
					// separate type objects that carry the same id therefore count as a match.
					if(entityItem.ExamDate.Value == entity.ExamDate.Value && entityItem.ExamTypeId.EhrRusID.Value == entity.ExamTypeId.EhrRusID.Value){
						FrvichHivDisp.FrvichHivDispExams.Remove(entityItem);
						SetDirty();
						DispExamsDbcListView.RefreshData();
						return;
					}
				}
				// Reached only when no held exam matches on both date and type id.
				FrvichHivDisp.FrvichHivDispExams.AddChild(entity);
				DispExamsDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Fetches one visit by planned date, type id and person id and toggles it in
        /// FrvichHivDispVisits.
        /// </summary>
        private void ReadDispVisitToolStripButton_Click(object sender, EventArgs e)
        {
            // The three boxes are checked in order: plan date, then type, then person id. Only the
            // first empty one is reported.
            if (string.IsNullOrEmpty(VisitPlanDateToolStripTextBox.Text))
            {
                MessageBox.Show("Дата посещения по плану не может быть пустой.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(VisitTypeIdToolStripTextBox.Text))
            {
                MessageBox.Show("Тип посещения не может быть пустым.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(VisitPersonIdToolStripTextBox.Text))
            {
                MessageBox.Show("СНИЛС врача не может быть пустым.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Process loadProc = new Process("LoadFRVICHHivDispVisitProcess");
			loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
			loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
            loadProc.SetParameterValue("PlanDate", VisitPlanDateToolStripTextBox.Text);
            loadProc.SetParameterValue("TypeId", VisitTypeIdToolStripTextBox.Text);
            loadProc.SetParameterValue("PersonId", VisitPersonIdToolStripTextBox.Text);
            ProcessOutput output = loadProc.Run();
            // An "error" string ends the handler with a warning, and the visits stay as they were.
            var message = output["error"] as string;
            if (message != null) //Сообщение об ошибке
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AKUZ.Entities.FRVICH_HIV_DISP_VISIT entity = output[loadProc] as AKUZ.Entities.FRVICH_HIV_DISP_VISIT;
            if (entity != null)
            {
				foreach(AKUZ.Entities.FRVICH_HIV_DISP_VISIT entityItem in FrvichHivDisp.FrvichHivDispVisits)
				{
					// The key has three parts. Example: a held visit with the same PlanDate and
					// TypeId but another PersonId does not match, so the fetched visit is added
					// next to it. Only a match on all three values removes the held entry.
					if(entityItem.PlanDate.Value == entity.PlanDate.Value && entityItem.TypeId.EhrRusID.Value == entity.TypeId.EhrRusID.Value && entityItem.PersonId.Value == entity.PersonId.Value){
						FrvichHivDisp.FrvichHivDispVisits.Remove(entityItem);
						SetDirty();
						DispVisitsDbcListView.RefreshData();
						return;
					}
				}
				// Reached only when no held visit matches on all three key values.
				FrvichHivDisp.FrvichHivDispVisits.AddChild(entity);
				DispVisitsDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Fetches one hosp by begin date and toggles it in FrvichHivDispHosps.
        /// </summary>
        private void ReadDispHospToolStripButton_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(HospBeginDateToolStripTextBox.Text))
            {
                Process loadProc = new Process("LoadFRVICHHivDispHospProcess");
				loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
				loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
                loadProc.SetParameterValue("BeginDate", HospBeginDateToolStripTextBox.Text);
                ProcessOutput output = loadProc.Run();
                // An "error" string ends the handler with a warning, and the hosps stay as they
                // were.
                var message = output["error"] as string;
                if (message != null) //Сообщение об ошибке
                {
                    MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                AKUZ.Entities.FRVICH_HIV_DISP_HOSP entity = output[loadProc] as AKUZ.Entities.FRVICH_HIV_DISP_HOSP;
                if (entity != null)
                {
					foreach(AKUZ.Entities.FRVICH_HIV_DISP_HOSP entityItem in FrvichHivDisp.FrvichHivDispHosps)
					{
						// The match uses BeginDate alone, so this button never keeps two hosps
						// with the same begin date. A read for a date that is already held removes
						// that entry instead.
						if(entityItem.BeginDate.Value == entity.BeginDate.Value){
							FrvichHivDisp.FrvichHivDispHosps.Remove(entityItem);
							SetDirty();
							DispHospsDbcListView.RefreshData();
							return;
						}
					}
					// Reached only when no held hosp shares the fetched begin date.
					FrvichHivDisp.FrvichHivDispHosps.AddChild(entity);
					DispHospsDbcListView.RefreshData();
                }
            }
            else
            {
                // With an empty begin date, no process is run.
                MessageBox.Show("Дата постановки диагноза не может быть пустой." , "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fetches one checkup by date and checkup id and toggles it in FrvichHivDispChekups.
        /// </summary>
        private void ReadDispCheckupToolStripButton_Click(object sender, EventArgs e)
        {
            // The date is checked before the id; the first empty box stops the handler with its
            // own warning.
            if (string.IsNullOrEmpty(CheckupCheckupDateToolStripTextBox.Text))
            {
                MessageBox.Show("Дата обследования не может быть пустой.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(CheckupCheckupIdToolStripTextBox.Text))
            {
                MessageBox.Show("Идентификатор обследования не может быть пустым.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Process loadProc = new Process("LoadFRVICHHivDispCheckupProcess");
			loadProc.SetParameterValue("RegistryNumber", FrvichHivDisp.FrvichRegistrationRecord.RegistryNumber.Value);
			loadProc.SetParameterValue("CardNumber", FrvichHivDisp.CardNumber.Value);
            loadProc.SetParameterValue("CheckupDate", CheckupCheckupDateToolStripTextBox.Text);
            loadProc.SetParameterValue("CheckupId", CheckupCheckupIdToolStripTextBox.Text);
            ProcessOutput output = loadProc.Run();
            // An "error" string ends the handler with a warning, before the result is read.
            var message = output["error"] as string;
            if (message != null) //Сообщение об ошибке
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AKUZ.Entities.FRVICH_HIV_DISP_CHEKUP entity = output[loadProc] as AKUZ.Entities.FRVICH_HIV_DISP_CHEKUP;
            if (entity != null)
            {
				foreach(AKUZ.Entities.FRVICH_HIV_DISP_CHEKUP entityItem in FrvichHivDisp.FrvichHivDispChekups)
				{
					// The key is CheckupDate plus the EhrRusID value of CheckupId. A held checkup
					// is removed only when both values are equal.
					if(entityItem.CheckupDate.Value == entity.CheckupDate.Value && entityItem.CheckupId.EhrRusID.Value == entity.CheckupId.EhrRusID.Value){
						FrvichHivDisp.FrvichHivDispChekups.Remove(entityItem);
						SetDirty();
						DispChekupsDbcListView.RefreshData();
						return;
					}
				}
				// Reached only when no held checkup matches on both key values.
				FrvichHivDisp.FrvichHivDispChekups.AddChild(entity);
				DispChekupsDbcListView.RefreshData();
            }
        }
    }
}
