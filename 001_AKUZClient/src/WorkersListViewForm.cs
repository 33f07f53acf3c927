/*
 * Shows a filtered, name-sorted list of the individual valuations reached from an exam request
 * result and lets the user edit, delete or add exam conclusions from it. The form's Context string
 * selects the filter. RefreshData writes it to the label and then calls RefreshListView, which
 * walks every group valuation and every individual valuation and keeps those matching the filter.
 * Double-click and the Insert key run an IVPeriodicalInputResultForm process on a clone and merge
 * the returned object back into the bound data. The Delete key removes a whole result or a single
 * linker. Every change calls SetDirty before the list is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Client.Data;
using PriteTra.Client.Remoting;
using PriteTra.Client.Services;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls.ComplexControls;
using PriteTra.Expression;
using PriteTra.MetaInfo;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Client;
using PriteTra.Client.Data.Projections;
using PriteTra.Client.EndUserDebug;
using OBSC.Common;
using VCLib.Common;
using VCLib.WinForms.Controls;
using PriteTra.Controls.SimpleControls;

namespace AKUZ.Client
{
    /// <summary>
    /// Data form bound to an EXAM_REQUEST_RESULT; its behaviour depends on the Context value set by
    /// whoever opens it.
    /// </summary>
    public class WorkersListViewForm : AKUZDataForm
    {
        public override string Caption
        {
            get { return "Списочный состав работников"; }
        }

        /// <summary>
        /// Typed view of the bound object; the cast throws if DataObjectAtPath holds some other
        /// type.
        /// </summary>
        private AKUZ.Entities.EXAM_REQUEST_RESULT ExamRequestResult
        {
            get { return (AKUZ.Entities.EXAM_REQUEST_RESULT)base.DataObjectAtPath; }
        }

        public WorkersListViewForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {

        }

        /// <summary>
        /// Extends the base attribute set with three paths that run from the result through the
        /// request, its group valuations and their individual valuations. They end at FIO, at the
        /// sex enum code and at IsFinished of the individual exam result; FIO and IsFinished are
        /// read by RefreshListView.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection attributes = base.GetRequiredAttributes(context);

            attributes.Add(new PriteTra.Expression.Path(
                EXAM_REQUEST_RESULT.sipExaminationRequest,
                EXAMINATION_REQUEST.sicGroupValuations,
                GROUP_VALUATION.sicIndividualValuations,
                INDIVIDUAL_VALUATION.siaFIO));

            // Ends at the code of the enum entity referenced by the sex property rather than at
            // the reference itself.
            attributes.Add(new PriteTra.Expression.Path(
                EXAM_REQUEST_RESULT.sipExaminationRequest,
                EXAMINATION_REQUEST.sicGroupValuations,
                GROUP_VALUATION.sicIndividualValuations,
                INDIVIDUAL_VALUATION.sipSex,
                VCLib.Entities.ENUMS.siaCode));

            attributes.Add(new PriteTra.Expression.Path(
                EXAM_REQUEST_RESULT.sipExaminationRequest,
                EXAMINATION_REQUEST.sicGroupValuations,
                GROUP_VALUATION.sicIndividualValuations,
                INDIVIDUAL_VALUATION.silIndividualExamResult,
                INDIVIDUAL_EXAM_RESULT.sichIsFinished));

            return attributes;
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // The label shows the same Context string that RefreshListView uses as its filter key,
            // so Context is expected to hold a string.
            this.ListNamelabel.Text = (string)Context;
            // Runs after base.RefreshData so the list is built from the freshly refreshed bound
            // object.
            RefreshListView();
        }

        /// <summary>
        /// Rebuilds the list from scratch, so repeated calls never duplicate rows. A valuation is
        /// added at most once per call because each case either adds directly or breaks out of the
        /// linker loop after the first match.
        /// </summary>
        private void RefreshListView()
        {
            this.listView.Items.Clear();
            // Collects matches first so they can be sorted before any ListViewItem is created.
            List<object> workers = new List<object>();
            foreach (AKUZ.Entities.GROUP_VALUATION gv in this.ExamRequestResult.ExaminationRequest.GroupValuations)
            {
                foreach (AKUZ.Entities.INDIVIDUAL_VALUATION iv in gv.IndividualValuations)
                {
                    // Read per valuation; a Context that matches no case label adds nothing,
                    // leaving the list empty.
                    string context=this.Context as String;
                    switch (context)
                    {
                        // No condition: every individual valuation of every group is listed.
                        case "Число работников подлежащих МО":
                            workers.Add(iv);
                            break;

                        // Any valuation that has an individual exam result object, whatever its
                        // IsFinished value.
                        case "Число работников c заключением профпатолога":
                            if (iv.IndividualExamResult != null)
                                workers.Add(iv);
                            break;

                        // The three IsFinished cases differ only in the value compared: 1, 2 or 3.
                        // A valuation whose result has another IsFinished value appears in none of
                        // them.
                        case "Число завершивших МО":
                            if (iv.IndividualExamResult!=null && iv.IndividualExamResult.IsFinished.Value==1)
                                workers.Add(iv);
                            break;

                        case "Число не завершивших МО":
                             if (iv.IndividualExamResult!=null && iv.IndividualExamResult.IsFinished.Value==2)
                                workers.Add(iv);
                            break;

                        case "Число не прошедших МО":
                             if (iv.IndividualExamResult!=null && iv.IndividualExamResult.IsFinished.Value==3)
                                workers.Add(iv);
                            break;

                        // The seven linker cases share one shape and differ only in the Resolution
                        // value searched for, 1 through 7 in case order. For example, a result
                        // whose linkers carry Resolution 3 and 1 shows up in this list and in the
                        // value-3 list.
                        case "Имеет временные противопоказания":
                            if (iv.IndividualExamResult != null && iv.IndividualExamResult.IndExamResultLinkers.Count > 0)
                                foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in iv.IndividualExamResult.IndExamResultLinkers)
                                {
                                    // The break after the first match stops a second linker with
                                    // the same Resolution from adding the valuation twice.
                                    if (ierl.Resolution.Value == 1)
                                    {
                                        workers.Add(iv);
                                        break;
                                    }
                                }
                            break;
                        case "Имеет постоянные противопоказания":
                            if (iv.IndividualExamResult != null && iv.IndividualExamResult.IndExamResultLinkers.Count > 0)
                                foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in iv.IndividualExamResult.IndExamResultLinkers)
                                {
                                    if (ierl.Resolution.Value == 2)
                                    {
                                        workers.Add(iv);
                                        break;
                                    }
                                }
                            break;
                        case "Нуждаются в доп.обследовании":
                             if (iv.IndividualExamResult != null && iv.IndividualExamResult.IndExamResultLinkers.Count > 0)
                                foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in iv.IndividualExamResult.IndExamResultLinkers)
                                {
                                    if (ierl.Resolution.Value == 3)
                                    {
                                        workers.Add(iv);
                                        break;
                                    }
                                }
                            break;

                        case "Нуждаются в амбулат.лечении":
                            if (iv.IndividualExamResult != null && iv.IndividualExamResult.IndExamResultLinkers.Count > 0)
                                foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in iv.IndividualExamResult.IndExamResultLinkers)
                                {
                                    if (ierl.Resolution.Value == 4)
                                    {
                                        workers.Add(iv);
                                        break;
                                    }
                                }
                            break;

                        case "Нуждаются в стац.лечении":
                            if (iv.IndividualExamResult != null && iv.IndividualExamResult.IndExamResultLinkers.Count > 0)
                                foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in iv.IndividualExamResult.IndExamResultLinkers)
                                {
                                    if (ierl.Resolution.Value == 5)
                                    {
                                        workers.Add(iv);
                                        break;
                                    }
                                }
                            break;

                        case "Нуждаются в обследовании в ЦП":
                            if (iv.IndividualExamResult != null && iv.IndividualExamResult.IndExamResultLinkers.Count > 0)
                                foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in iv.IndividualExamResult.IndExamResultLinkers)
                                {
                                    if (ierl.Resolution.Value == 6)
                                    {
                                        workers.Add(iv);
                                        break;
                                    }
                                } 
                            break;

                        case "Нуждаются в сан-кур.лечении":
                            if (iv.IndividualExamResult != null && iv.IndividualExamResult.IndExamResultLinkers.Count > 0)
                                foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in iv.IndividualExamResult.IndExamResultLinkers)
                                {
                                    if (ierl.Resolution.Value == 7)
                                    {
                                        workers.Add(iv);
                                        break;
                                    }
                                }
                            break;

                    }
                }
            }

            // Orders the collected valuations by the FIO attribute through BaseObjectComparer; the
            // boolean is passed through as given.
            workers.Sort(new PriteTra.Common.BaseObjectComparer(
                AKUZ.Entities.INDIVIDUAL_VALUATION.siaFIO,
                false));
           
            // The foreach cast is safe here because only INDIVIDUAL_VALUATION objects were added
            // to the object list.
            foreach (AKUZ.Entities.INDIVIDUAL_VALUATION iv in workers)
            {
                ListViewItem litem = new ListViewItem(iv.FIO.Value);
                // The Tag keeps a reference to the live valuation so the event handlers act on the
                // bound object rather than a copy.
                litem.Tag = iv;
                // Second column: "отсутствует" when there is no result or its IsFinished is null,
                // otherwise "имеется". A result with IsFinished 2, for example, shows "имеется".
                if (iv.IndividualExamResult == null ||(iv.IndividualExamResult != null 
                    && iv.IndividualExamResult.IsFinished.IsNull))
                    litem.SubItems.Add("отсутствует");
                else 
                    litem.SubItems.Add("имеется");
                this.listView.Items.Add(litem);
            }
        }

        /// <summary>
        /// Opens the selected worker for editing in a child process and merges the outcome back
        /// into the original object.
        /// </summary>
        private void listView_DoubleClick(object sender, EventArgs e)
        {
            AKUZ.Entities.INDIVIDUAL_VALUATION iv=(AKUZ.Entities.INDIVIDUAL_VALUATION)(this.listView.SelectedItems[0].Tag);
            // The editor works on a clone, so a cancelled process leaves the bound valuation
            // unchanged.
            AKUZ.Entities.INDIVIDUAL_VALUATION valToEdit=(AKUZ.Entities.INDIVIDUAL_VALUATION)iv.Clone();

            // Only the list keyed by "Число работников подлежащих МО" opens the editor writable;
            // every other list passes true for the read-only argument.
            bool readOnlyInfoForm = false;
            if (Context.ToString() != "Число работников подлежащих МО")
                readOnlyInfoForm = true;
            // The form receives the clone's own request and the clone. The schema component comes
            // from this form, and the path points the process at the individual valuations
            // collection.
            Process process = OpenFormProcess.Create(
                new IVPeriodicalInputResultForm(valToEdit.GroupValuation.ExaminationRequest,valToEdit)
                { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true, null, this,
                new PriteTra.Expression.Path(EXAM_REQUEST_RESULT.sipExaminationRequest, 
                    EXAMINATION_REQUEST.sicGroupValuations,GROUP_VALUATION.sicIndividualValuations), readOnlyInfoForm);
            // The process result is looked up by the process itself; anything other than an
            // INDIVIDUAL_VALUATION becomes null through the as cast.
            AKUZ.Entities.INDIVIDUAL_VALUATION vall = process.Run()[process] as AKUZ.Entities.INDIVIDUAL_VALUATION;
            if (vall != null)
            {
                // Overwrite mode copies the edited values onto the original valuation that the
                // list row referenced.
                iv.MergeFrom(vall, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                // A full RefreshData rather than RefreshListView, so the label and base data
                // reload together with the list.
                this.RefreshData();
            }
        }
        
        /// <summary>
        /// Handles Delete and Insert; both sit inside the selection check, so neither does anything
        /// while no row is selected.
        /// </summary>
        private void listView_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.listView.SelectedItems.Count > 0)
            {
                // Any exception from the lookups, the dialog or the child process is passed to the
                // shared exception handler instead of escaping the key event.
                try {
                    if (e.KeyCode == Keys.Delete)
                    {
                        if (Context == "Число работников подлежащих МО")
                            return;

                        // Nothing is changed unless the user answers Yes.
                        if (MessageBox.Show(this, "Заключение профпатолога по данному работнику будет удалено. Продолжить?", 
                            "Удаление заключения", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Stays null for the four result-level lists, which clear the whole
                            // result instead of removing one linker.
                            AKUZ.Entities.IND_EXAM_RESULT_LINKER rescToDelete = null;
                            AKUZ.Entities.INDIVIDUAL_VALUATION selIv = (AKUZ.Entities.INDIVIDUAL_VALUATION)this.listView.SelectedItems[0].Tag;
                            string context = Context as String;
                            switch (context)
                            {
                                // These four lists are keyed on the result object or its
                                // IsFinished value, so dropping the whole IndividualExamResult
                                // removes the worker from all of them.
                                case "Число работников c заключением профпатолога":
                                case "Число завершивших МО":
                                case "Число не завершивших МО":
                                case "Число не прошедших МО":
                                    selIv.IndividualExamResult = null;
                                    break;

                                // The seven linker cases mirror the filter in RefreshListView.
                                // Each finds the first linker whose Resolution equals the list's
                                // value (1 through 7), which is the linker that put this row on
                                // screen.
                                case "Имеет временные противопоказания":
                                    foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in selIv.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (ierl.Resolution.Value == 1)
                                        {
                                            rescToDelete = ierl;
                                            break;
                                        }
                                    }
                                    break;

                                case "Имеет постоянные противопоказания":
                                    foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in selIv.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (ierl.Resolution.Value == 2)
                                        {
                                            rescToDelete = ierl;
                                            break;
                                        }
                                    }
                                    break;

                                case "Нуждаются в доп.обследовании":
                                    foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in selIv.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (ierl.Resolution.Value == 3)
                                        {
                                            rescToDelete = ierl;
                                            break;
                                        }
                                    }
                                    break;

                                case "Нуждаются в амбулат.лечении":
                                    foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in selIv.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (ierl.Resolution.Value == 4)
                                        {
                                            rescToDelete = ierl;
                                            break;
                                        }
                                    }
                                    break;

                                case "Нуждаются в стац.лечении":
                                    foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in selIv.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (ierl.Resolution.Value == 5)
                                        {
                                            rescToDelete = ierl;
                                            break;
                                        }
                                    }
                                    break;

                                case "Нуждаются в обследовании в ЦП":
                                    foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in selIv.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (ierl.Resolution.Value == 6)
                                        {
                                            rescToDelete = ierl;
                                            break;
                                        }
                                    }
                                    break;

                                case "Нуждаются в сан-кур.лечении":
                                    foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER ierl in selIv.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (ierl.Resolution.Value == 7)
                                        {
                                            rescToDelete = ierl;
                                            break;
                                        }
                                    }
                                    break;
                            }
                            // Example: linkers with Resolution 1 and 4 in the value-4 list lose
                            // the value-4 linker and keep the result. If the removed linker was
                            // the last one, the result itself is cleared.
                            if (rescToDelete != null)
                            {
                                selIv.IndividualExamResult.IndExamResultLinkers.Remove(rescToDelete);
                                // Leaving an empty result would keep the worker in the
                                // result-based lists with no conclusions behind it.
                                if (selIv.IndividualExamResult.IndExamResultLinkers.Count == 0)
                                    selIv.IndividualExamResult = null;
                            }
                            this.SetDirty();
                            // Only the list is rebuilt; base data is not reloaded, since the
                            // change is already in the bound objects.
                            RefreshListView();
                        }
                    }
                    else if (e.KeyCode == Keys.Insert && (Context as String) == "Число работников c заключением профпатолога")
                    {
                        // Insert works on a clone of the whole result, so the input form can
                        // change the request graph without touching bound data until it returns.
                        AKUZ.Entities.EXAM_REQUEST_RESULT val = (AKUZ.Entities.EXAM_REQUEST_RESULT)this.ExamRequestResult.Clone();

                        // Built like the double-click process but without a valuation and without
                        // a read-only argument, so the form starts from the request alone.
                        Process process = OpenFormProcess.Create(
                            new IVPeriodicalInputResultForm(val.ExaminationRequest)
                            { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true, null, this,
                            new PriteTra.Expression.Path(EXAM_REQUEST_RESULT.sipExaminationRequest,
                                EXAMINATION_REQUEST.sicGroupValuations,GROUP_VALUATION.sicIndividualValuations));
                        // Null when the process returns nothing of this type, in which case no
                        // merge happens.
                        AKUZ.Entities.INDIVIDUAL_VALUATION iv = process.Run()[process] as AKUZ.Entities.INDIVIDUAL_VALUATION;
                        if (iv != null)
                        {
                            // Reaches the cloned EXAM_REQUEST_RESULT back through the returned
                            // valuation's group and request and overwrites the bound result with
                            // it, bringing in every change made during the process.
                            this.ExamRequestResult.MergeFrom(iv.GroupValuation.ExaminationRequest.ExamRequestResult, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                            this.SetDirty();
                            this.RefreshData();
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // Errors are reported but the key event still completes normally.
                    PriteTra.Client.ExceptionHandler.Catch(ex);
                }
              
            }
        }

        /// <summary>
        /// Releases designer components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a label above a two-column details list with single selection. The list
        /// is anchored to every side, and the double-click and key-down handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ListNamelabel = new System.Windows.Forms.Label();
            this.listView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ListNamelabel
            // 
            this.ListNamelabel.AutoSize = true;
            this.ListNamelabel.Location = new System.Drawing.Point(12, 9);
            this.ListNamelabel.Name = "ListNamelabel";
            this.ListNamelabel.Size = new System.Drawing.Size(29, 13);
            this.ListNamelabel.TabIndex = 67;
            this.ListNamelabel.Text = "Имя";
            // 
            // listView
            // 
            this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.listView.GridLines = true;
            this.listView.Location = new System.Drawing.Point(4, 26);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(567, 581);
            this.listView.TabIndex = 68;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
            this.listView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Ф.И.О.";
            this.columnHeader1.Width = 389;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Заключение комиссии";
            this.columnHeader2.Width = 169;
            // 
            // WorkersListViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView);
            this.Controls.Add(this.ListNamelabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "WorkersListViewForm";
            this.Size = new System.Drawing.Size(576, 610);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer container, disposed in Dispose when present.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label ListNamelabel;
        /// <summary>
        /// SmartListView holding one row per filtered valuation, with the valuation stored in each
        /// item's Tag.
        /// </summary>
        private SmartListView listView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
    }
}
