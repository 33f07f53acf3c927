/*
 * Shows the attending-doctor history of a movement card in a list and lets the user change it with
 * the keyboard. RefreshForm fetches the card's POST_TREAT records, sorts them by begin date, fills
 * the list and works out which doctor is in charge on CurrentDate. The key handler edits the same
 * PostTreats collection, saves the card in merge mode and calls RefreshForm again. Both rely on
 * the row order matching the sorted collection, so the last row is the latest assignment.
 * DoctorActiveCriteria builds the filter for the doctor picker.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

#endregion

namespace AKUZ.Client
{
 
    public class SetPostThreatsForm : BaseForm
    {
        /// <summary>
        /// Card whose PostTreats collection is shown and edited; set once in the constructor.
        /// </summary>
        MOVEMENTS_DIVISION_CARD Card;
        /// <summary>
        /// Date-only working day: used to find the current doctor, as the begin date of a new
        /// assignment and as the end date of the assignment it replaces.
        /// </summary>
        DateTime CurrentDate;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        SmartListView PostThreatslistView;
        private Label label1;
        private Label CurrentPostlabel;
        private IContainer components;
        /// <summary>
        /// Fixed window caption for the form.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Назначение лечащего врача";
            }
        }
        /// <summary>
        /// Cached by FormCommands so the collection is built only on first access.
        /// </summary>
        PriteTra.Common.CommandCollection formCommands;

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override PriteTra.Common.CommandCollection FormCommands
		{
			// Builds a single OK command on the first read and returns the same collection
			// afterwards.
			get
			{
				if (this.formCommands == null)
				{
					this.formCommands = new PriteTra.Common.CommandCollection();
					this.formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
					return this.formCommands;
				}
				return this.formCommands;
			}
		}

        public SetPostThreatsForm(MOVEMENTS_DIVISION_CARD card, DateTime currentDate)
            : base()
        {
            // Controls must exist before RefreshForm fills them, so InitializeComponent runs first
            // and Card is assigned before the refresh.
            InitializeComponent();
            Card = card;
            CurrentDate = currentDate.Date;
            RefreshForm();
        }

        void RefreshForm()
        {
            PostThreatslistView.Items.Clear();
            // Requests the doctor name and both care dates of every assignment so the loop below
            // can read them after Fetch.
            Card.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[]{
                MEDICAL_EPISODE.sicPostTreats, 
                POST_TREAT.sipPost, 
                BaseObject.SSDisplayName}));
            Card.FetchAttributes.Add(new PriteTra.Expression.Path(
                new ILexem[]{MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaBeginCareDate}));
            Card.FetchAttributes.Add(new PriteTra.Expression.Path(
                new ILexem[]{MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaEndCareDate}));
            Card.Fetch(true);
            PriteTra.Expression.LexemList sort = new PriteTra.Expression.LexemList();
            sort.Add(new PriteTra.Expression.Path(POST_TREAT.siaBeginCareDate));
            // Sorting ascending by begin date makes the last element the latest assignment, which
            // the Insert and Delete handling rely on.
            Card.PostTreats.Sort(sort);
            foreach (POST_TREAT p in Card.PostTreats)
            {
                ListViewItem item = new ListViewItem(p.Post.DisplayName);
                // BeginCareDate is read without a null check, so every assignment is expected to
                // have one; an open end date shows as "---".
                item.SubItems.Add(p.BeginCareDate.Value.Date.ToShortDateString());
                if (!p.EndCareDate.IsNull)
                    item.SubItems.Add(p.EndCareDate.Value.Date.ToShortDateString());
                else
                    item.SubItems.Add("---");
                // The row keeps its record so Delete can reach it directly.
                item.Tag = p;
                PostThreatslistView.Items.Add(item);
            }
            POST findedPost = null;
            // With several records, a record covers CurrentDate when begin <= CurrentDate < end or
            // the end is empty, and the last match in begin order wins. Example: A 01.03–10.03 and
            // B from 10.03 open, CurrentDate 10.03: A fails because the end is exclusive, so B is
            // shown. A single record is shown whatever its dates.
            if (Card.PostTreats.Count > 1)
            {
                foreach (POST_TREAT pt in Card.PostTreats)
                    if (CurrentDate >= pt.BeginCareDate.Value)
                        if (pt.EndCareDate.IsNull || (CurrentDate < pt.EndCareDate.Value))
                            findedPost = pt.Post;

            }
            else
                if (Card.PostTreats.Count == 1)
                    findedPost = ((POST_TREAT)Card.PostTreats[0]).Post;
            // With no matching doctor both labels are hidden rather than left with stale text.
            if (findedPost != null)
            {
                label1.Visible = true;
                CurrentPostlabel.Visible = true;
                CurrentPostlabel.Text = findedPost.DisplayName;
            }
            else
            {
                label1.Visible = false;
                CurrentPostlabel.Visible = false;
            }
        }
        private void PostThreatslistView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Insert)   //добавление
            {
                // Insert does nothing outside the stay: before DateIn, or after DateOut when the
                // card has one.
                if (this.CurrentDate.Date < Card.DateIn.Value ||
                    (!Card.DateOut.IsNull && CurrentDate.Date > Card.DateOut.Value)) return;
                if (Card.PostTreats.Count > 0)
                {
                    //закрытие последнего лечащего врача
                    POST_TREAT pt = (POST_TREAT)Card.PostTreats[Card.PostTreats.Count - 1];
                    DateTime last;
                    if (!pt.EndCareDate.IsNull)
                        last = pt.EndCareDate.Value;
                    else
                        last = pt.BeginCareDate.Value;
                    // last is the latest date already covered. If CurrentDate does not go past it,
                    // records starting on or after CurrentDate are dropped after confirmation and
                    // the previous record becomes the one to close. Example: last record begins
                    // 05.03 open, CurrentDate 05.03: it is removed and the earlier record ends on
                    // 05.03. With CurrentDate 08.03 nothing is removed and the last record ends on
                    // 08.03.
                    if (CurrentDate <= last)
                    {
                        if (MessageBox.Show(string.Format(
                            "Информация о лечащих врачах, установленных с текущей даты ({0:dd.MM.yyyy}), " +
                            "будет удалена." + "\n" + "Продолжить?",
                            CurrentDate), "Установка лечащего врача", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                            return;
                        // удаляем врачей, установленных позже текущей даты
                        List<POST_TREAT> removeList = new List<POST_TREAT>();
                        foreach (POST_TREAT item in Card.PostTreats)
                            if (item.BeginCareDate.Value >= CurrentDate) removeList.Add(item);
                        foreach (POST_TREAT item in removeList)
                            Card.PostTreats.Remove(item);
                        //находим текущего врача
                        pt = null;
                        if (Card.PostTreats.Count > 0)
                            pt = (POST_TREAT)Card.PostTreats[Card.PostTreats.Count - 1];
                    }
                    //уменьшаем дату окончания последнего врача
                    if (pt != null)
                        pt.EndCareDate.Value = CurrentDate;
                }
                //выбираем врача из справочника
                StandardListFormParameters plist = new StandardListFormParameters();
                plist.Entity = "AKUZ.POST";
                plist.Caption = "Выберите лечащего врача";
                plist.SaveListState = false;
                // Only doctors of the card's division that are active on CurrentDate are offered.
                plist.HiddenFilterLexem = DoctorActiveCriteria(CurrentDate, Card.Division);
                POST obj = OpenListProcess.OpenListModal(plist) as POST;
                if (obj != null)
                {
                    // The new assignment starts on CurrentDate with an open end, which the
                    // end-exclusive rule in RefreshForm treats as current from that day. The card
                    // is saved with merge, then the list is rebuilt from it.
                    POST_TREAT pt = (POST_TREAT)Card.PostTreats.AddNewChild();
                    pt.Post = obj;
                    pt.BeginCareDate.Value = CurrentDate;
                    ArmExtension.ArmSave(Card, ArmExtension.ArmSaveMode.Merge);
                    //обновляем информацию на форме
                    RefreshForm();
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                // Only the last row, the latest assignment, can be deleted, so the history is
                // undone only from its end.
                if (PostThreatslistView.SelectedItems.Count != 1)    //работа с историей
                    return;
                if (PostThreatslistView.SelectedItems[0].Index != this.PostThreatslistView.Items.Count - 1)
                {
                    MessageBox.Show("Удалять можно только последнюю запись"); return;
                }
                if (MessageBox.Show("Удалить запись о лечащем враче?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    POST_TREAT item = (POST_TREAT)PostThreatslistView.SelectedItems[0].Tag;
                    // Before removing, the previous row's end date is cleared so that assignment
                    // becomes open again; with one row there is none to reopen.
                    if (PostThreatslistView.Items.Count > 1)
                        ((POST_TREAT)PostThreatslistView.Items[PostThreatslistView.SelectedItems[0].Index - 1].Tag).EndCareDate.IsNull = true;
                    Card.PostTreats.Remove((POST_TREAT)PostThreatslistView.SelectedItems[0].Tag);
                    ArmExtension.ArmSave(Card, ArmExtension.ArmSaveMode.Merge);
                    RefreshForm();
                }

            }
        }

        /// <summary>
        /// Filter for the doctor picker: the post belongs to the division, its worker is not
        /// flagged redundant, and the resource end date is empty or not before the given date.
        /// </summary>
        public static Criteria DoctorActiveCriteria(DateTime currentData, DIVISION division)
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(RESOURCE.sipDivision, new PriteTra.Expression.BaseObjectOperand(division, null)));
            //цепочка status2
            criteria.Add(new Criterion(new PriteTra.Expression.Path(new ILexem[]{
                POST.sipWorker, 
                WORKER.siaIsRedundant}), 
                new PriteTra.Expression.ConstOperand(false)));

            //цепочка status1
            Criteria status1 = new Criteria(ConditionType.Or);
            // Or group: with date 05.03, an end of 05.03 passes, 04.03 fails, and an empty end
            // always passes.
            status1.Add(new Criterion(RESOURCE.siaDateEnd, new PriteTra.Expression.ConstOperand(null)));
            status1.Add(new Criterion(RESOURCE.siaDateEnd, 
                new PriteTra.Expression.ConstOperand(currentData), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
            criteria.Add(status1);
            
            return criteria;
        }

#region Windows Form Designer generated code
        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes designer components before the base form.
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
        /// Designer layout: three columns matching the sub-items added in RefreshForm, single
        /// selection to match the Delete check, and the KeyDown hook that drives Insert and Delete.
        /// The placeholder text of CurrentPostlabel is replaced by RefreshForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.PostThreatslistView = new SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new Label();
            this.CurrentPostlabel = new Label();
            this.SuspendLayout();
            // 
            // PostThreatslistView
            // 
            this.PostThreatslistView.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left) 
            | AnchorStyles.Right);
            this.PostThreatslistView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.PostThreatslistView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.PostThreatslistView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));

            this.PostThreatslistView.FullRowSelect = true;
            this.PostThreatslistView.GridLines = true;
            this.PostThreatslistView.HeaderImages = null;
            this.PostThreatslistView.HideSelection = false;
            this.PostThreatslistView.Location = new System.Drawing.Point(4, 4);
            this.PostThreatslistView.MultiSelect = false;
            this.PostThreatslistView.Name = "PostThreatslistView";
            this.PostThreatslistView.ShowItemToolTips = true;
            this.PostThreatslistView.Size = new System.Drawing.Size(442, 272);
            this.PostThreatslistView.TabIndex = 0;
            this.PostThreatslistView.UseCompatibleStateImageBehavior = false;
            this.PostThreatslistView.View = System.Windows.Forms.View.Details;
            this.PostThreatslistView.KeyDown += new KeyEventHandler(PostThreatslistView_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Врач";
            this.columnHeader1.Width = 118;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата с";
            this.columnHeader2.Width = 112;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата по";
            this.columnHeader3.Width = 118;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(4, 281);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Лечащий врач:";
            // 
            // CurrentPostlabel
            // 
            this.CurrentPostlabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.CurrentPostlabel.AutoSize = true;
            this.CurrentPostlabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentPostlabel.Location = new System.Drawing.Point(101, 280);
            this.CurrentPostlabel.Name = "CurrentPostlabel";
            this.CurrentPostlabel.Size = new System.Drawing.Size(38, 15);
            this.CurrentPostlabel.TabIndex = 2;
            this.CurrentPostlabel.Text = "label2";
            // 
            // SetPostThreatsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.CurrentPostlabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PostThreatslistView);
            this.MinimumSize = new System.Drawing.Size(450, 300);
            this.Name = "SetPostThreatsForm";
            this.Size = new System.Drawing.Size(450, 300);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
		#endregion
	}
}
