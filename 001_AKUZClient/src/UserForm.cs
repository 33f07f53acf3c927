/*
 * Edits a user account (USERS) through an embedded base user form plus three linked pickers for
 * MO, branch and post, which are kept consistent with each other. Picking a post sets the branch
 * and MO from it; picking a branch sets the MO and clears the post; changing the MO clears both
 * branch and post. The internalRefresh flag stops one picker's OnEdited handler from cascading
 * when RefreshData or another handler changes a picker in code. Each OnSelecting handler narrows a
 * picker's list to the current higher-level choice. The Logins tab exists only when
 * RemoteAccountModule is loaded, and the Parameters tab decodes the stored parameter blob each
 * time it is entered.
 */
using System;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common.UI;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.AdminModule;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Entities;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для редактирования информации об учетных записях пользователей.
	/// </summary>
	public partial class UserForm : AKUZDataForm
	{
        /// <summary>
        /// Set during RefreshData and inside each OnEdited handler so that picker changes made by
        /// code return early instead of clearing fields again; every setter resets it in a finally
        /// block, so an exception cannot leave the handlers switched off.
        /// </summary>
        private bool internalRefresh = false;
		public UserForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// A direct cast of the bound object, so a bound object that is not a USERS throws here,
        /// and every handler below reads and writes Branch and Post through it.
        /// </summary>
        private USERS Users
        {
            get
            {
                return (USERS)DataObjectAtPath;
            }
        }

        /// <summary>
        /// MOLinkBox gets no data path, unlike the branch and post boxes; its selection is filled
        /// from the branch, the post or the local configuration by RefreshData and the OnEdited
        /// handlers.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();
            baseUserForm.SetDataPath(Step.CurrentObject);
            this.Connect(baseUserForm); 

            MOLinkBox.Entity = "AKUZ.LPU_MAIN";
            MOLinkBox.FetchAttributes = new PathsCollection(LPU_MAIN.siaCode);
            MOLinkBox.SetSearchPath(new PathsList(new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName)));  

            BranchVCLibLinkBox.SetDataPath(USERS.sipBranch);
            BranchVCLibLinkBox.SetSearchPath(new PathsList(new Path(BRANCH.siaBranchCode), new Path(BRANCH.siaName)));
            // The owning MO of each branch is fetched along with it, because
            // BranchVCLibLinkBox_OnEdited reads Users.Branch.LpuMain right after a pick.
            BranchVCLibLinkBox.FetchAttributes = new PathsCollection(new Path(BRANCH.sipLpuMain, PriteTra.Common.BaseObject.SSDisplayName));
            BranchVCLibLinkBox.PreferredFilter = new Criterion(new Path(BRANCH.siaIsActive), new ConstOperand(true));
            
            this.Connect(BranchVCLibLinkBox);

            PostVCLibLinkBox.SetDataPath(USERS.sipPost);
            PostVCLibLinkBox.SetSearchPath(new PathsList(new Path(POST.siaCode), new Path(POST.sipWorker, WORKER.siaFIO)));
            // Fetches the whole division, branch and MO chain with each post so
            // PostVCLibLinkBox_OnEdited can fill all three code boxes from the picked post.
            PostVCLibLinkBox.FetchAttributes = new PathsCollection(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, PriteTra.Common.BaseObject.SSDisplayName),
               new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode),
               new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            // Keeps posts current on the step date: DateBegin <= date AND (DateEnd is null OR
            // DateEnd >= date); an open-ended post that has started passes, while one whose end
            // date is already past is left out.
            Criteria datesFilter = new Criteria();
            datesFilter.Add(new Criterion(RESOURCE.siaDateBegin, new ParamHolderParam(
                PriteTra.Common.Holders.ParametersHolder.StepCurrentDate), CriterionOperator.LessOrEqual));
            Criteria datesFilter2 = new Criteria(ConditionType.Or);
            datesFilter2.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(null)));
            datesFilter2.Add(new Criterion(RESOURCE.siaDateEnd, new ParamHolderParam(
                PriteTra.Common.Holders.ParametersHolder.StepCurrentDate), CriterionOperator.GreaterOrEqual));
            datesFilter.Add(datesFilter2);
            PostVCLibLinkBox.PreferredFilter = datesFilter;
            this.Connect(PostVCLibLinkBox);

            // Without the module the Logins tab is removed and the list view is never connected,
            // so AddLogin cannot be reached.
            if (RemoteAccountModule.IsLoaded)
            {
                LoginsAKUZListView.SetDataPath(new Path(USERS.sicUserLpuLogins));
                LoginsAKUZListView.Attributes = new PathsList(new Path(USER_LPU_LOGIN.sipLpuLogin, LPU_LOGIN.siaLogin),
                    new Path(USER_LPU_LOGIN.sipLpuLogin, LPU_LOGIN.sipLpuMain, LPU_MAIN.siaCode),
                    new Path(USER_LPU_LOGIN.sipLpuLogin, LPU_LOGIN.sipLpuMain, LPU_MAIN.siaName),
                    new Path(USER_LPU_LOGIN.sipLpuLogin, LPU_LOGIN.sipLpuMain, LPU_MAIN.siaAddressString));
                LoginsAKUZListView.SetDelButton(DeleteLogin);
                LoginsAKUZListView.DeleteWithoutConfirming = false;
                this.Connect(LoginsAKUZListView);
            }
            else
                UserTabControl.TabPages.Remove(LoginsTabPage);
        }

        /// <summary>
        /// Adds the paths RefreshData reads for the code boxes (MO code via the branch, branch
        /// code, post code) plus the division tree level.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection reqs = new PathsCollection(base.GetRequiredAttributes(context));
            reqs.Add(new Path(BASE_USERS.sipDivisionID, VCLib.Entities.DIVISIONS.siaTreeLevel));
            reqs.Add(new Path(USERS.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            reqs.Add(new Path(USERS.sipBranch, BRANCH.siaBranchCode));
            reqs.Add(new Path(USERS.sipPost, POST.siaCode));
            return reqs;
        }
        /// <summary>
        /// Reloads after saving so the MO selection and code boxes match the stored object.
        /// </summary>
        protected override void AfterSave()
        {
            RefreshData();
        }
        /// <summary>
        /// Without the administrator module the MO box is read-only and shows the branch's MO, or
        /// LocalConfiguration.LpuMain for a new user; with it the MO box is editable and a new
        /// user's MO selection is left unchanged. The code boxes are written only when their source
        /// exists, otherwise they keep their previous text.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                internalRefresh = true;
                base.RefreshData();

                // Adding logins follows the form's read-only state.
                AddLogin.Enabled = !ForceReadOnly;
                
                if (!AdministratorClientModule.IsLoaded())
                {
                    MOLinkBox.ForceReadOnly = true;
                if (!Users.IsNew)
                    MOLinkBox.SelectedObject = Users.Branch?.LpuMain;
                else
                    MOLinkBox.SelectedObject = LocalConfiguration.LpuMain;
                }
                else
                {
                    MOLinkBox.ForceReadOnly = false;
                    if (!Users.IsNew)
                        MOLinkBox.SelectedObject = Users.Branch?.LpuMain;
                }

                if (MOLinkBox.SelectedObject != null)
                    MOCodeTextBox.Text = ((LPU_MAIN)MOLinkBox.SelectedObject).Code.Value;

                if (Users.Branch != null)
                    BranchCodeTextBox.Text = Users.Branch.BranchCode.Value;

                if (Users.Post != null)
                    PostCodeTextBox.Text = Users.Post.Code.Value;
            }
            finally
            {
                internalRefresh = false;
            }
        }

        /// <summary>
        /// Needs the user's branch to have an MO, since only logins owned by that MO are offered;
        /// the picked login is added as a new USER_LPU_LOGIN child with its LpuCode copied, then
        /// the list is refreshed and the form marked dirty.
        /// </summary>
        private void AddLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LPU_MAIN lpu = (LPU_MAIN)Users.GetAttribute(new Path(USERS.sipBranch, BRANCH.sipLpuMain));
            if (lpu == null)
            {
                MessageBox.Show("Не указано подразделение пользователя.", "Выбор логина", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Criteria hiddenFlt = new Criteria();
            hiddenFlt.Add(new Criterion(LPU_LOGIN.sipOwnerLpu, new BaseObjectOperand(lpu)));

            // For a user already linked to logins A and B, the filter becomes owner = MO AND
            // object NotIn (A, B); with no links it stays only the owner condition.
            if (Users.UserLpuLogins.Count > 0)
            {
                LexemList lpuLogins = new LexemList(Users.UserLpuLogins.Count);
                foreach (USER_LPU_LOGIN lpuLogin in Users.UserLpuLogins)
                    lpuLogins.Add(new BaseObjectOperand(lpuLogin.LpuLogin));

                hiddenFlt.Add(new Criterion(new Path(Step.CurrentObject), lpuLogins, CriterionOperator.NotIn, true));
            }

            StandardListFormParameters pms = new StandardListFormParameters("AKUZ.LPU_LOGIN", "LL_LPU");
            // Takes the list view's required attributes below the users-to-login path, together
            // with LpuCode, so the chosen login carries what the new row and the LpuCode copy
            // need.
            pms.FetchAttributes = new PathsCollection(LPU_LOGIN.siaLpuCode,
                LoginsAKUZListView.GetRequiredAttributes(null).GetCollection(new Path(USERS.sicUserLpuLogins, USER_LPU_LOGIN.sipLpuLogin)));
            pms.HiddenFilterLexem = hiddenFlt;
            pms.MultiSelect = false;
            // The as-cast yields null when the modal list returns nothing or another type, and
            // then nothing is added.
            LPU_LOGIN lpuLogin1 = OpenListProcess.OpenListModal(pms) as LPU_LOGIN;
            if (lpuLogin1 != null)
            {
                USER_LPU_LOGIN newLpu = (USER_LPU_LOGIN)Users.UserLpuLogins.AddNewChild();
                newLpu.LpuLogin = lpuLogin1;
                newLpu.LpuCode.Value = lpuLogin1.LpuCode.Value;
                LoginsAKUZListView.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Filters posts by the most specific choice available: the user's branch, then the
        /// selected MO, then the local MO when not an administrator; otherwise no filter.
        /// </summary>
        private void PostVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (Users.Branch != null)
                PostVCLibLinkBox.HiddenFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(Users.Branch));
            else if (MOLinkBox.SelectedObject != null)
                PostVCLibLinkBox.HiddenFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(MOLinkBox.SelectedObject));
            else if (!AdministratorClientModule.IsLoaded())
                PostVCLibLinkBox.HiddenFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain));
            else
                PostVCLibLinkBox.HiddenFilter = null;
        }

        /// <summary>
        /// Fetches only the UserParameters attribute on each entry to the tab. A blob whose first
        /// Int32 is 4242 is unpacked by BinarySerializer as lexems evaluated with null arguments;
        /// anything else goes to BinaryFormatter. The list is cleared only after unpacking
        /// succeeds, so a failure leaves the previous rows shown.
        /// </summary>
        private void ParametersTabPage_Enter(object sender, EventArgs e)
        {
            Users.FetchAttributes = new PathsCollection(BASE_USERS.siaUserParameters);
            Users.Fetch(false);
            if (!Users.UserParameters.IsNull)
            {
                using (MemoryStream stream = new MemoryStream(Users.UserParameters.Value))
                {
                    try
                    {
                        BinaryReader reader = new BinaryReader(stream);
                        if (reader.ReadInt32() == 4242)
                        {
                            Dictionary<string, ILexem> pms = (Dictionary<string, ILexem>)BinarySerializer.UnpackObject(reader);
                            ParametersListView.Items.Clear();
                            foreach (KeyValuePair<string, ILexem> item in pms)
                            {
                                ParametersListView.Items.Add(item.Key).SubItems.Add(item.Value.Evaluate(null, null)?.ToString());
                            }
                        }
                        else
                        {
                            // ReadInt32 has consumed four bytes, so the stream is rewound before
                            // the whole blob is passed to BinaryFormatter.
                            stream.Position = 0;
                            BinaryFormatter f = new BinaryFormatter();
                            Dictionary<string, Object> pms = (Dictionary<string, Object>)f.Deserialize(stream);
                            ParametersListView.Items.Clear();
                            foreach (KeyValuePair<string, Object> item in pms)
                            {
                                ParametersListView.Items.Add(item.Key).SubItems.Add(item.Value?.ToString());
                            }
                        }
                    }
                    catch{}
                }
            }
        }

        /// <summary>
        /// A new MO invalidates the branch and post, so both are cleared on the object and in their
        /// code boxes; the flag stays set while those boxes refresh, so any OnEdited they raise
        /// returns early.
        /// </summary>
        private void MOLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (internalRefresh)
                return;
            try
            {
                internalRefresh = true;

                LPU_MAIN lpuFilteredValue = (LPU_MAIN)MOLinkBox.SelectedObject;
                if (lpuFilteredValue != null)
                    MOCodeTextBox.Text = lpuFilteredValue.Code.Value;
                else
                    MOCodeTextBox.Text = null;

                Users.Branch = null;
                BranchCodeTextBox.Text = null;
                Users.Post = null;
                PostCodeTextBox.Text = null;
                BranchVCLibLinkBox.RefreshData();
                PostVCLibLinkBox.RefreshData();
                SetDirty();
            }
            finally
            {
                internalRefresh = false;
            }
        }

        /// <summary>
        /// Limits branches to the selected MO, or to the local MO when not an administrator; an
        /// administrator with no MO selected sees all branches.
        /// </summary>
        private void BranchVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (MOLinkBox.SelectedObject != null)
                BranchVCLibLinkBox.HiddenFilter = new Criterion(new Path(BRANCH.sipLpuMain),
                    new BaseObjectOperand(MOLinkBox.SelectedObject));
            else if (!AdministratorClientModule.IsLoaded())
                BranchVCLibLinkBox.HiddenFilter = new Criterion(new Path(BRANCH.sipLpuMain),
                     new BaseObjectOperand(LocalConfiguration.LpuMain));
            else
                BranchVCLibLinkBox.HiddenFilter = null;
        }

        /// <summary>
        /// A picked branch sets the MO box and code from the branch's MO; the post is cleared in
        /// every case, including when the branch is cleared.
        /// </summary>
        private void BranchVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (internalRefresh)
                return;
            try
            {
                internalRefresh = true;
                if (Users.Branch != null)
                {
                    BranchCodeTextBox.Text = Users.Branch.BranchCode.Value;
                    MOLinkBox.SelectedObject = Users.Branch.LpuMain;
                    MOCodeTextBox.Text = Users.Branch.LpuMain.Code.Value;
                }
                else
                    BranchCodeTextBox.Text = null;

                Users.Post = null;
                PostCodeTextBox.Text = null;
                PostVCLibLinkBox.RefreshData();
                SetDirty();
            }
            finally
            {
                internalRefresh = false;
            }
        }

        /// <summary>
        /// A picked post sets branch and MO from its division chain on both the object and the
        /// boxes; clearing the post only empties its code box and leaves branch and MO as they
        /// were.
        /// </summary>
        private void PostVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (internalRefresh)
                return;
            try
            {
                internalRefresh = true;
                if (Users.Post != null)
                {
                    MOLinkBox.SelectedObject = Users.Post.Division.Branch.LpuMain;
                    MOCodeTextBox.Text = Users.Post.Division.Branch.LpuMain.Code.Value;
                    Users.Branch = Users.Post.Division.Branch;
                    BranchCodeTextBox.Text = Users.Post.Division.Branch.BranchCode.Value;
                    PostCodeTextBox.Text = Users.Post.Code.Value;
                    // Redisplays the branch just set on Users; any OnEdited it raises returns
                    // early because the flag is set.
                    BranchVCLibLinkBox.RefreshData();
                    SetDirty();
                }
                else
                    PostCodeTextBox.Text = null;
            }
            finally
            {
                internalRefresh = false;
            }
        }

	}
}
