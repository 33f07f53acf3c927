/*
 * Edits one entry of the MKB classifier tree: its code, name, description, exclusion date, code
 * fields and parent link, each bound in CustomInitControls. The form is read-only unless the
 * supervisor module is loaded. The parent picker is filtered so the entry can't be linked under
 * one of its own descendants.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
namespace AKUZ.Client
{
	public class MKBForm : AKUZDataForm
	{
		private IContainer components;
		private Label label1;
		private DbcTextBox NameTextBox;
		private DbcTextBox CodeTextBox;
		private Label label2;
		private Label label3;
		private DbcTextBox DescrTextBox;
		private VCLibDateBox ExcludeDateVCLibDateBox;
		private Label label4;
		private Label ParentIDLabel;
		private VCLibLinkBox ParentIDVCLibLinkBox;
		private Label MCBCodeLabel;
		private DbcTextBox MCBCodeDbcTextBox;
		private Label EndCodeLabel;
		private DbcTextBox EndCodeDbcTextBox;
		public MKBForm()
		{
			this.InitializeComponent();
		}
		public override void RefreshData()
		{
			// Rechecked on every refresh, before the base refresh runs.
			base.ForceReadOnly = !SupervisorClientModule.IsLoaded;
			base.RefreshData();
		}
		protected override void CustomInitControls()
		{
			this.CodeTextBox.SetDataPath(Entities.MKB.siaFullCode);
			base.Connect(this.CodeTextBox);
			this.NameTextBox.SetDataPath(Entities.MKB.siaName);
			base.Connect(this.NameTextBox);
			this.DescrTextBox.SetDataPath(Entities.MKB.siaDescr);
			base.Connect(this.DescrTextBox);
			this.ExcludeDateVCLibDateBox.SetDataPath(Entities.MKB.siaExcludeDate);
			base.Connect(this.ExcludeDateVCLibDateBox);
			this.ParentIDVCLibLinkBox.SetDataPath(Entities.MKB.sipParentID);
			// Built from the current record's primary key. It excludes entries that lie below this
			// one in the AKUZ.MKB tree and adds a second criterion on the same key, so the filter
			// belongs to the record loaded when the controls were initialised.
			Criteria criteria = new Criteria();
			criteria.Add(new Not(new TreeQuery("AKUZ.MKB", TreeQueryType.BelowThis, null, new Criterion(new Path(Entities.MKB.siaMkbID), new ConstOperand(base.DataObject.PrimaryKey)))));
			criteria.Add(new Criterion(Entities.MKB.siaMkbID, new ConstOperand(base.DataObject.PrimaryKey), true));
			this.ParentIDVCLibLinkBox.HiddenFilter = criteria;
			base.Connect(this.ParentIDVCLibLinkBox);
			this.MCBCodeDbcTextBox.SetDataPath(Entities.MKB.siaMCBCode);
			base.Connect(this.MCBCodeDbcTextBox);
			this.EndCodeDbcTextBox.SetDataPath(Entities.MKB.siaEndCode);
			base.Connect(this.EndCodeDbcTextBox);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The form is fixed at 525 by 234, and the full code box is read-only whether or not the
		/// supervisor module is loaded.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.NameTextBox = new DbcTextBox();
			this.CodeTextBox = new DbcTextBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.DescrTextBox = new DbcTextBox();
			this.ExcludeDateVCLibDateBox = new VCLibDateBox();
			this.label4 = new Label();
			this.ParentIDLabel = new Label();
			this.ParentIDVCLibLinkBox = new VCLibLinkBox();
			this.MCBCodeLabel = new Label();
			this.MCBCodeDbcTextBox = new DbcTextBox();
			this.EndCodeLabel = new Label();
			this.EndCodeDbcTextBox = new DbcTextBox();
			((ISupportInitialize)this.errorProvider).BeginInit();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(8, 12);
			this.label1.Name = "label1";
			this.label1.Size = new Size(62, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Шифр МКБ";
			this.NameTextBox.Location = new Point(110, 61);
			this.NameTextBox.MaximumSize = new Size(710, 20);
			this.NameTextBox.Name = "NameTextBox";
			this.NameTextBox.Size = new Size(407, 20);
			this.NameTextBox.TabIndex = 9;
			this.CodeTextBox.ForceReadOnly = true;
			this.CodeTextBox.Location = new Point(110, 9);
			this.CodeTextBox.Name = "CodeTextBox";
			this.CodeTextBox.Size = new Size(104, 20);
			this.CodeTextBox.TabIndex = 1;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(8, 64);
			this.label2.Name = "label2";
			this.label2.Size = new Size(83, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Наименование";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(8, 90);
			this.label3.Name = "label3";
			this.label3.Size = new Size(57, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Описание";
			this.DescrTextBox.Location = new Point(110, 87);
			this.DescrTextBox.MaximumSize = new Size(710, 320);
			this.DescrTextBox.Multiline = true;
			this.DescrTextBox.Name = "DescrTextBox";
			this.DescrTextBox.Size = new Size(407, 108);
			this.DescrTextBox.TabIndex = 11;
			this.ExcludeDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ExcludeDateVCLibDateBox.Location = new Point(413, 9);
			this.ExcludeDateVCLibDateBox.Name = "ExcludeDateVCLibDateBox";
			this.ExcludeDateVCLibDateBox.Size = new Size(104, 20);
			this.ExcludeDateVCLibDateBox.TabIndex = 5;
			this.label4.AutoSize = true;
			this.label4.Location = new Point(298, 12);
			this.label4.Name = "label4";
			this.label4.Size = new Size(97, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Дата исключения";
			this.ParentIDLabel.AutoSize = true;
			this.ParentIDLabel.Location = new Point(8, 203);
			this.ParentIDLabel.Name = "ParentIDLabel";
			this.ParentIDLabel.Size = new Size(72, 13);
			this.ParentIDLabel.TabIndex = 12;
			this.ParentIDLabel.Text = "Базовый тип";
			this.ParentIDVCLibLinkBox.EnteredText = "";
			this.ParentIDVCLibLinkBox.Location = new Point(110, 201);
			this.ParentIDVCLibLinkBox.Name = "ParentIDVCLibLinkBox";
			this.ParentIDVCLibLinkBox.Size = new Size(104, 20);
			this.ParentIDVCLibLinkBox.TabIndex = 13;
			this.MCBCodeLabel.Location = new Point(7, 38);
			this.MCBCodeLabel.Name = "MCBCodeLabel";
			this.MCBCodeLabel.Size = new Size(55, 13);
			this.MCBCodeLabel.TabIndex = 2;
			this.MCBCodeLabel.Text = "Код МКБ";
			this.MCBCodeDbcTextBox.Location = new Point(110, 35);
			this.MCBCodeDbcTextBox.Name = "MCBCodeDbcTextBox";
			this.MCBCodeDbcTextBox.Size = new Size(104, 20);
			this.MCBCodeDbcTextBox.TabIndex = 3;
			this.EndCodeLabel.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
			this.EndCodeLabel.AutoSize = true;
			this.EndCodeLabel.Location = new Point(278, 38);
			this.EndCodeLabel.Name = "EndCodeLabel";
			this.EndCodeLabel.Size = new Size(117, 13);
			this.EndCodeLabel.TabIndex = 6;
			this.EndCodeLabel.Text = "Конечный код группы";
			this.EndCodeDbcTextBox.Location = new Point(413, 35);
			this.EndCodeDbcTextBox.Name = "EndCodeDbcTextBox";
			this.EndCodeDbcTextBox.Size = new Size(104, 20);
			this.EndCodeDbcTextBox.TabIndex = 7;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.EndCodeLabel);
			base.Controls.Add(this.EndCodeDbcTextBox);
			base.Controls.Add(this.MCBCodeLabel);
			base.Controls.Add(this.MCBCodeDbcTextBox);
			base.Controls.Add(this.ParentIDLabel);
			base.Controls.Add(this.ParentIDVCLibLinkBox);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.ExcludeDateVCLibDateBox);
			base.Controls.Add(this.CodeTextBox);
			base.Controls.Add(this.DescrTextBox);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.NameTextBox);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.FetchMode = FetchMode.Default;
			base.FormSaveBehaviour = SaveBehaviour.Default;
			this.MaximumSize = new Size(525, 234);
			this.MinimumSize = new Size(525, 234);
			base.Name = "MKBForm";
			base.Size = new Size(525, 234);
			((ISupportInitialize)this.errorProvider).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
