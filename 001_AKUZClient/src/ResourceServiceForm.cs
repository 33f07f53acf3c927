/*
 * Edits one RESOURCE_SERVICE record: two read-only link boxes, a permission bit list and a list of
 * finance rewards are bound to paths on the edited object. Adding or deleting a reward goes
 * through the list's OnAdd and OnDel handlers. These keep the reward periods in DateBegin order
 * and close the previous period when a new one starts. Both handlers finish with SetDirty and then
 * RefreshData, so the form is marked changed and the controls are redrawn from the object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Filters;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using PriteTra.Processes.Crud;
using PriteTra.Processes.Crud.Parameters;

using EHR.Entities;
using EHR.Entities.Extensions;

using AKUZ.Entities;
using EHR.Client;
using System.Windows.Forms.Design;
using PriteTra.UI.FMC;


namespace AKUZ.Client
{
    public class ResourceServiceForm: AKUZDataForm
    {
        #region Designer
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox ResourceVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox MedicalServiceVCLibLinkBox;
        private PriteTra.UI.DbcBitCheckedListBox PermissionDbcBitCheckedListBox;
        private System.Windows.Forms.Label ResourceLabel;
        private System.Windows.Forms.Label MedicalServiceLabel;
        private System.Windows.Forms.Label PermissionLabel;
        private PriteTra.UI.VCLibListView RewardsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        #endregion Designer
        
        #region Properties
        /// <summary>
        /// Explicit cast of DataObjectAtPath, so it throws InvalidCastException if the form is
        /// bound to an object of another type.
        /// </summary>
        private RESOURCE_SERVICE ResourceService
        {
            get
            {
                return (RESOURCE_SERVICE)DataObjectAtPath;
            }
        }
        #endregion Properties

        #region Constructors

        public ResourceServiceForm():base()
        {
            InitializeComponent();
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// Each control first gets its data path and is then connected to the form. The rewards
        /// list binds to the FinanceRewards child collection and uses a comparer on DateBegin.
        /// </summary>
        protected override void CustomInitControls()
        {
            //Ресурс
            ResourceVCLibLinkBox.SetDataPath(RESOURCE_SERVICE.sipResource);
            this.Connect(ResourceVCLibLinkBox);

            //Медицинская услуга
            MedicalServiceVCLibLinkBox.SetDataPath(RESOURCE_SERVICE.sipMedicalService);
            this.Connect(MedicalServiceVCLibLinkBox);

            //Права доступа
            PermissionDbcBitCheckedListBox.SetDataPath(RESOURCE_SERVICE.sichPermission);
            this.Connect(PermissionDbcBitCheckedListBox);

            RewardsListView.SetDataPath(new Path(RESOURCE_SERVICE.sicFinanceRewards));
            RewardsListView.ListViewItemSorter = new VCLibListViewComparer(
                        new OrderBy(new Path(FINANCE_REWARD.siaDateBegin), false));
            // The three attribute paths fill the three designer columns in order: date from, date
            // to and size.
            RewardsListView.Attributes = new PathsList(
                new Path(FINANCE_REWARD.siaDateBegin),
                new Path(FINANCE_REWARD.siaDateEnd),
                new Path(FINANCE_REWARD.siaReward));
            this.Connect(RewardsListView);
        }
        /// <summary>
        /// Takes the first selected row; MultiSelect is false, so at most one row is selected.
        /// </summary>
        private void RewardsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            FINANCE_REWARD item = RewardsListView.SelectedItems[0].Tag as FINANCE_REWARD;

            // Rewards with no end date can always be removed. A closed reward can be removed only
            // if it is at index 0 after sorting by DateBegin. editedRatesList is the live
            // FinanceRewards list, so the sort reorders the edited object itself.
            if (!item.DateEnd.IsNull)
            {
                ChildList editedRatesList = ResourceService.FinanceRewards;
                editedRatesList.Sort(new LexemList { new Path(FINANCE_REWARD.siaDateBegin) });
                if (!item.Equals(ResourceService.FinanceRewards[0]))
                {
                    MessageBox.Show("Записи имеющие дату закрытия удалению не подлежат");
                    // Setting Handled cancels the delete, so the list keeps the row.
                    e.Handled = true;
                    return;
                }
            }
            ResourceService.FinanceRewards.Remove(item);
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Works on a clone, so a cancelled editor or a rejected date leaves the edited object
        /// untouched.
        /// </summary>
        private void RewardsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            RESOURCE_SERVICE editedRESOURCE_SERVICE = (RESOURCE_SERVICE)
                                                      ResourceService.Clone();
            FINANCE_REWARD previousReward = null;
            // After sorting by DateBegin, the last element becomes previousReward. With an empty
            // list there is no previous period to close.
            if (editedRESOURCE_SERVICE.FinanceRewards.Count > 0)
            {
                ChildList editedRewardsList = editedRESOURCE_SERVICE.FinanceRewards;
                editedRewardsList.Sort(new LexemList { new Path(FINANCE_REWARD.siaDateBegin) });
                previousReward = editedRESOURCE_SERVICE.FinanceRewards[editedRESOURCE_SERVICE.FinanceRewards.Count - 1]as FINANCE_REWARD;
            }
            FINANCE_REWARD newReward = (FINANCE_REWARD)
                (editedRESOURCE_SERVICE.FinanceRewards.AddNewChild());
            // A null result means the editor was cancelled, and nothing is merged.
            newReward = OpenFormProcess.Run(newReward, true,null,this,null) as FINANCE_REWARD;
            if (newReward != null )
            {
                if (previousReward != null)
                {
                    // A new period must start later than the previous one;
                    // on rejection the clone is dropped, so neither the new entry nor the change
                    // to the previous period reaches the edited object.
                    if (newReward.DateBegin.Value <= previousReward.DateBegin.Value)
                    {
                        MessageBox.Show("Нельзя использовать дату начала ранее предыдущего периода." +
                            "Операция прервана", "Ошибка");
                        return;
                    }
                    // Closes the previous period the day before the new one starts: a new
                    // DateBegin on day 15 sets the previous DateEnd to day 14.
                    previousReward.DateEnd.Value = newReward.DateBegin.Value.AddDays(-1);
                }

                // Overwrite merge copies the clone back, including the new reward and the changed
                // DateEnd of the previous one.
                ResourceService.MergeFrom(editedRESOURCE_SERVICE,
                    MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        #endregion EventHandlers

        #region Designer generated methods
        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose call, not on finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


		#region Component Designer generated code

        /// <summary>
        /// errorProvider is wrapped in BeginInit/EndInit around the layout. PermissionLabel starts
        /// hidden and both link boxes are read-only. Equal minimum and maximum sizes fix the form
        /// at 490 by 304.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceLabel = new System.Windows.Forms.Label();
            MedicalServiceLabel = new System.Windows.Forms.Label();
            PermissionLabel = new System.Windows.Forms.Label();
            ResourceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            PermissionDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            RewardsListView = new PriteTra.UI.VCLibListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResourceLabel
            // 
            ResourceLabel.AutoSize = true;
            ResourceLabel.Location = new System.Drawing.Point(4, 6);
            ResourceLabel.Name = "ResourceLabel";
            ResourceLabel.Size = new System.Drawing.Size(46, 13);
            ResourceLabel.TabIndex = 0;
            ResourceLabel.Text = "Ресурс:";
            // 
            // MedicalServiceLabel
            // 
            MedicalServiceLabel.AutoSize = true;
            MedicalServiceLabel.Location = new System.Drawing.Point(4, 31);
            MedicalServiceLabel.Name = "MedicalServiceLabel";
            MedicalServiceLabel.Size = new System.Drawing.Size(115, 13);
            MedicalServiceLabel.TabIndex = 2;
            MedicalServiceLabel.Text = "Медицинская услуга:";
            // 
            // PermissionLabel
            // 
            PermissionLabel.AutoSize = true;
            PermissionLabel.Location = new System.Drawing.Point(4, 56);
            PermissionLabel.Name = "PermissionLabel";
            PermissionLabel.Size = new System.Drawing.Size(73, 13);
            PermissionLabel.TabIndex = 4;
            PermissionLabel.Text = "Разрешения:";
            PermissionLabel.Visible = false;
            // 
            // ResourceVCLibLinkBox
            // 
            ResourceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ResourceVCLibLinkBox.EnteredText = "";
            ResourceVCLibLinkBox.ForceReadOnly = true;
            ResourceVCLibLinkBox.Location = new System.Drawing.Point(127, 6);
            ResourceVCLibLinkBox.Name = "ResourceVCLibLinkBox";
            ResourceVCLibLinkBox.Size = new System.Drawing.Size(360, 20);
            ResourceVCLibLinkBox.TabIndex = 0;
            // 
            // MedicalServiceVCLibLinkBox
            // 
            MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            MedicalServiceVCLibLinkBox.EnteredText = "";
            MedicalServiceVCLibLinkBox.ForceReadOnly = true;
            MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(127, 31);
            MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
            MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(360, 20);
            MedicalServiceVCLibLinkBox.TabIndex = 1;
            // 
            // PermissionDbcBitCheckedListBox
            // 
            PermissionDbcBitCheckedListBox.CheckOnClick = true;
            PermissionDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            PermissionDbcBitCheckedListBox.ItemsList = null;
            PermissionDbcBitCheckedListBox.Location = new System.Drawing.Point(127, 56);
            PermissionDbcBitCheckedListBox.Name = "PermissionDbcBitCheckedListBox";
            PermissionDbcBitCheckedListBox.Size = new System.Drawing.Size(360, 49);
            PermissionDbcBitCheckedListBox.TabIndex = 2;
            // 
            // RewardsListView
            // 
            RewardsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            RewardsListView.CanOpenObjects = false;
            RewardsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3});
            RewardsListView.FullRowSelect = true;
            RewardsListView.GridLines = true;
            RewardsListView.HideSelection = false;
            RewardsListView.Location = new System.Drawing.Point(127, 111);
            RewardsListView.MultiSelect = false;
            RewardsListView.Name = "RewardsListView";
            RewardsListView.SelectedObject = null;
            RewardsListView.Size = new System.Drawing.Size(360, 190);
            RewardsListView.StyleType = null;
            RewardsListView.TabIndex = 3;
            RewardsListView.UseCompatibleStateImageBehavior = false;
            RewardsListView.View = System.Windows.Forms.View.Details;
            RewardsListView.ViewFilter = null;
            RewardsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(RewardsListView_OnAdd);
            RewardsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(RewardsListView_OnDel);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Дата с";
            columnHeader1.Width = 99;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Дата по";
            columnHeader2.Width = 119;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Размер,%";
            columnHeader3.Width = 93;
            // 
            // ResourceServiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(RewardsListView);
            this.Controls.Add(ResourceLabel);
            this.Controls.Add(ResourceVCLibLinkBox);
            this.Controls.Add(MedicalServiceLabel);
            this.Controls.Add(MedicalServiceVCLibLinkBox);
            this.Controls.Add(PermissionLabel);
            this.Controls.Add(PermissionDbcBitCheckedListBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 304);
            this.MinimumSize = new System.Drawing.Size(490, 304);
            this.Name = "ResourceServiceForm";
            this.Size = new System.Drawing.Size(490, 304);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
        #endregion Designer generated methods
    }
}
