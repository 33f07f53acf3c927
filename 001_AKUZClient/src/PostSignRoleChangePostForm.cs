/*
 * Asks the user to choose a post for one sign-role key and leaves the choice in the static post
 * field. The keyed constructor fills the labels and sets up the post box to search by post code or
 * worker name. The box offers only posts that belong to the configured LpuMain, are active today
 * and have a POST_SIGN_ROLE whose composed key equals the given key. The constructor then clears
 * post and preselects the current user's post when a server process returns a result for it.
 * Editing the box updates post, and closing with discarded data sets it back to null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.WinForms.Controls;
using VCLib.Common;

using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;


namespace AKUZ.Client
{
	public class PostSignRoleChangePostForm : BaseDataForm
	{
		#region Атрибуты и свойства

		/// <summary>
		/// Static, so it is shared by all instances and outlives the form. Each keyed constructor
		/// resets it to null, and it then holds the last post preselected or chosen.
		/// </summary>
		internal static POST post;
		/// <summary>
		/// Название формы.
		/// </summary>
		public override string Caption
		{
			get { return "Связка документа СЭМД, роли и должности:"; }
		}
		private PriteTra.Common.CommandCollection formCommands = null;
		/// <summary>
		/// The key that both the post filter and the preselection process compare against; it stays
		/// empty until the keyed constructor sets it.
		/// </summary>
		private string idRole = String.Empty;

		private System.ComponentModel.IContainer components = null;
		private LinkBox PostLinkBox;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label RoleLabel;
		private System.Windows.Forms.Label DocNameLabel;
		#endregion Атрибуты и свойства

		#region Конструктор и деструктор

		public PostSignRoleChangePostForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// idRole must be assigned before the filter below is built, because the ConstOperand
        /// receives its value when it is created.
        /// </summary>
        public PostSignRoleChangePostForm(string docName, string roleName, string role)
			:this()
		{
		   RoleLabel.Text = string.Format("Роль: {0}", roleName);
		   DocNameLabel.Text = string.Format("Тип документа: {0}", docName);
           idRole = role;
			this.PostLinkBox.Entity = "AKUZ.POST";
			this.PostLinkBox.FetchAttributes = new PathsCollection();
			this.PostLinkBox.FetchAttributes.Add(BaseObject.SSDisplayName);
			this.PostLinkBox.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaFirstName));// Имя
			this.PostLinkBox.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaLastName));// Фамилия
			this.PostLinkBox.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaFatherName));// Отчество
			this.PostLinkBox.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaFIO));

			this.PostLinkBox.SetSearchPath(new Path[] { new Path(POST.siaCode), new Path(POST.sipWorker, WORKER.siaFIO) });

			Criteria HiddenCriteria = new Criteria();
			HiddenCriteria.Add(new Criterion(new Path(RESOURCE.sipDivision,
			                                     DIVISION.sipBranch,
			                                     BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));

			// A post counts as active today when DateBegin is on or before today's date and
			// DateEnd is either empty or on or after it.
			HiddenCriteria.Add(new Criterion(RESOURCE.siaDateBegin, new ConstOperand(LocalConfiguration.GetDateTime().Date),
			    CriterionOperator.LessOrEqual));
			Criteria DateEndCriteria = new Criteria(ConditionType.Or);
			DateEndCriteria.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(null)));
			DateEndCriteria.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
			HiddenCriteria.Add(DateEndCriteria);
			// The child link's key is built as the EHR code + "/" + the sign type cast to string +
			// "/" + the document type ID cast to string, then compared with idRole. For example,
			// code "A", sign type 2 and document type 7 give "A/2/7".
			CriterionChildExists exists = new CriterionChildExists();
			exists.Path = new Path(POST.sicPostSignRoles);
			exists.EntityName = "AKUZ.POST_SIGN_ROLE";
			exists.Condition = new Criterion
			    (
			       new MathOperator()
			    {
			       Sign = "+",
			       Operand1 = new MathOperator()
			       {
			           Sign = "+",
			           Operand1 = new MathOperator()
			           {
			               Sign = "+",
			               Operand1 = new MathOperator(){Sign = "+",Operand1= new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipEhrRus,
			               EHR_RUS_RL682.siaCodeEHR), Operand2 = new ConstOperand("/")},
			               Operand2 = new Cast(new LexemList()
			               {new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sichSignType), new ConstOperand("String")})
			        },
			        Operand2 = new ConstOperand("/")
			     },
			     Operand2 = new Cast(new LexemList()
			                         {new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipEmdrDocType, EMDR_DOC_TYPE.siaEmdrDocTypeID),
			         			 	new ConstOperand("String")})
			       }, new ConstOperand(idRole));
			HiddenCriteria.Add(exists);
			PostLinkBox.HiddenFilter = HiddenCriteria;

            // Cleared first, so a value left by an earlier dialog is not reported when no
            // preselection happens.
            post = null;
            if (LocalConfiguration.CurrentPost != null)
            {
                // The current post is preselected only when GetPostSignRoleProcess, given that
                // post and the key as SignType, returns a non-null output for itself. Otherwise
                // the box stays empty and post stays null.
                VCLib.Common.Process proc = new VCLib.Common.Process( "GetPostSignRoleProcess", LocalConfiguration.CurrentPost);
                proc.SetParameterValue("SignType", idRole);
                ProcessOutput results = proc.Run();
                if (results[proc] != null)
                {
                    PostLinkBox.SelectedObject = LocalConfiguration.CurrentPost;
                    post = LocalConfiguration.CurrentPost;
                }
            }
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

		/// <summary>
		/// Stores the box's selection; anything that is not a POST yields null.
		/// </summary>
		private void PostLinkBox_OnEdited(object sender, EventArgs e)
		{
			post = this.PostLinkBox.SelectedObject as POST;
		}

		#region Методы
		/// <summary>
		/// Built once on first access and then cached, with OK as its only command.
		/// </summary>
		public override PriteTra.Common.CommandCollection FormCommands
		{
			get
			{
				if (this.formCommands == null)
				{
					formCommands = new CommandCollection();
					this.formCommands.Add(PriteTra.UI.Common.FormCommand.CreateDefault("OK", "DefaultCommandOK"));
				}
				return this.formCommands;
			}
		}


		/// <summary>
		/// Discarding the form clears post, so the field is null after a cancel; a close that keeps
		/// the data leaves the last selection in place.
		/// </summary>
		public override bool CanClose(bool discardData)
		{
            if (discardData)
            {
               post = null;
            }
            return base.CanClose(discardData);
		}

		#endregion Методы
		#region Код конструктора форм

		/// <summary>
		/// Designer layout; it wires OnEdited, which keeps post in step with the box.
		/// </summary>
		private void InitializeComponent()
		{
			this.PostLinkBox = new LinkBox();
			this.label11 = new System.Windows.Forms.Label();
			this.RoleLabel = new System.Windows.Forms.Label();
			this.DocNameLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostLinkBox.Location = new System.Drawing.Point(52, 57);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(496, 20);
			this.PostLinkBox.TabIndex = 2;
			this.PostLinkBox.Tag = "";
			this.PostLinkBox.OnEdited += new System.EventHandler(this.PostLinkBox_OnEdited);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(9, 60);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(34, 13);
			this.label11.TabIndex = 42;
			this.label11.Text = "Врач:";
			// 
			// RoleLabel
			// 
			this.RoleLabel.AutoSize = true;
			this.RoleLabel.Location = new System.Drawing.Point(9, 9);
			this.RoleLabel.Name = "RoleLabel";
			this.RoleLabel.Size = new System.Drawing.Size(236, 13);
			this.RoleLabel.TabIndex = 43;
			this.RoleLabel.Text = "Связка документа СЭМД, роли и должности:";
			// 
			// DocNameLabel
			// 
			this.DocNameLabel.AutoSize = true;
			this.DocNameLabel.Location = new System.Drawing.Point(9, 33);
			this.DocNameLabel.Name = "DocNameLabel";
			this.DocNameLabel.Size = new System.Drawing.Size(236, 13);
			this.DocNameLabel.TabIndex = 44;
			this.DocNameLabel.Text = "Связка документа СЭМД, роли и должности:";
			// 
			// PostSignRoleChangePostForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DocNameLabel);
			this.Controls.Add(this.RoleLabel);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.PostLinkBox);
			this.MinimumSize = new System.Drawing.Size(551, 81);
			this.Name = "PostSignRoleChangePostForm";
			this.Size = new System.Drawing.Size(551, 81);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Код конструктора форм
	}
}
