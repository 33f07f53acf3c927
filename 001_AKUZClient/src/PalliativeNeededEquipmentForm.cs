/*
 * Edits one record of palliative equipment a patient needs, and lets the user issue matching
 * medical equipment against the same palliative registry. CustomInitControls binds the controls to
 * the record's attributes. GetRequiredAttributes asks for the registry's used-equipment list to be
 * fetched with the record. On the first RefreshData the form counts candidate equipment with the
 * filter from GetCurrentLpuEquipmentInstance, and enables the select button only if some exist and
 * the record is saved. The button shows a list built on that same filter, edits a new
 * used-equipment entry on a clone of the registry, and merges the clone back only if that entry is
 * confirmed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class PalliativeNeededEquipmentForm : AKUZDataForm
	{
		private IContainer components;

		private VCLibLinkBox PalliativeMedicalProductVCLibLinkBox;

		private DbcTextBox NeedReasonDbcTextBox;

		private Label PalliativeMedicalProductLabel;

		private Label NeedReasonLabel;

		private Button SelectEquipmentButton;

		private Label label1;

		private VCLibDateBox NeededDateBeginDateBox;

		/// <summary>
		/// Limits the setup in RefreshData to its first call, so the RefreshData call made by the
		/// click handler does not enable the button again.
		/// </summary>
		private bool firstRefresh = true;

		private PALLIATIVE_NEEDED_EQUIPMENT PalliativeNeededEquipment
		{
			get
			{
				return (PALLIATIVE_NEEDED_EQUIPMENT)base.DataObjectAtPath;
			}
		}

		public PalliativeNeededEquipmentForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			((DbcLinkBox2)PalliativeMedicalProductVCLibLinkBox).SetDataPath((Step)PALLIATIVE_NEEDED_EQUIPMENT.sipPalliativeMedicalProduct);
			Connect(PalliativeMedicalProductVCLibLinkBox);
			NeedReasonDbcTextBox.SetDataPath((Step)PALLIATIVE_NEEDED_EQUIPMENT.siaNeedReason);
			Connect(NeedReasonDbcTextBox);
			NeededDateBeginDateBox.SetDataPath((Step)PALLIATIVE_NEEDED_EQUIPMENT.siaNeededDateBegin);
			Connect(NeededDateBeginDateBox);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            // The registry and its used-equipment list are read by GetCurrentLpuEquipmentInstance
            // and by the click handler, so they are requested along with this record.
            requiredAttributes.GetCollection(DataPath).Add(new Path(new ILexem[2]
			{
				PALLIATIVE_NEEDED_EQUIPMENT.sipPalliativeRegistry,
				PALLIATIVE_REGISTRY.sicPalliativeUsedMedicalEquipments
			}));
			return requiredAttributes;
		}

		public override void RefreshData()
		{
			if (firstRefresh)
			{
				// Clears the delete mark when the form first opens; the click handler may set it
				// later.
				PalliativeNeededEquipment.ToDelete.Value = false;
				// Counts the equipment rows that the list dialog would offer, because both use the
				// same filter.
				QueryValue queryValue = new QueryValue("AKUZ.LPU_MEDICAL_EQUIPMENT", (ILexem)GetCurrentLpuEquipmentInstance());
				queryValue.IsolationLevel = IsolationLevel.ReadUncommitted;
				queryValue.Value = new Count();
				int num = (int)queryValue.Run()[0, 0];
				// A count of 3 on a new record still leaves the button disabled; only saved
				// records can take equipment.
				SelectEquipmentButton.Enabled = (num > 0 && !PalliativeNeededEquipment.IsNew);
				firstRefresh = false;
			}
			base.RefreshData();
		}

		private Criteria GetCurrentLpuEquipmentInstance()
		{
			// One moment serves both the in-memory check below and the database subquery, so the
			// two agree on what is current.
			DateTime dateTime = LocalConfiguration.GetDateTime();
			Criteria criteria = new Criteria();
			LexemList lexemList = new LexemList();
			foreach (PALLIATIVE_USED_MEDICAL_EQUIPMENT item in PalliativeNeededEquipment.PalliativeRegistry.PalliativeUsedMedicalEquipments)
			{
				// An entry is current if it began on or before now and has no end date; its
				// equipment ID is then left out of the candidates.
				if (item.DateBegin.Value <= dateTime && item.DateEnd.IsNull)
				{
					lexemList.Add(new ConstOperand(item.LpuMedicalEquipment.LpuMedicalEquipmentID.Value));
				}
			}
			// The NotIn condition is added only when some entry is current.
			if (lexemList.Count > 0)
			{
				criteria.Add(new Criterion(new Path(LPU_MEDICAL_EQUIPMENT.siaLpuMedicalEquipmentID), lexemList, CriterionOperator.NotIn, true));
			}
			// Keeps only equipment of the same medical product as this need record.
			criteria.Add(new Criterion(new Path(new ILexem[2]
			{
				LPU_MEDICAL_EQUIPMENT.sipPalliativeMedicalProduct,
				PALLIATIVE_MEDICAL_PRODUCT.siaPalliativeMedicalProductID
			}), new ConstOperand(PalliativeNeededEquipment.PalliativeMedicalProduct.PalliativeMedicalProductID.Value)));
			// The negated EXISTS drops equipment that any stored used-equipment row holds now:
			// begun by now and with no end date or one not yet passed. OwnerQueryLevel = 1 links
			// the subquery's equipment ID to the outer row.
			CriterionExists criterionExists = new CriterionExists();
			criterionExists.Not = true;
			((QueryBase)criterionExists).EntityName = "AKUZ.PALLIATIVE_USED_MEDICAL_EQUIPMENT";
			Criteria criteria2 = new Criteria();
			criteria2.Add(new Criterion(new Path(new ILexem[2]
			{
				PALLIATIVE_USED_MEDICAL_EQUIPMENT.sipLpuMedicalEquipment,
				LPU_MEDICAL_EQUIPMENT.siaLpuMedicalEquipmentID
			}), new Path((Step)LPU_MEDICAL_EQUIPMENT.siaLpuMedicalEquipmentID)
			{
				OwnerQueryLevel = 1
			}));
			Criteria criteria3 = new Criteria((ConditionType)1);
			criteria3.Add(new Criterion(new Path((Step)PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaDateEnd), new ConstOperand(null)));
			criteria3.Add(new Criterion(new Path((Step)PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaDateEnd), new ConstOperand(dateTime), CriterionOperator.GreaterOrEqual));
			criteria2.Add(criteria3);
			criteria2.Add(new Criterion(new Path((Step)PALLIATIVE_USED_MEDICAL_EQUIPMENT.siaDateBegin), new ConstOperand(dateTime), CriterionOperator.LessOrEqual));
			((QueryBase)criterionExists).Condition = (ILexem)criteria2;
			criteria.Add(criterionExists);
			return criteria;
		}

		private void SelectEquipmentButton_Click(object sender, EventArgs e)
		{
			StandardListFormParameters standardListFormParameters = new StandardListFormParameters();
			((EntityContextProcessObject)standardListFormParameters).Entity = "AKUZ.LPU_MEDICAL_EQUIPMENT";
			standardListFormParameters.MultiSelect = false;
			((EntityContextProcessObject)standardListFormParameters).Context = "Filter UI";
			standardListFormParameters.FetchAttributes = new PathsCollection();
			standardListFormParameters.FetchAttributes.Add(new Path((Step)LPU_MEDICAL_EQUIPMENT.siaLpuMedicalEquipmentID));
			// The hidden filter keeps the list to the candidates counted in RefreshData; the
			// preferred filter adds the current LPU.
			standardListFormParameters.HiddenFilterLexem = GetCurrentLpuEquipmentInstance();
			standardListFormParameters.PreferedFilterLexem = (ILexem)new Criterion((ILexem)new Path(new ILexem[2]
			{
				LPU_MEDICAL_EQUIPMENT.sipLpuMain,
				LPU_MAIN.siaLpuID
			}), (ILexem)new ConstOperand((object)LocalConfiguration.LpuMain.LpuID.Value));
			QueryResult queryResult = OpenListProcess.Run((object)standardListFormParameters, true) as QueryResult;
			// Cancelling, or any result other than one row, changes nothing.
			if (queryResult != null && queryResult.Count == 1)
			{
				// The new child is added to a clone, so the real registry stays unchanged unless
				// the entry form returns a saved entry.
				PALLIATIVE_REGISTRY registryCopy = (PALLIATIVE_REGISTRY)((BaseObject)PalliativeNeededEquipment.PalliativeRegistry).Clone();
				PALLIATIVE_USED_MEDICAL_EQUIPMENT usedEquipment = (PALLIATIVE_USED_MEDICAL_EQUIPMENT)registryCopy.PalliativeUsedMedicalEquipments.AddNewChild();
				usedEquipment.LpuMedicalEquipment = (LPU_MEDICAL_EQUIPMENT)queryResult[0];
                // The need reason carries over as the reason for giving the equipment.
                usedEquipment.GiveReason.Value = PalliativeNeededEquipment.NeedReason.Value;
				if (OpenFormProcess.Run((object)usedEquipment, true, base.Context, this, new Path(new ILexem[2]
				{
					PALLIATIVE_NEEDED_EQUIPMENT.sipPalliativeRegistry,
					PALLIATIVE_REGISTRY.sicPalliativeUsedMedicalEquipments
				})) is PALLIATIVE_USED_MEDICAL_EQUIPMENT)
				{
                    ((BaseObject)PalliativeNeededEquipment.PalliativeRegistry).MergeFrom(registryCopy, (MergeOverwriteMode)2, (PathsCollection)null);
					// Once the equipment is merged in, the user chooses whether this need record
					// should be marked for deletion.
					if (MessageBox.Show("Оборудование добавлено!\nУдалить запись о необходимости в оборудовании?", "Подбор оборудования", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						PalliativeNeededEquipment.ToDelete.Value = true;
					}
					// The button is disabled here because the following RefreshData no longer
					// recomputes it.
					SelectEquipmentButton.Enabled = false;
					SetDirty();
					RefreshData();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			PalliativeMedicalProductLabel = new System.Windows.Forms.Label();
			NeedReasonLabel = new System.Windows.Forms.Label();
			PalliativeMedicalProductVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			NeedReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
			SelectEquipmentButton = new System.Windows.Forms.Button();
			label1 = new System.Windows.Forms.Label();
			NeededDateBeginDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
			((System.Windows.Forms.Control)this).SuspendLayout();
			((System.Windows.Forms.Label)PalliativeMedicalProductLabel).AutoSize = true;
			((System.Windows.Forms.Control)PalliativeMedicalProductLabel).Location = new System.Drawing.Point(3, 6);
			((System.Windows.Forms.Control)PalliativeMedicalProductLabel).Name = "PalliativeMedicalProductLabel";
			((System.Windows.Forms.Control)PalliativeMedicalProductLabel).Size = new System.Drawing.Size(121, 13);
			((System.Windows.Forms.Control)PalliativeMedicalProductLabel).TabIndex = 3;
			((System.Windows.Forms.Control)PalliativeMedicalProductLabel).Text = "Медицинское изделие";
			((System.Windows.Forms.Label)NeedReasonLabel).AutoSize = true;
			((System.Windows.Forms.Control)NeedReasonLabel).Location = new System.Drawing.Point(3, 32);
			((System.Windows.Forms.Control)NeedReasonLabel).Name = "NeedReasonLabel";
			((System.Windows.Forms.Control)NeedReasonLabel).Size = new System.Drawing.Size(134, 13);
			((System.Windows.Forms.Control)NeedReasonLabel).TabIndex = 1;
			((System.Windows.Forms.Control)NeedReasonLabel).Text = "Причина необходимости:";
			((System.Windows.Forms.Control)PalliativeMedicalProductVCLibLinkBox).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			((System.Windows.Forms.UserControl)PalliativeMedicalProductVCLibLinkBox).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			((DbcLinkBox2)PalliativeMedicalProductVCLibLinkBox).EnteredText = "";
			((System.Windows.Forms.Control)PalliativeMedicalProductVCLibLinkBox).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			((PriteTra.UI.LinkBox)PalliativeMedicalProductVCLibLinkBox).ForceReadOnly = true;
			((System.Windows.Forms.Control)PalliativeMedicalProductVCLibLinkBox).Location = new System.Drawing.Point(130, 3);
			((System.Windows.Forms.Control)PalliativeMedicalProductVCLibLinkBox).Name = "PalliativeMedicalProductVCLibLinkBox";
			((System.Windows.Forms.Control)PalliativeMedicalProductVCLibLinkBox).Size = new System.Drawing.Size(357, 20);
			((System.Windows.Forms.Control)PalliativeMedicalProductVCLibLinkBox).TabIndex = 4;
			((System.Windows.Forms.Control)NeedReasonDbcTextBox).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			((System.Windows.Forms.Control)NeedReasonDbcTextBox).Location = new System.Drawing.Point(3, 48);
			((System.Windows.Forms.TextBoxBase)NeedReasonDbcTextBox).Multiline = true;
			((System.Windows.Forms.Control)NeedReasonDbcTextBox).Name = "NeedReasonDbcTextBox";
			((System.Windows.Forms.Control)NeedReasonDbcTextBox).Size = new System.Drawing.Size(484, 82);
			((System.Windows.Forms.Control)NeedReasonDbcTextBox).TabIndex = 2;
			((System.Windows.Forms.Control)SelectEquipmentButton).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			((System.Windows.Forms.Control)SelectEquipmentButton).Location = new System.Drawing.Point(328, 136);
			((System.Windows.Forms.Control)SelectEquipmentButton).Name = "SelectEquipmentButton";
			((System.Windows.Forms.Control)SelectEquipmentButton).Size = new System.Drawing.Size(159, 26);
			((System.Windows.Forms.Control)SelectEquipmentButton).TabIndex = 0;
			((System.Windows.Forms.Control)SelectEquipmentButton).Text = "Выбрать";
			((System.Windows.Forms.ButtonBase)SelectEquipmentButton).UseVisualStyleBackColor = true;
			((System.Windows.Forms.Control)SelectEquipmentButton).Click += new System.EventHandler(SelectEquipmentButton_Click);
			((System.Windows.Forms.Label)label1).AutoSize = true;
			((System.Windows.Forms.Control)label1).Location = new System.Drawing.Point(3, 139);
			((System.Windows.Forms.Control)label1).Name = "label1";
			((System.Windows.Forms.Control)label1).Size = new System.Drawing.Size(195, 13);
			((System.Windows.Forms.Control)label1).TabIndex = 5;
			((System.Windows.Forms.Control)label1).Text = "Дата возникновения необходимости";
			((System.Windows.Forms.UserControl)NeededDateBeginDateBox).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			NeededDateBeginDateBox.EditTextInShortDateFromat = true;
			((System.Windows.Forms.Control)NeededDateBeginDateBox).Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			((System.Windows.Forms.Control)NeededDateBeginDateBox).Location = new System.Drawing.Point(202, 136);
			((System.Windows.Forms.Control)NeededDateBeginDateBox).Name = "NeededDateBeginDateBox";
			((System.Windows.Forms.Control)NeededDateBeginDateBox).Size = new System.Drawing.Size(120, 20);
			((System.Windows.Forms.Control)NeededDateBeginDateBox).TabIndex = 16;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)(object)NeededDateBeginDateBox);
			((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)(object)NeedReasonDbcTextBox);
			((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)(object)label1);
			((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)(object)SelectEquipmentButton);
			((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)(object)PalliativeMedicalProductLabel);
			((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)(object)PalliativeMedicalProductVCLibLinkBox);
			((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)(object)NeedReasonLabel);
			base.FetchMode = (FetchMode)0;
			base.MaximumSize = new System.Drawing.Size(790, 165);
			base.MinimumSize = new System.Drawing.Size(490, 165);
			((System.Windows.Forms.Control)this).Name = "PalliativeNeededEquipmentForm";
			((System.Windows.Forms.Control)this).Size = new System.Drawing.Size(490, 165);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
			((System.Windows.Forms.Control)this).ResumeLayout(false);
			((System.Windows.Forms.Control)this).PerformLayout();
		}
	}
}
