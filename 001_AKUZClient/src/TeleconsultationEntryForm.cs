/*
 * Edits one remote-direction history entry in a data form. CustomInitControls binds each editor to
 * an attribute of the entry, and GetRequiredAttributes adds linked direction data that the form
 * reads. RefreshData decides which editors may change before the base class loads values. Only a
 * new entry is editable, and which field opens depends on its state. The cancel link handler
 * switches the state, marks the form dirty and reruns RefreshData so the editable fields follow
 * the new state.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Entities;

namespace AKUZ.Client
{
	//=============================================================
	public class TeleconsultationEntryForm : AKUZDataForm
	{
		#region Controls
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox CreationDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox ResourceVCLibLinkBox;
		private PriteTra.UI.DbcComboBoxTbl EntryKindDbcComboBoxTbl;
		private System.Windows.Forms.Label CreationDateTimeLabel;
		private System.Windows.Forms.Label ResourceLabel;
		private System.Windows.Forms.Label EntryKindLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.DbcTextBox CancelReasonTextBox;

		#endregion

		#region Вспомогательные средства
		//---------------------------------------------------------
		private REMOTE_DIRECTION_HISTORY_ENTRY HistoryEntry
		{
			// Casts the bound object, so every member using HistoryEntry depends on the form being
			// bound to this entry type; any other type makes the cast throw.
			get { return (REMOTE_DIRECTION_HISTORY_ENTRY) DataObjectAtPath; }
		}

		#endregion

		#region Конструктор и сопутствующие ему методы
		//---------------------------------------------------------
		public TeleconsultationEntryForm()
		{
			// Этот вызов требуется для дизайнера.
			InitializeComponent();
		}

		//---------------------------------------------------------
		protected override void CustomInitControls()
		{
			// Each control gets its path before Connect so the base form can move that attribute
			// through it; the four pairs follow the same pattern.
			CreationDateTimeVCLibDateBox.SetDataPath(REMOTE_DIRECTION_HISTORY_ENTRY.siaCreationDateTime);
			Connect(CreationDateTimeVCLibDateBox); 

			ResourceVCLibLinkBox.SetDataPath(REMOTE_DIRECTION_HISTORY_ENTRY.sipPost);
			Connect(ResourceVCLibLinkBox);

			EntryKindDbcComboBoxTbl.SetDataPath(REMOTE_DIRECTION_HISTORY_ENTRY.sichState);
			Connect(EntryKindDbcComboBoxTbl);

			CancelReasonTextBox.SetDataPath(REMOTE_DIRECTION_HISTORY_ENTRY.siaCancelReason);
			Connect(CancelReasonTextBox);
		}
		//---------------------------------------------------------
		#endregion

		#region Работа со свойствами объекта

		//---------------------------------------------------------
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Extends the base list rather than replacing it, so the base form's own paths are
			// still requested.
			PathsCollection resultCollection = base.GetRequiredAttributes(context);

			// These paths cover the direction's Lpu and the linked record's IdEHR, both read by
			// RefreshData to build the resource filter.
			resultCollection.Add(new Path(
				REMOTE_DIRECTION_HISTORY_ENTRY.sipRemoteDirection,
				DIRECTION_BASE.sipLpu));
			resultCollection.Add(new Path(
				REMOTE_DIRECTION_HISTORY_ENTRY.sipRemoteDirection,
				REMOTE_DIRECTION.sipEhrRusCncm76clke,
				BaseObject.SSDisplayName));
			resultCollection.Add(new Path(
				REMOTE_DIRECTION_HISTORY_ENTRY.sipRemoteDirection,
				REMOTE_DIRECTION.sipEhrRusCncm76clke,
				EHR_RUS_CNCM76CLKE.siaIdEHR));

			return resultCollection;
		}
		//---------------------------------------------------------

		#endregion

		#region Работа с данными
		//---------------------------------------------------------
		public override void RefreshData()
		{
			// The registration time stays disabled in every state.
			CreationDateTimeVCLibDateBox.Enabled = false;

			// The designer starts all editors read-only, so each case unlocks only its own field;
			// any other state, or an existing entry, locks the whole form.
			if (HistoryEntry.IsNew)
			{
				switch (HistoryEntry.State.Value)
				{
					case 0:
						ResourceVCLibLinkBox.ForceReadOnly = false;
						Criteria resourceFilter = new Criteria();
						// Keeps resources whose division's branch has the direction's Lpu as its
						// main Lpu.
						resourceFilter.Add(new Criterion(
							new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
							new BaseObjectOperand(((DIRECTION_BASE)HistoryEntry.RemoteDirection).Lpu)));
						// Also requires the post's linked record to carry the same IdEHR as the
						// direction's.
						resourceFilter.Add(new Criterion(
							new Path(POST.sipEhrRusCncm76clke, EHR_RUS_CNCM76CLKE.siaIdEHR),
							new ConstOperand(HistoryEntry.RemoteDirection.EhrRusCncm76clke.IdEHR.Value)));
						// The bitwise & with the 256 choice equals that choice only when the bit
						// is set: a Permission of 257 gives 256 and passes, while 1 gives 0 and is
						// filtered out.
						resourceFilter.Add(new Criterion(
							new MathOperator()
							{
							   Sign="&", 
							   Operand1=RESOURCE.sichPermission, 
							   Operand2=new ChoiceOperand(256, "AKUZ.POST", "Permission") 
							},
							new ChoiceOperand(256, "AKUZ.POST", "Permission")));
						ResourceVCLibLinkBox.HiddenFilter = resourceFilter;
						break;
					case 3:
					case 8:
						CancelReasonTextBox.ForceReadOnly = false;
						break;
					default:
						ForceReadOnly = true;
						break;
				}
			}
			else 
				ForceReadOnly = true;

			// The base refresh runs last, so values load into controls whose read-only flags are
			// already set.
			base.RefreshData();
		}
		//---------------------------------------------------------

		private void CancelLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Sets state 3 first, so the RefreshData call below unlocks the cancel reason box when
            // the entry is new.
            HistoryEntry.State.Value = 3;
            CancelReasonTextBox.RefreshData();
			SetDirty();
			RefreshData();
		}

		#endregion

		#region Код, генерируемый конструктором форм Windows
		//---------------------------------------------------------
		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose call.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeleconsultationEntryForm));
			this.CreationDateTimeLabel = new System.Windows.Forms.Label();
			this.ResourceLabel = new System.Windows.Forms.Label();
			this.EntryKindLabel = new System.Windows.Forms.Label();
			this.CreationDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ResourceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EntryKindDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.CancelReasonTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CreationDateTimeLabel
			// 
			this.CreationDateTimeLabel.AutoSize = true;
			this.CreationDateTimeLabel.Location = new System.Drawing.Point(12, 14);
			this.CreationDateTimeLabel.Name = "CreationDateTimeLabel";
			this.CreationDateTimeLabel.Size = new System.Drawing.Size(147, 13);
			this.CreationDateTimeLabel.TabIndex = 0;
			this.CreationDateTimeLabel.Text = "Дата и время регистрации:";
			// 
			// ResourceLabel
			// 
			this.ResourceLabel.AutoSize = true;
			this.ResourceLabel.Location = new System.Drawing.Point(12, 39);
			this.ResourceLabel.Name = "ResourceLabel";
			this.ResourceLabel.Size = new System.Drawing.Size(105, 13);
			this.ResourceLabel.TabIndex = 10;
			this.ResourceLabel.Text = "Назначенный врач:";
			// 
			// EntryKindLabel
			// 
			this.EntryKindLabel.AutoSize = true;
			this.EntryKindLabel.Location = new System.Drawing.Point(12, 64);
			this.EntryKindLabel.Name = "EntryKindLabel";
			this.EntryKindLabel.Size = new System.Drawing.Size(44, 13);
			this.EntryKindLabel.TabIndex = 14;
			this.EntryKindLabel.Text = "Статус:";
			// 
			// CreationDateTimeVCLibDateBox
			// 
			this.CreationDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CreationDateTimeVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
			this.CreationDateTimeVCLibDateBox.ForceReadOnly = true;
			this.CreationDateTimeVCLibDateBox.Location = new System.Drawing.Point(240, 10);
			this.CreationDateTimeVCLibDateBox.Name = "CreationDateTimeVCLibDateBox";
			this.CreationDateTimeVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.CreationDateTimeVCLibDateBox.TabIndex = 0;
			// 
			// ResourceVCLibLinkBox
			// 
			this.ResourceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResourceVCLibLinkBox.EnteredText = "";
			this.ResourceVCLibLinkBox.ForceReadOnly = true;
			this.ResourceVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
			this.ResourceVCLibLinkBox.Name = "ResourceVCLibLinkBox";
			this.ResourceVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.ResourceVCLibLinkBox.TabIndex = 1;
			// 
			// EntryKindDbcComboBoxTbl
			// 
			this.EntryKindDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.EntryKindDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EntryKindDbcComboBoxTbl.ForceReadOnly = true;
			this.EntryKindDbcComboBoxTbl.FormattingEnabled = true;
			this.EntryKindDbcComboBoxTbl.Location = new System.Drawing.Point(240, 60);
			this.EntryKindDbcComboBoxTbl.Name = "EntryKindDbcComboBoxTbl";
			this.EntryKindDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.EntryKindDbcComboBoxTbl.TabIndex = 2;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox1.Controls.Add(this.CancelReasonTextBox);
			this.groupBox1.Location = new System.Drawing.Point(11, 104);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(449, 99);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Обоснование отмены";
			// 
			// CancelReasonTextBox
			// 
			this.CancelReasonTextBox.ForceReadOnly = true;
			this.CancelReasonTextBox.Location = new System.Drawing.Point(6, 19);
			this.CancelReasonTextBox.Multiline = true;
			this.CancelReasonTextBox.Name = "CancelReasonTextBox";
			this.CancelReasonTextBox.Size = new System.Drawing.Size(437, 74);
			this.CancelReasonTextBox.TabIndex = 0;
			// 
			// TeleconsultationEntryForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.CreationDateTimeLabel);
			this.Controls.Add(this.CreationDateTimeVCLibDateBox);
			this.Controls.Add(this.ResourceLabel);
			this.Controls.Add(this.ResourceVCLibLinkBox);
			this.Controls.Add(this.EntryKindLabel);
			this.Controls.Add(this.EntryKindDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(475, 206);
			this.MinimumSize = new System.Drawing.Size(475, 206);
			this.Name = "TeleconsultationEntryForm";
			this.Size = new System.Drawing.Size(475, 206);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
