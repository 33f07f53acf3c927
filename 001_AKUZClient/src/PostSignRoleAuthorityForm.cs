/*
 * Shows one SIGN_ROLE, taken from the form's data object, with three read-only bound fields and an
 * editable list of the POST_SIGN_ROLE records that tie posts to it. CustomInitControls binds the
 * fields and limits the list to links of this role whose post belongs to the configured LpuMain.
 * The Add link opens a modal post picker that hides posts already linked to this role, inserts one
 * link per chosen post in a single process and refreshes the list. The Delete link asks for
 * confirmation, deletes the selected links in one process and refreshes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes.LowLevel;
using PriteTra.Common.UI;
using VCLib.Common;
using VCLib.Crypto;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;


namespace AKUZ.Client
{
	public class PostSignRoleAuthorityForm : AKUZDataForm
	{
		#region Атрибуты и свойства

		private System.ComponentModel.IContainer components = null;
		private VCLibLinkBox EmdrDocTypeVCLibLinkBox;
		private VCLibLinkBox EhrRusVCLibLinkBox;
		private DbcComboBoxTbl SignTypeDbcComboBoxTbl;
		private System.Windows.Forms.Label EmdrDocTypeLabel;
		private System.Windows.Forms.Label EhrRusLabel;
		private System.Windows.Forms.Label PostSignRolesLabel;
		private System.Windows.Forms.Label SignTypeLabel;
		private System.Windows.Forms.LinkLabel PostSignRoleAddLinkLabel;
		private System.Windows.Forms.LinkLabel PostSignRoleDelLinkLabel;
		private StandardListForm PostSignRolesStandardListForm;

		/// <summary>
		/// Casts the bound data object to SIGN_ROLE, so the form must be bound to a SIGN_ROLE;
		/// every filter and new link below is keyed on this value.
		/// </summary>
		private AKUZ.Entities.SIGN_ROLE SignRole
		{
			get { return (AKUZ.Entities.SIGN_ROLE)this.DataObjectAtPath; }
		}


		#endregion Атрибуты и свойства
		#region Конструктор и деструктор

		public PostSignRoleAuthorityForm()
		{
			InitializeComponent();

			this.RefreshData();
			PostSignRolesStandardListForm.RefreshList(false, false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Конструктор и деструктор
		#region Методы

		/// <summary>
		/// Each control gets its data path before Connect attaches it to the form, and the list
		/// form gets its parameters through Initialize before RefreshList is called on it.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.EmdrDocTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.SIGN_ROLE.sipEmdrDocType);
			this.Connect(this.EmdrDocTypeVCLibLinkBox);

			this.EhrRusVCLibLinkBox.SetDataPath(AKUZ.Entities.SIGN_ROLE.sipEhrRus);
			this.Connect(this.EhrRusVCLibLinkBox);

			this.SignTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.SIGN_ROLE.sichSignType);
			this.Connect(this.SignTypeDbcComboBoxTbl);


			StandardListFormParameters Parameters = new StandardListFormParameters();
			Parameters.Entity = "AKUZ.POST_SIGN_ROLE";
			Parameters.Context = "admin_post_sign_role_context";
			Parameters.CheckBoxes = false;
			Parameters.MultiSelect = true;
			Parameters.ShowFilterBar = false;
			
			Criteria HiddenCriteria = new Criteria();
			// The post's LpuMain is reached through its resource division and branch, the same
			// chain the post picker filters on.
			HiddenCriteria.Add(new Criterion(new Path(POST_SIGN_ROLE.sipPost,
			                                    RESOURCE.sipDivision,
			                                    DIVISION.sipBranch,
			                                    BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
			HiddenCriteria.Add(new Criterion(new Path(POST_SIGN_ROLE.sipSignRole), new BaseObjectOperand(this.SignRole)));
			Parameters.HiddenFilterLexem = HiddenCriteria;

			this.PostSignRolesStandardListForm.Initialize(Parameters, false);

			this.PostSignRolesStandardListForm.RefreshList(false, false);
		}
		

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			return base.GetRequiredAttributes(context);
		}


		/// <summary>
		/// Reloads the link list, then lets the base class refresh the bound fields.
		/// </summary>
		public override void RefreshData()
		{
			this.PostSignRolesStandardListForm.RefreshList(false, false);
			
			base.RefreshData();
		}


		private void PostSignRoleAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			StandardListFormParameters Parameters = new StandardListFormParameters();
			Parameters.Entity = "AKUZ.POST";
			Parameters.Caption = "Выберите должность";
			Parameters.MultiSelect = true;
			Parameters.FetchAttributes = new PathsCollection(new Path(BaseObject.SSDisplayName));

			// Only posts of the configured LpuMain are offered.
			Criteria HiddenCriteria = new Criteria();
			HiddenCriteria.Add(new Criterion(new Path(RESOURCE.sipDivision,
			                                     DIVISION.sipBranch,
			                                     BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));

			// A negated exists test drops any post that already has a POST_SIGN_ROLE for this
			// role, so the same pair cannot be picked twice here. OwnerQueryLevel = 1 makes the
			// resource ID path refer to the post row of the outer query rather than to the link
			// entity.
			CriterionExists Exists = new CriterionExists();
			Exists.Not = true;
			Exists.EntityName = "AKUZ.POST_SIGN_ROLE";

			Criteria SCondition = new Criteria();
			SCondition.Add(new Criterion(new Path(POST_SIGN_ROLE.sipSignRole), new BaseObjectOperand(this.SignRole)));
			SCondition.Add(new Criterion(new Path(POST_SIGN_ROLE.sipPost), new Path(RESOURCE.siaResourceID) { OwnerQueryLevel = 1 }));
			Exists.Condition = SCondition;
			HiddenCriteria.Add(Exists);
			Parameters.HiddenFilterLexem = HiddenCriteria;

			QueryResult Result = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(Parameters);

			// All new links share one process and one temporary apartment, and their inserts run
			// together on Run. If nothing was picked, the loop adds no step.
			Process DeletePostSignRolesProcess = new Process("BLANK_PROCESS");
			Apartment TempApartment = new Apartment();
			foreach (POST Post in Result)
			{

				POST_SIGN_ROLE PostSignRole = POST_SIGN_ROLE.GetInstance(true, TempApartment);

				PostSignRole.Post = Post;
				// The role is fetched again by its ID inside TempApartment, so the new link and
				// the role it points to are held in the same apartment.
				PostSignRole.SignRole = SIGN_ROLE.GetInstance(this.SignRole.SignRoleID.Value, TempApartment);

				DeletePostSignRolesProcess.Add(KernelInsertProcess.Create(PostSignRole));
			}

			DeletePostSignRolesProcess.Run();

			// Refreshes so the newly inserted links appear in the list.
			this.PostSignRolesStandardListForm.RefreshList(false, false);
		}


		/// <summary>
		/// Nothing is deleted unless the user answers Yes. Each selected link gets its own delete
		/// step in a single process.
		/// </summary>
		private void PostSignRoleDelLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MessageBox.Show("Вы действительно хотите удалить выделенные должности?", "Удаление должностей",
			                    MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
			{
				Process DeletePostSignRolesProcess = new Process("BLANK_PROCESS");
				foreach (POST_SIGN_ROLE PostSignRole in this.PostSignRolesStandardListForm.GetSelectedObjects(true))
				{
					DeletePostSignRolesProcess.Add(KernelDeleteProcess.Create(PostSignRole));
				}

				DeletePostSignRolesProcess.Run();

				this.PostSignRolesStandardListForm.RefreshList(false, false);
			}
		}

		#endregion Методы
		#region Код конструктора форм

		/// <summary>
		/// Designer layout: the three bound fields are read-only while the list stays editable, and
		/// the two link labels are wired to the add and delete handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.EmdrDocTypeLabel = new System.Windows.Forms.Label();
			this.EhrRusLabel = new System.Windows.Forms.Label();
			this.PostSignRolesLabel = new System.Windows.Forms.Label();
			this.SignTypeLabel = new System.Windows.Forms.Label();
			this.EmdrDocTypeVCLibLinkBox = new VCLibLinkBox();
			this.EhrRusVCLibLinkBox = new VCLibLinkBox();
			this.SignTypeDbcComboBoxTbl = new DbcComboBoxTbl();
			this.PostSignRoleAddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.PostSignRoleDelLinkLabel = new System.Windows.Forms.LinkLabel();
			this.PostSignRolesStandardListForm = new StandardListForm();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EmdrDocTypeLabel
			// 
			this.EmdrDocTypeLabel.AutoSize = true;
			this.EmdrDocTypeLabel.Location = new System.Drawing.Point(20, 15);
			this.EmdrDocTypeLabel.Name = "EmdrDocTypeLabel";
			this.EmdrDocTypeLabel.Size = new System.Drawing.Size(124, 13);
			this.EmdrDocTypeLabel.TabIndex = 0;
			this.EmdrDocTypeLabel.Text = "Тип документов АЭМД";
			// 
			// EhrRusLabel
			// 
			this.EhrRusLabel.AutoSize = true;
			this.EhrRusLabel.Location = new System.Drawing.Point(20, 40);
			this.EhrRusLabel.Name = "EhrRusLabel";
			this.EhrRusLabel.Size = new System.Drawing.Size(261, 13);
			this.EhrRusLabel.TabIndex = 2;
			this.EhrRusLabel.Text = "Справочник ролей сотрудников при подписи ЭМД";
			// 
			// PostSignRolesLabel
			// 
			this.PostSignRolesLabel.AutoSize = true;
			this.PostSignRolesLabel.Location = new System.Drawing.Point(20, 88);
			this.PostSignRolesLabel.Name = "PostSignRolesLabel";
			this.PostSignRolesLabel.Size = new System.Drawing.Size(293, 13);
			this.PostSignRolesLabel.TabIndex = 4;
			this.PostSignRolesLabel.Text = "Связка должности и роли сотрудника при подписи ЭМД";
			// 
			// SignTypeLabel
			// 
			this.SignTypeLabel.AutoSize = true;
			this.SignTypeLabel.Location = new System.Drawing.Point(20, 66);
			this.SignTypeLabel.Name = "SignTypeLabel";
			this.SignTypeLabel.Size = new System.Drawing.Size(71, 13);
			this.SignTypeLabel.TabIndex = 6;
			this.SignTypeLabel.Text = "Тип подписи";
			// 
			// EmdrDocTypeVCLibLinkBox
			// 
			this.EmdrDocTypeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.EmdrDocTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EmdrDocTypeVCLibLinkBox.EnteredText = "";
			this.EmdrDocTypeVCLibLinkBox.ForceReadOnly = true;
			this.EmdrDocTypeVCLibLinkBox.Location = new System.Drawing.Point(153, 12);
			this.EmdrDocTypeVCLibLinkBox.Name = "EmdrDocTypeVCLibLinkBox";
			this.EmdrDocTypeVCLibLinkBox.Size = new System.Drawing.Size(303, 20);
			this.EmdrDocTypeVCLibLinkBox.TabIndex = 1;
			// 
			// EhrRusVCLibLinkBox
			// 
			this.EhrRusVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusVCLibLinkBox.EnteredText = "";
			this.EhrRusVCLibLinkBox.ForceReadOnly = true;
			this.EhrRusVCLibLinkBox.Location = new System.Drawing.Point(290, 37);
			this.EhrRusVCLibLinkBox.Name = "EhrRusVCLibLinkBox";
			this.EhrRusVCLibLinkBox.Size = new System.Drawing.Size(166, 20);
			this.EhrRusVCLibLinkBox.TabIndex = 3;
			// 
			// SignTypeDbcComboBoxTbl
			// 
			this.SignTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.SignTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.SignTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SignTypeDbcComboBoxTbl.ForceReadOnly = true;
			this.SignTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.SignTypeDbcComboBoxTbl.Location = new System.Drawing.Point(100, 63);
			this.SignTypeDbcComboBoxTbl.Name = "SignTypeDbcComboBoxTbl";
			this.SignTypeDbcComboBoxTbl.Size = new System.Drawing.Size(356, 21);
			this.SignTypeDbcComboBoxTbl.TabIndex = 7;
			// 
			// PostSignRoleAddLinkLabel
			// 
			this.PostSignRoleAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.PostSignRoleAddLinkLabel.AutoSize = true;
			this.PostSignRoleAddLinkLabel.Location = new System.Drawing.Point(343, 88);
			this.PostSignRoleAddLinkLabel.Name = "PostSignRoleAddLinkLabel";
			this.PostSignRoleAddLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.PostSignRoleAddLinkLabel.TabIndex = 8;
			this.PostSignRoleAddLinkLabel.TabStop = true;
			this.PostSignRoleAddLinkLabel.Text = "Добавить";
			this.PostSignRoleAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PostSignRoleAddLinkLabel_LinkClicked);
			// 
			// PostSignRoleDelLinkLabel
			// 
			this.PostSignRoleDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.PostSignRoleDelLinkLabel.AutoSize = true;
			this.PostSignRoleDelLinkLabel.Location = new System.Drawing.Point(406, 88);
			this.PostSignRoleDelLinkLabel.Name = "PostSignRoleDelLinkLabel";
			this.PostSignRoleDelLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.PostSignRoleDelLinkLabel.TabIndex = 9;
			this.PostSignRoleDelLinkLabel.TabStop = true;
			this.PostSignRoleDelLinkLabel.Text = "Удалить";
			this.PostSignRoleDelLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PostSignRoleDelLinkLabel_LinkClicked);
			// 
			// PostSignRolesStandardListForm
			// 
			this.PostSignRolesStandardListForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			            | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.PostSignRolesStandardListForm.AutoRefreshAllowed = false;
			this.PostSignRolesStandardListForm.AutoScroll = true;
			this.PostSignRolesStandardListForm.AutoScrollMinSize = new System.Drawing.Size(0, 132);
			this.PostSignRolesStandardListForm.ForceReadOnly = false;
			this.PostSignRolesStandardListForm.HideSelection = false;
			this.PostSignRolesStandardListForm.Location = new System.Drawing.Point(23, 106);
			this.PostSignRolesStandardListForm.Name = "PostSignRolesStandardListForm";
			this.PostSignRolesStandardListForm.ProcessIndicatorVisible = false;
			this.PostSignRolesStandardListForm.Size = new System.Drawing.Size(433, 219);
			this.PostSignRolesStandardListForm.StatusPanelVisible = true;
			this.PostSignRolesStandardListForm.TabIndex = 10;
			// 
			// PostSignRoleAuthorityForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PostSignRolesStandardListForm);
			this.Controls.Add(this.PostSignRoleAddLinkLabel);
			this.Controls.Add(this.PostSignRoleDelLinkLabel);
			this.Controls.Add(this.EmdrDocTypeLabel);
			this.Controls.Add(this.EmdrDocTypeVCLibLinkBox);
			this.Controls.Add(this.EhrRusLabel);
			this.Controls.Add(this.EhrRusVCLibLinkBox);
			this.Controls.Add(this.PostSignRolesLabel);
			this.Controls.Add(this.SignTypeLabel);
			this.Controls.Add(this.SignTypeDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MinimumSize = new System.Drawing.Size(474, 338);
			this.Name = "PostSignRoleAuthorityForm";
			this.Size = new System.Drawing.Size(474, 338);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Код конструктора форм
	}
}
