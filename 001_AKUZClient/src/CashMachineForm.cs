/*
 * Edits one cash machine: it binds the name, branch and user-link list controls to the
 * CASH_MACHINE data paths, and it handles the list's add action. The add handler opens a
 * multi-select list of users from the machine's branch who are not already linked. It creates one
 * link child for each chosen user, then marks the form dirty and refreshes the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using PriteTra.Processes.UI;
using PriteTra.UI.StandardForms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common.UI;
using PriteTra.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
    public class CashMachineForm : AKUZDataForm
    {
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.VCLibLinkBox BranchVCLibLinkBox;
        private PriteTra.UI.VCLibListView UserCashMachineLinksListView;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label BranchLabel;
        private System.Windows.Forms.Label UserCashMachineLinksLabel;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A plain cast, so it throws if the object at the form's data path is not a CASH_MACHINE.
        /// </summary>
        private CASH_MACHINE CashMachine
        {
            get
            {
                return (CASH_MACHINE)DataObjectAtPath;
            }
        }

        public CashMachineForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before Connect is called. The list view's Attributes
        /// must also be set before its Connect. The two paths give the user's identity name and
        /// active flag, in the same order as the two column headers.
        /// </summary>
        protected override void CustomInitControls()
        {
            //установка свойств контейнеров и создание связей
            //Control Наименование
            NameDbcTextBox.SetDataPath(CASH_MACHINE.siaName);
            Connect(NameDbcTextBox);

            //Control Филиал
            BranchVCLibLinkBox.SetDataPath(CASH_MACHINE.sipBranch);
            Connect(BranchVCLibLinkBox);

            //Control Пользователи
            UserCashMachineLinksListView.SetDataPath(CASH_MACHINE.sicUserCashMachineLinks);

            PathsList list = new PathsList();
            list.Add(new Path(USER_CASH_MACHINE_LINK.sipBaseUsers, BASE_USERS.sipIdentity, IDENTITY.siaIdentityName));
            list.Add(new Path(USER_CASH_MACHINE_LINK.sipBaseUsers, BASE_USERS.siaActive));
            UserCashMachineLinksListView.Attributes = list;

            Connect(UserCashMachineLinksListView);
        }

        /// <summary>
        /// Handled is set before validation, so it is set even when IsValid fails and nothing is
        /// added.
        /// </summary>
        private void UserCashMachineLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // создаем связь в автоматическом режиме
            e.Handled = true;
            if (IsValid())
            {
                PriteTra.Common.UI.StandardListFormParameters lfP = new StandardListFormParameters();
                lfP.MultiSelect = true;
                lfP.Entity = "VCLib.BASE_USERS";
                lfP.AutoSelectNewObject = true;
                lfP.Caption = "Выберите пользователей, которые могут работать за текущей кассой";

                lfP.FetchAttributes = new PathsCollection();
                lfP.FetchAttributes.Add(new Path(BASE_USERS.sipIdentity, IDENTITY.siaIdentityName));

                Criteria crtr = new Criteria();
                // Offers only users whose AKUZ.USERS branch equals this cash machine's branch.
                crtr.Add(new Criterion(new Path(new StepAs("AKUZ.USERS"), USERS.sipBranch), new BaseObjectOperand(CashMachine.Branch, null)));

                // The exclusion is added only when links exist, so no empty NotIn list is built.
                // For example, with two linked users the filter becomes NotIn with their two
                // UserIDs, which keeps them out of the choice.
                if (CashMachine.UserCashMachineLinks.Count > 0)
                {
                    List<Guid> ids = new List<Guid>();
                    foreach (USER_CASH_MACHINE_LINK link in CashMachine.UserCashMachineLinks)
                    {
                        ids.Add((Guid)link.BaseUsers.UserID);
                    }
                    crtr.Add(new Criterion(new Path(BASE_USERS.siaUserID), new ConstOperand(ids.ToArray()), CriterionOperator.NotIn, true));
                }

                lfP.HiddenFilterLexem = crtr;

                // The result is either one BASE_USERS or a QueryResult of them. Null means nothing
                // was chosen, and the form stays unchanged.
                object oresult = OpenListProcess.Run(lfP, true);
                if (oresult != null)
                {

                    if (oresult is BASE_USERS)
                    {
                        BASE_USERS usr = (BASE_USERS)oresult;
                        AddUsers(usr);
                        
                    }
                    else
                    {
                        foreach (BASE_USERS usr in (QueryResult)oresult)
                        {
                            AddUsers(usr);

                        }
                    }
                    // Runs once after all links are created, so a multi-selection produces one
                    // dirty mark and one refresh.
                    SetDirty();
                    UserCashMachineLinksListView.RefreshData();
                }

            }
        }

        /// <summary>
        /// Adds a new child to the links collection and sets both ends of the link. It does not
        /// check for duplicates, so it relies on the NotIn filter above.
        /// </summary>
        private void AddUsers(BASE_USERS u)
        {
            USER_CASH_MACHINE_LINK link = (USER_CASH_MACHINE_LINK)CashMachine.UserCashMachineLinks.AddNewChild();
            link.CashMachine = CashMachine;
            link.BaseUsers = u;
        }


        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, and only if it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.UserCashMachineLinksLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BranchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.UserCashMachineLinksListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 6);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование";
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Location = new System.Drawing.Point(3, 31);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(48, 13);
            this.BranchLabel.TabIndex = 2;
            this.BranchLabel.Text = "Филиал";
            // 
            // UserCashMachineLinksLabel
            // 
            this.UserCashMachineLinksLabel.AutoSize = true;
            this.UserCashMachineLinksLabel.Location = new System.Drawing.Point(3, 56);
            this.UserCashMachineLinksLabel.Name = "UserCashMachineLinksLabel";
            this.UserCashMachineLinksLabel.Size = new System.Drawing.Size(80, 13);
            this.UserCashMachineLinksLabel.TabIndex = 4;
            this.UserCashMachineLinksLabel.Text = "Пользователи";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(92, 3);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(275, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // BranchVCLibLinkBox
            // 
            this.BranchVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BranchVCLibLinkBox.EnteredText = "";
            this.BranchVCLibLinkBox.Location = new System.Drawing.Point(92, 28);
            this.BranchVCLibLinkBox.Name = "BranchVCLibLinkBox";
            this.BranchVCLibLinkBox.Size = new System.Drawing.Size(275, 20);
            this.BranchVCLibLinkBox.TabIndex = 3;
            // 
            // UserCashMachineLinksListView
            // 
            this.UserCashMachineLinksListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UserCashMachineLinksListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3});
            this.UserCashMachineLinksListView.FullRowSelect = true;
            this.UserCashMachineLinksListView.GridLines = true;
            this.UserCashMachineLinksListView.HideSelection = false;
            this.UserCashMachineLinksListView.Location = new System.Drawing.Point(92, 53);
            this.UserCashMachineLinksListView.MultiSelect = false;
            this.UserCashMachineLinksListView.Name = "UserCashMachineLinksListView";
            this.UserCashMachineLinksListView.SelectedObject = null;
            this.UserCashMachineLinksListView.ShowItemToolTips = true;
            this.UserCashMachineLinksListView.Size = new System.Drawing.Size(275, 124);
            this.UserCashMachineLinksListView.StyleType = null;
            this.UserCashMachineLinksListView.TabIndex = 5;
            this.UserCashMachineLinksListView.UseCompatibleStateImageBehavior = false;
            this.UserCashMachineLinksListView.View = System.Windows.Forms.View.Details;
            this.UserCashMachineLinksListView.ViewFilter = null;
            this.UserCashMachineLinksListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.UserCashMachineLinksDbcListView2_OnAdd);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Имя пользователя";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "IsActive";
            // 
            // CashMachineForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.BranchLabel);
            this.Controls.Add(this.BranchVCLibLinkBox);
            this.Controls.Add(this.UserCashMachineLinksLabel);
            this.Controls.Add(this.UserCashMachineLinksListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(370, 180);
            this.MinimumSize = new System.Drawing.Size(370, 180);
            this.Name = "CashMachineForm";
            this.Size = new System.Drawing.Size(370, 180);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
