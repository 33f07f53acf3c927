/*
 * Shows a pre-registration entry's patient name, ticket display number and ticket time read-only,
 * and links the entry kind to the "Обслужен" checkbox. On the first refresh only, RefreshData
 * changes kind 2 to 3. On every refresh it then ticks the box for kind 3 and shows an error for
 * any value other than 2 or 3. The internalUpdate flag keeps the checkbox handler from writing
 * back during that sync. The button sends the ticket's display number to the indicator panel
 * module.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Документ предварительной записи
	/// </summary>
	public class EntryPreDocForm : AKUZDataForm
	{
		private ENTRY_PRE EntryPre => (ENTRY_PRE)base.DataObjectAtPath;
		
		private bool firstRefresh = true;
		/// <summary>
		/// True only inside RefreshData, so programmatic checkbox changes do not rewrite the kind
		/// or call SetDirty.
		/// </summary>
		private bool internalUpdate = false;

		public EntryPreDocForm()
			: base()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			PatientNameDbcTextBox.SetDataPath(ENTRY_PRE.siaPatientName);
			Connect(PatientNameDbcTextBox);
			
			// The path follows the entry's ticket link to an attribute of that ticket.
			TicketNumberDbcTextBox.SetDataPath(new Path(ENTRY_BASE.silTicket, TICKET.siaDisplayNumber));
			Connect(TicketNumberDbcTextBox);
			TicketTimeDbcTextBox.SetDataPath(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime));
			Connect(TicketTimeDbcTextBox);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ret = base.GetRequiredAttributes(context);
			// Entry kind is requested because RefreshData and the checkbox handler both read it.
			ret.Add(ENTRY_BASE.sichEntryKind);

			return ret;
		}

		public override void RefreshData()
		{
			base.RefreshData();

			if (firstRefresh) //Чтобы высветить сразу для поступившего, выполняется только при первом обновлении
			{
				firstRefresh = false;
				if (EntryPre.EntryKind.Value == 2)
				{
					EntryPre.EntryKind.Value = 3;
				}
			}

			try
			{
				internalUpdate = true;
				
				if (EntryPre.EntryKind.Value == 3)
				{
					// Kind 2 leaves the box as it is, because refresh only ever sets it.
					if (!ServedCheckBox.Checked)
					{
						ServedCheckBox.Checked = true;
					}
				}
				else if (EntryPre.EntryKind.Value != 2)
				{
					MessageBox.Show("Вид записи имеет неверное значение.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			finally
			{
				internalUpdate = false;
			}
		}

		#region Обработчики событий

		private void ComeButton_Click(object sender, EventArgs e)
		{
			if (!IndicatorPanelClientModule.IsLoaded())
			{
				MessageBox.Show("Модуль службы управления электронной очередью не подключен.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Unboxing to int throws if the attribute holds no int.
			int displayNumber = (int)EntryPre.GetAttribute(new Path(ENTRY_BASE.silTicket, TICKET.siaDisplayNumber));

			if (IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace == null) 
			{
				// A current visit place may still be missing afterwards, so it is checked again
				// below, and nothing is sent without one.
				new Process("SwitchVisitPlace").Run();
			}

			if (IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace != null)
			{
				IndicatorPanelClientModule.SendValue(displayNumber.ToString(), null);
			}
		}

		private void ServedCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (internalUpdate)
				return;
			// Example: ticking the box stores 3 and unticking stores 2, and SetDirty then marks
			// the form as changed.
			EntryPre.EntryKind.Value = ServedCheckBox.Checked ? 3 : 2;
			SetDirty();
		}

		#endregion

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryPreDocForm));
			this.PatientNameLabel = new System.Windows.Forms.Label();
			this.PatientNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ComeButton = new PriteTra.UI.GlassButton();
			this.ServedCheckBox = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.TicketNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.TicketTimeDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PatientNameLabel
			// 
			this.PatientNameLabel.AutoSize = true;
			this.PatientNameLabel.Location = new System.Drawing.Point(12, 11);
			this.PatientNameLabel.Name = "PatientNameLabel";
			this.PatientNameLabel.Size = new System.Drawing.Size(53, 13);
			this.PatientNameLabel.TabIndex = 20;
			this.PatientNameLabel.Text = "Пациент:";
			// 
			// PatientNameDbcTextBox
			// 
			this.PatientNameDbcTextBox.ForceReadOnly = true;
			this.PatientNameDbcTextBox.Location = new System.Drawing.Point(100, 8);
			this.PatientNameDbcTextBox.Name = "PatientNameDbcTextBox";
			this.PatientNameDbcTextBox.ParentControl = null;
			this.PatientNameDbcTextBox.Size = new System.Drawing.Size(283, 20);
			this.PatientNameDbcTextBox.TabIndex = 21;
			// 
			// ComeButton
			// 
			this.ComeButton.BackColor = System.Drawing.Color.Transparent;
			this.ComeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ComeButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ComeButton.ForeColor = System.Drawing.Color.Black;
			this.ComeButton.GlowColor = System.Drawing.Color.Teal;
			this.ComeButton.Image = ((System.Drawing.Image)(resources.GetObject("ComeButton.Image")));
			this.ComeButton.Location = new System.Drawing.Point(389, 3);
			this.ComeButton.Name = "ComeButton";
			this.ComeButton.Size = new System.Drawing.Size(32, 29);
			this.ComeButton.TabIndex = 22;
			this.ComeButton.Click += new System.EventHandler(this.ComeButton_Click);
			// 
			// ServedCheckBox
			// 
			this.ServedCheckBox.AutoSize = true;
			this.ServedCheckBox.Location = new System.Drawing.Point(306, 37);
			this.ServedCheckBox.Name = "ServedCheckBox";
			this.ServedCheckBox.Size = new System.Drawing.Size(77, 17);
			this.ServedCheckBox.TabIndex = 23;
			this.ServedCheckBox.Text = "Обслужен";
			this.ServedCheckBox.UseVisualStyleBackColor = true;
			this.ServedCheckBox.CheckedChanged += new System.EventHandler(this.ServedCheckBox_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 37);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(82, 13);
			this.label1.TabIndex = 20;
			this.label1.Text = "Номер талона:";
			// 
			// TicketNumberDbcTextBox
			// 
			this.TicketNumberDbcTextBox.ForceReadOnly = true;
			this.TicketNumberDbcTextBox.Location = new System.Drawing.Point(100, 34);
			this.TicketNumberDbcTextBox.Name = "TicketNumberDbcTextBox";
			this.TicketNumberDbcTextBox.ParentControl = null;
			this.TicketNumberDbcTextBox.Size = new System.Drawing.Size(102, 20);
			this.TicketNumberDbcTextBox.TabIndex = 21;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 13);
			this.label2.TabIndex = 20;
			this.label2.Text = "Время приема:";
			// 
			// TicketTimeDbcTextBox
			// 
			this.TicketTimeDbcTextBox.ForceReadOnly = true;
			this.TicketTimeDbcTextBox.Location = new System.Drawing.Point(100, 60);
			this.TicketTimeDbcTextBox.Name = "TicketTimeDbcTextBox";
			this.TicketTimeDbcTextBox.ParentControl = null;
			this.TicketTimeDbcTextBox.Size = new System.Drawing.Size(102, 20);
			this.TicketTimeDbcTextBox.TabIndex = 21;
			// 
			// EntryPreDocForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ServedCheckBox);
			this.Controls.Add(this.ComeButton);
			this.Controls.Add(this.TicketTimeDbcTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.TicketNumberDbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PatientNameDbcTextBox);
			this.Controls.Add(this.PatientNameLabel);
			this.MaximumSize = new System.Drawing.Size(433, 93);
			this.MinimumSize = new System.Drawing.Size(433, 93);
			this.Name = "EntryPreDocForm";
			this.Size = new System.Drawing.Size(433, 93);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private Label PatientNameLabel;
		#endregion
		private DbcTextBox PatientNameDbcTextBox;
		private GlassButton ComeButton;
		private CheckBox ServedCheckBox;
		private Label label1;
		private DbcTextBox TicketNumberDbcTextBox;
		private Label label2;
		private DbcTextBox TicketTimeDbcTextBox;
	}
}
