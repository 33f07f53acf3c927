/*
 * Edit form for cancelling (deleting) a recipe. CustomInitControls binds the deleted flag, the
 * reason and the deleting user to recipe attributes, and GetRequiredAttributes names the data the
 * form needs loaded. When the form is saved, IsValid can add a registry check, and
 * CreateSaveProcess stamps the deletion fields on the recipe before building the base save
 * process.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Basic;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.SimpleViews;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Processes;

namespace AKUZ.Client
{
	public class RecipeCancelForm : AKUZDataForm
	{
		private IContainer components;

		private DbcTextBox DeleteReasonDbcTextBox;

		private VCLibLinkBox DeleteUserVCLibLinkBox;

		private Label DeleteReasonLabel;

		private Label DeleteUserLabel;

		private DbcCheckBox DeletedDbcCheckBox;

		/// <summary>
		/// Casts the bound data object to RECIPE_BASE, so binding any other type makes every use of
		/// Recipe throw InvalidCastException.
		/// </summary>
		private RECIPE_BASE Recipe => (RECIPE_BASE)base.DataObjectAtPath;

		public RecipeCancelForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			DeletedDbcCheckBox.SetDataPath(RECIPE_BASE.siaDeleted);
			Connect(DeletedDbcCheckBox);
			DeleteReasonDbcTextBox.SetDataPath(RECIPE_BASE.siaDeleteReason);
			Connect(DeleteReasonDbcTextBox);
			((DbcLinkBox2)DeleteUserVCLibLinkBox).SetDataPath(RECIPE_BASE.sipDeleteUser);
			Connect(DeleteUserVCLibLinkBox);
			base.ValidationContext = new ValidationContext
			{
				Context = "CancelRecipeContext"
			};
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			requiredAttributes.Add(RECIPE_BASE.siaDeleted);
			// The nested path loads the data state of each recipe signature, alongside the deleted
			// flag that RefreshData reads.
			requiredAttributes.Add(new Path(RECIPE_BASE.sicRecipeSignatures, RECIPE_SIGNATURE.sichDataState));
			return requiredAttributes;
		}

		public override void RefreshData()
		{
			((BaseForm)this).ForceReadOnly = Recipe.Deleted.Value;
			base.RefreshData();
		}

		/// <summary>
		/// The registry check runs only after base validation passes and only when EVVEVIK registers
		/// are enabled. Any conditions are shown to the user, and choosing Cancel there blocks the
		/// save.
		/// </summary>
		public override bool IsValid()
		{
			bool flag = base.IsValid();
			if (flag && LocalConfiguration.LpuSettings.UseEVVEVIKRegisters)
			{
				List<ValidationConditionResult> reason = ValidateObjectProcess.Run(Recipe, Context, null, true, false, null);
				if (reason != null && reason.Count > 0)
				{
					using (ValidationResultForm item = new ValidationResultForm(reason))
					{
						OpenFormProcess.Run((IForm)item, true);
						// The dialog's choice is read from its Data after it closes, and any
						// result other than Cancel lets the save go ahead.
						if ((DialogResult)item.Data == DialogResult.Cancel)
						{
							flag = false;
						}
					}
				}
			}
			return flag;
		}

		protected override Process CreateSaveProcess()
		{
			// The deleted flag, status 3, the current user and the local configuration time are
			// written at save time, overwriting any earlier values.
			Recipe.Deleted.Value = true;
			Recipe.Status.Value = 3;
			Recipe.DeleteUser = LocalConfiguration.CurrentUser;
			Recipe.DeleteDateTime.Value = LocalConfiguration.GetDateTime();
			Recipe.ChangedByPharmacy.Value = false;
			((BaseForm)this).SetDirty();
			Process saveProcess = base.CreateSaveProcess();
			// Only RECIPE_GENERAL and RECIPE_FORM recipes get FormRecipeXmlProcess set to true,
			// and other recipe types are saved without it.
			if (Recipe is RECIPE_GENERAL || Recipe is RECIPE_FORM)
			{
				saveProcess.SetParameterValue("FormRecipeXmlProcess", true);
			}
			return saveProcess;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Equal minimum and maximum sizes fix the form at 582x130, and the checkbox and user box
		/// are read-only, which leaves the reason as the only editable field.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RecipeCancelForm));
			DeleteReasonLabel = new Label();
			DeleteUserLabel = new Label();
			DeleteReasonDbcTextBox = new DbcTextBox();
			DeleteUserVCLibLinkBox = new VCLibLinkBox();
			DeletedDbcCheckBox = new DbcCheckBox();
			((ISupportInitialize)base.errorProvider).BeginInit();
			SuspendLayout();
			DeleteReasonLabel.AutoSize = true;
			DeleteReasonLabel.Location = new Point(8, 29);
			DeleteReasonLabel.Name = "DeleteReasonLabel";
			DeleteReasonLabel.Size = new Size(103, 13);
			DeleteReasonLabel.TabIndex = 11;
			DeleteReasonLabel.Text = "Причина удаления:";
			DeleteUserLabel.AutoSize = true;
			DeleteUserLabel.Location = new Point(8, 109);
			DeleteUserLabel.Name = "DeleteUserLabel";
			DeleteUserLabel.Size = new Size(145, 13);
			DeleteUserLabel.TabIndex = 68;
			DeleteUserLabel.Text = "Пользователь отбраковки:";
			DeleteReasonDbcTextBox.Location = new Point(185, 26);
			DeleteReasonDbcTextBox.Multiline = true;
			DeleteReasonDbcTextBox.Name = "DeleteReasonDbcTextBox";
			DeleteReasonDbcTextBox.Size = new Size(394, 74);
			DeleteReasonDbcTextBox.TabIndex = 1;
			DeleteUserVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			DeleteUserVCLibLinkBox.EnteredText = "";
			DeleteUserVCLibLinkBox.ForceReadOnly = true;
			DeleteUserVCLibLinkBox.Location = new Point(185, 106);
			DeleteUserVCLibLinkBox.Name = "DeleteUserVCLibLinkBox";
			DeleteUserVCLibLinkBox.Size = new Size(394, 20);
			DeleteUserVCLibLinkBox.TabIndex = 2;
			DeletedDbcCheckBox.AutoSize = true;
			DeletedDbcCheckBox.ForceReadOnly = true;
			DeletedDbcCheckBox.Location = new Point(185, 3);
			DeletedDbcCheckBox.Name = "DeletedDbcCheckBox";
			DeletedDbcCheckBox.Size = new Size(128, 17);
			DeletedDbcCheckBox.TabIndex = 0;
			DeletedDbcCheckBox.Text = "Удален/отбракован";
			DeletedDbcCheckBox.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(DeletedDbcCheckBox);
			base.Controls.Add(DeleteReasonLabel);
			base.Controls.Add(DeleteReasonDbcTextBox);
			base.Controls.Add(DeleteUserLabel);
			base.Controls.Add(DeleteUserVCLibLinkBox);
			base.FetchMode = FetchMode.Default;
			MaximumSize = new Size(582, 130);
			MinimumSize = new Size(582, 130);
			base.Name = "RecipeCancelForm";
			base.Size = new Size(582, 130);
			((ISupportInitialize)base.errorProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
