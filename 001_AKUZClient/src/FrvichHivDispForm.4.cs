/*
 * Handlers for the form's child list views let the user open or add records that belong to the
 * FrvichHivDisp object, and Dispose releases the form's component container. Open and add handlers
 * never edit the live data directly. Open clones the selected row, while add clones the whole
 * parent and appends a new child to that clone. The copy is handed to OpenFormProcess, and the
 * result of Run is looked up by the process itself. Only a result of the expected type is merged
 * back with overwrite, after which the form is marked dirty and the affected controls are
 * refreshed.
 */
using System.Collections;
using AKUZ.Entities;
using PriteTra.Expression;
using VCLib.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Type;

namespace AKUZ.Client
{
    public partial class FrvichHivDispForm : AKUZDataForm
    {
        /// <summary>
        /// Expects a selected row: a null SelectedObject passes the explicit cast but makes the
        /// Clone call below throw, and a row of another type fails the cast itself.
        /// </summary>
        private void DispChekupsDbcListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRVICH_HIV_DISP_CHEKUP originalObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP_CHEKUP) DispChekupsDbcListView.SelectedObject;
            // Editing a clone leaves the listed row unchanged until the edit form returns a
            // result, so dropping the result needs no undo step.
            AKUZ.Entities.FRVICH_HIV_DISP_CHEKUP editedObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP_CHEKUP) originalObject.Clone();

            VCLib.Common.Process process;
            // Rows flagged as new are opened with the two-argument Create; stored rows also get
            // the "UpdateContext" string as a third argument.
            if (originalObject.IsNewObj.Value)
            {
                process = OpenFormProcess.Create(editedObject, true);
            }
            else
            {
                process = OpenFormProcess.Create(editedObject, true, "UpdateContext");
            }
            // Run returns a Hashtable keyed by the process; the as cast gives null when that entry
            // is missing or is not a checkup, and null here means nothing is written back.
            editedObject = process.Run()[process] as AKUZ.Entities.FRVICH_HIV_DISP_CHEKUP;

            if (editedObject != null)
            {
                // Overwrite copies the edited values onto the instance the list already holds, so
                // the list keeps the same object reference and only its contents change.
                originalObject.MergeFrom(editedObject, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                // Flags the form as changed; nothing in this handler saves the row itself.
                this.SetDirty();

                // Refresh comes after the merge so the list shows the merged values rather than
                // the old ones.
                DispChekupsDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Same clone, open, merge and refresh sequence as the checkup handler, applied to the
        /// hospital list.
        /// </summary>
        private void DispHospsDbcListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRVICH_HIV_DISP_HOSP originalObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP_HOSP) DispHospsDbcListView.SelectedObject;
            AKUZ.Entities.FRVICH_HIV_DISP_HOSP editedObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP_HOSP) originalObject.Clone();

            VCLib.Common.Process process;
            if (originalObject.IsNewObj.Value)
            {
                process = OpenFormProcess.Create(editedObject, true);
            }
            else
            {
                process = OpenFormProcess.Create(editedObject, true, "UpdateContext");
            }
            // A null result leaves the selected row exactly as it was before the edit form opened.
            editedObject = process.Run()[process] as AKUZ.Entities.FRVICH_HIV_DISP_HOSP;

            if (editedObject != null)
            {
                originalObject.MergeFrom(editedObject, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();

                DispHospsDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Same sequence as the checkup handler, applied to the visits list.
        /// </summary>
        private void DispVisitsDbcListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRVICH_HIV_DISP_VISIT originalObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP_VISIT) DispVisitsDbcListView.SelectedObject;
            AKUZ.Entities.FRVICH_HIV_DISP_VISIT editedObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP_VISIT) originalObject.Clone();

            VCLib.Common.Process process;
            if (originalObject.IsNewObj.Value)
            {
                process = OpenFormProcess.Create(editedObject, true);
            }
            else
            {
                process = OpenFormProcess.Create(editedObject, true, "UpdateContext");
            }
            editedObject = process.Run()[process] as AKUZ.Entities.FRVICH_HIV_DISP_VISIT;

            if (editedObject != null)
            {
                originalObject.MergeFrom(editedObject, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();

                DispVisitsDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Same sequence as the checkup handler, applied to the exams list.
        /// </summary>
        private void DispExamsDbcListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRVICH_HIV_DISP_EXAM originalObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP_EXAM) DispExamsDbcListView.SelectedObject;
            AKUZ.Entities.FRVICH_HIV_DISP_EXAM editedObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP_EXAM) originalObject.Clone();

            VCLib.Common.Process process;
            if (originalObject.IsNewObj.Value)
            {
                process = OpenFormProcess.Create(editedObject, true);
            }
            else
            {
                process = OpenFormProcess.Create(editedObject, true, "UpdateContext");
            }
            editedObject = process.Run()[process] as AKUZ.Entities.FRVICH_HIV_DISP_EXAM;

            if (editedObject != null)
            {
                originalObject.MergeFrom(editedObject, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();

                DispExamsDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Same sequence as the checkup handler, applied to the stages list.
        /// </summary>
        private void DispStagesDbcListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRVICH_HIV_DISP_STAGE originalObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP_STAGE) DispStagesDbcListView.SelectedObject;
            AKUZ.Entities.FRVICH_HIV_DISP_STAGE editedObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP_STAGE) originalObject.Clone();

            VCLib.Common.Process process;
            if (originalObject.IsNewObj.Value)
            {
                process = OpenFormProcess.Create(editedObject, true);
            }
            else
            {
                process = OpenFormProcess.Create(editedObject, true, "UpdateContext");
            }
            editedObject = process.Run()[process] as AKUZ.Entities.FRVICH_HIV_DISP_STAGE;

            if (editedObject != null)
            {
                originalObject.MergeFrom(editedObject, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();

                DispStagesDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Adding works on a clone of the entire parent record, so a dropped result needs no
        /// cleanup of the live object.
        /// </summary>
        private void DispChemosDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRVICH_HIV_DISP dispFormEditedObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP) FrvichHivDisp.Clone();

            // AddNewChild runs on the clone's collection, so the live FrvichHivDisp gains the new
            // child only if the merge below runs.
            AKUZ.Entities.FRVICH_HIV_DISP_CHEMO newChemo = 
                (AKUZ.Entities.FRVICH_HIV_DISP_CHEMO) dispFormEditedObject.FrvichHivDispChemos.AddNewChild();

            // A newly created child is opened with the two-argument Create, as unsaved rows are in
            // the open handlers.
            VCLib.Common.Process process = OpenFormProcess.Create(newChemo, true);
            Hashtable results = process.Run();
            // Uses is rather than as because the returned object is not used; what gets merged is
            // the cloned parent whose collection holds newChemo.
            if (results[process] is AKUZ.Entities.FRVICH_HIV_DISP_CHEMO)
            {
                // Merging the whole cloned parent with Overwrite carries the new child into the
                // live object, and also writes back the clone's other values, which were copied
                // when the handler started.
                FrvichHivDisp.MergeFrom(dispFormEditedObject, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                // Refreshing after the merge makes the new row appear in the list.
                DispChemosDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Same clone-parent, add-child, open and merge sequence as the chemo handler, for
        /// checkups.
        /// </summary>
        private void DispChekupsDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRVICH_HIV_DISP dispFormEditedObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP) FrvichHivDisp.Clone();

            AKUZ.Entities.FRVICH_HIV_DISP_CHEKUP newChekup=
                (AKUZ.Entities.FRVICH_HIV_DISP_CHEKUP) dispFormEditedObject.FrvichHivDispChekups.AddNewChild();

            VCLib.Common.Process process = OpenFormProcess.Create(newChekup, true);
            // If the result is not a checkup, the cloned parent and its new child are simply
            // dropped.
            Hashtable results = process.Run();
            if (results[process] is AKUZ.Entities.FRVICH_HIV_DISP_CHEKUP)
            {
                FrvichHivDisp.MergeFrom(dispFormEditedObject, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                DispChekupsDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Same sequence as the chemo add handler, for visits.
        /// </summary>
        private void DispVisitsDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRVICH_HIV_DISP dispFormEditedObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP) FrvichHivDisp.Clone();

            AKUZ.Entities.FRVICH_HIV_DISP_VISIT newVisit = 
                (AKUZ.Entities.FRVICH_HIV_DISP_VISIT) dispFormEditedObject.FrvichHivDispVisits.AddNewChild();

            VCLib.Common.Process process = OpenFormProcess.Create(newVisit, true);
            Hashtable results = process.Run();
            if (results[process] is AKUZ.Entities.FRVICH_HIV_DISP_VISIT)
            {
                FrvichHivDisp.MergeFrom(dispFormEditedObject, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                DispVisitsDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Same sequence as the chemo add handler, for exams.
        /// </summary>
        private void DispExamsDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRVICH_HIV_DISP dispFormEditedObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP) FrvichHivDisp.Clone();

            AKUZ.Entities.FRVICH_HIV_DISP_EXAM newExam = 
                (AKUZ.Entities.FRVICH_HIV_DISP_EXAM) dispFormEditedObject.FrvichHivDispExams.AddNewChild();

            VCLib.Common.Process process = OpenFormProcess.Create(newExam, true);
            Hashtable results = process.Run();
            if (results[process] is AKUZ.Entities.FRVICH_HIV_DISP_EXAM)
            {
                FrvichHivDisp.MergeFrom(dispFormEditedObject, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                DispExamsDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Same sequence as the chemo add handler, for stages.
        /// </summary>
        private void DispStagesDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRVICH_HIV_DISP dispFormEditedObject = 
                (AKUZ.Entities.FRVICH_HIV_DISP) FrvichHivDisp.Clone();
            
            AKUZ.Entities.FRVICH_HIV_DISP_STAGE newStage = 
                (AKUZ.Entities.FRVICH_HIV_DISP_STAGE) dispFormEditedObject.FrvichHivDispStages.AddNewChild();

            VCLib.Common.Process process = OpenFormProcess.Create(newStage, true);
            Hashtable results = process.Run();
            if (results[process] is AKUZ.Entities.FRVICH_HIV_DISP_STAGE)
            {
                FrvichHivDisp.MergeFrom(dispFormEditedObject, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                DispStagesDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Follows the other open handlers, with one more refresh at the end.
        /// </summary>
        private void DispDiseasesDbcListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRVICH_HIV_DISP_DESEASE originalObject =
                (AKUZ.Entities.FRVICH_HIV_DISP_DESEASE) DispDiseasesDbcListView.SelectedObject;
            AKUZ.Entities.FRVICH_HIV_DISP_DESEASE editedObject =
                (AKUZ.Entities.FRVICH_HIV_DISP_DESEASE) originalObject.Clone();

            VCLib.Common.Process process;
            // New rows open without the context argument, stored rows with "UpdateContext", as in
            // the other open handlers.
            if (originalObject.IsNewObj.Value)
            {
                process = OpenFormProcess.Create(editedObject, true);
            }
            else
            {
                process = OpenFormProcess.Create(editedObject, true, "UpdateContext");
                
            }
            editedObject = process.Run()[process] as AKUZ.Entities.FRVICH_HIV_DISP_DESEASE;

            if (editedObject != null)
            {
                originalObject.MergeFrom(editedObject, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();

                DispDiseasesDbcListView.RefreshData();
                // DeseaseDbcTextBox is refreshed too, so after a disease edit both the list and
                // this text box re-read their data.
                DeseaseDbcTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Follows the chemo add handler, plus the extra text box refresh.
        /// </summary>
        private void DispDiseasesDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRVICH_HIV_DISP dispFormEditedObject =
                (AKUZ.Entities.FRVICH_HIV_DISP)FrvichHivDisp.Clone();

            AKUZ.Entities.FRVICH_HIV_DISP_DESEASE newDesease =
                (AKUZ.Entities.FRVICH_HIV_DISP_DESEASE)dispFormEditedObject.FrvichHivDispDeseases.AddNewChild();

            VCLib.Common.Process process = OpenFormProcess.Create(newDesease, true);
            Hashtable results = process.Run();
            // Only a disease result triggers the merge; any other value leaves FrvichHivDisp
            // without the new child.
            if (results[process] is AKUZ.Entities.FRVICH_HIV_DISP_DESEASE)
            {
                FrvichHivDisp.MergeFrom(dispFormEditedObject, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                DispDiseasesDbcListView.RefreshData();
                // As in the disease open handler, the text box re-reads its data after the list.
                DeseaseDbcTextBox.RefreshData();
            }
        }

        /// <summary>
        /// With disposing true, which marks an explicit Dispose call, the component container is
        /// released; the base call runs in both cases.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The null check skips disposal when no component container was created.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Called after the container is released so the base class can free its own resources
            // last.
            base.Dispose( disposing );
        }
    }
}
