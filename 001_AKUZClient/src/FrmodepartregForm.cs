/*
 * Edits a FRMO_departReg record in a data form: InitializeComponent builds and places the
 * controls, then CustomInitControls binds four of them (visits per shift, home visits, rooms list,
 * department link) to the record's fields through SetDataPath and Connect.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Entities;


namespace AKUZ.Client
{
	public class FrmodepartregForm : AKUZDataForm
	{
		#region Поля и свойства

		private System.ComponentModel.IContainer components;
		private AKUZNumBox patientAttachedAKUZNumBox;
		private AKUZNumBox childAttachedAKUZNumBox;
		private AKUZNumBox visitPerShiftAKUZNumBox;
		private DbcCheckBox visitHomeDbcCheckBox;
		private DbcListView2 roomsDbcListView2;
		private VCLibLinkBox FrmoMoDepartVCLibLinkBox;
		private Label patientAttachedLabel;
		private Label childAttachedLabel;
		private Label visitPerShiftLabel;
		private Label FrmoMoDepartLabel;
		private LinkLabel addCabLinkLabel;
		private LinkLabel delCabLinkLabel;
		private GroupBox cabinetsGroupBox;

		private FRMO_departReg Frmodepartreg
		{
			// Casts the base form's current data object, so an object of any other type throws
			// InvalidCastException.
			get { return (FRMO_departReg)DataObjectAtPath; }
		}

		#endregion


		public FrmodepartregForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			visitPerShiftAKUZNumBox.SetDataPath(FRMO_departReg.siavisitorsCount);
			Connect(visitPerShiftAKUZNumBox);

			visitHomeDbcCheckBox.SetDataPath(FRMO_departReg.siavisitHome);
			Connect(visitHomeDbcCheckBox);

			// список комнат
			roomsDbcListView2.SetDataPath(new Path(FRMO_departReg.sicrooms));
			Connect(roomsDbcListView2);

			// настраиваем кнопки
			roomsDbcListView2.SetAddButton(addCabLinkLabel);
			roomsDbcListView2.SetDelButton(delCabLinkLabel);

			// контекст формы
			roomsDbcListView2.FormContext = "frmo";

			FrmoMoDepartVCLibLinkBox.SetDataPath(FRMO_departReg.sipFrmoMoDepart);
			Connect(FrmoMoDepartVCLibLinkBox);
		}

		/// <summary>
		/// components is only set inside InitializeComponent, hence the null check.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The three number boxes take 0 to 100 and start with Editing false. The department link
		/// box is forced read-only.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.patientAttachedLabel = new System.Windows.Forms.Label();
			this.childAttachedLabel = new System.Windows.Forms.Label();
			this.visitPerShiftLabel = new System.Windows.Forms.Label();
			this.FrmoMoDepartLabel = new System.Windows.Forms.Label();
			this.patientAttachedAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.childAttachedAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.visitPerShiftAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.visitHomeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.roomsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.FrmoMoDepartVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.addCabLinkLabel = new System.Windows.Forms.LinkLabel();
			this.delCabLinkLabel = new System.Windows.Forms.LinkLabel();
			this.cabinetsGroupBox = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.cabinetsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// patientAttachedLabel
			// 
			this.patientAttachedLabel.AutoSize = true;
			this.patientAttachedLabel.Location = new System.Drawing.Point(12, 10);
			this.patientAttachedLabel.Name = "patientAttachedLabel";
			this.patientAttachedLabel.Size = new System.Drawing.Size(169, 13);
			this.patientAttachedLabel.TabIndex = 0;
			this.patientAttachedLabel.Text = "Кол-во прикрепленных жителей";
			// 
			// childAttachedLabel
			// 
			this.childAttachedLabel.AutoSize = true;
			this.childAttachedLabel.Location = new System.Drawing.Point(12, 35);
			this.childAttachedLabel.Name = "childAttachedLabel";
			this.childAttachedLabel.Size = new System.Drawing.Size(205, 13);
			this.childAttachedLabel.TabIndex = 2;
			this.childAttachedLabel.Text = "Кол-во прикрепленных детей до 17 лет";
			// 
			// visitPerShiftLabel
			// 
			this.visitPerShiftLabel.AutoSize = true;
			this.visitPerShiftLabel.Location = new System.Drawing.Point(12, 60);
			this.visitPerShiftLabel.Name = "visitPerShiftLabel";
			this.visitPerShiftLabel.Size = new System.Drawing.Size(196, 13);
			this.visitPerShiftLabel.TabIndex = 4;
			this.visitPerShiftLabel.Text = "Кол-во плановых посещений в смену";
			// 
			// FrmoMoDepartLabel
			// 
			this.FrmoMoDepartLabel.AutoSize = true;
			this.FrmoMoDepartLabel.Location = new System.Drawing.Point(10, 277);
			this.FrmoMoDepartLabel.Name = "FrmoMoDepartLabel";
			this.FrmoMoDepartLabel.Size = new System.Drawing.Size(171, 13);
			this.FrmoMoDepartLabel.TabIndex = 10;
			this.FrmoMoDepartLabel.Text = "Структурное подразделение МО";
			// 
			// patientAttachedAKUZNumBox
			// 
			this.patientAttachedAKUZNumBox.Editing = false;
			this.patientAttachedAKUZNumBox.Location = new System.Drawing.Point(240, 10);
			this.patientAttachedAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.patientAttachedAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.patientAttachedAKUZNumBox.Name = "patientAttachedAKUZNumBox";
			this.patientAttachedAKUZNumBox.Size = new System.Drawing.Size(42, 20);
			this.patientAttachedAKUZNumBox.TabIndex = 1;
			// 
			// childAttachedAKUZNumBox
			// 
			this.childAttachedAKUZNumBox.Editing = false;
			this.childAttachedAKUZNumBox.Location = new System.Drawing.Point(240, 35);
			this.childAttachedAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.childAttachedAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.childAttachedAKUZNumBox.Name = "childAttachedAKUZNumBox";
			this.childAttachedAKUZNumBox.Size = new System.Drawing.Size(42, 20);
			this.childAttachedAKUZNumBox.TabIndex = 3;
			// 
			// visitPerShiftAKUZNumBox
			// 
			this.visitPerShiftAKUZNumBox.Editing = false;
			this.visitPerShiftAKUZNumBox.Location = new System.Drawing.Point(240, 60);
			this.visitPerShiftAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.visitPerShiftAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.visitPerShiftAKUZNumBox.Name = "visitPerShiftAKUZNumBox";
			this.visitPerShiftAKUZNumBox.Size = new System.Drawing.Size(42, 20);
			this.visitPerShiftAKUZNumBox.TabIndex = 5;
			// 
			// visitHomeDbcCheckBox
			// 
			this.visitHomeDbcCheckBox.AutoSize = true;
			this.visitHomeDbcCheckBox.Location = new System.Drawing.Point(15, 86);
			this.visitHomeDbcCheckBox.Name = "visitHomeDbcCheckBox";
			this.visitHomeDbcCheckBox.Size = new System.Drawing.Size(259, 17);
			this.visitHomeDbcCheckBox.TabIndex = 7;
			this.visitHomeDbcCheckBox.Text = "Признак наличия/отсутствия приема на дому";
			this.visitHomeDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// roomsDbcListView2
			// 
			this.roomsDbcListView2.CanOpenObjects = true;
			this.roomsDbcListView2.ForceReadOnly = false;
			this.roomsDbcListView2.FullRowSelect = true;
			this.roomsDbcListView2.GridLines = true;
			this.roomsDbcListView2.HideSelection = false;
			this.roomsDbcListView2.Location = new System.Drawing.Point(6, 29);
			this.roomsDbcListView2.Name = "roomsDbcListView2";
			this.roomsDbcListView2.SelectedObject = null;
			this.roomsDbcListView2.ShowItemToolTips = true;
			this.roomsDbcListView2.Size = new System.Drawing.Size(530, 120);
			this.roomsDbcListView2.StyleType = null;
			this.roomsDbcListView2.TabIndex = 2;
			this.roomsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.roomsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// FrmoMoDepartVCLibLinkBox
			// 
			this.FrmoMoDepartVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FrmoMoDepartVCLibLinkBox.EnteredText = "";
			this.FrmoMoDepartVCLibLinkBox.ForceReadOnly = true;
			this.FrmoMoDepartVCLibLinkBox.Location = new System.Drawing.Point(187, 278);
			this.FrmoMoDepartVCLibLinkBox.Name = "FrmoMoDepartVCLibLinkBox";
			this.FrmoMoDepartVCLibLinkBox.Size = new System.Drawing.Size(231, 20);
			this.FrmoMoDepartVCLibLinkBox.TabIndex = 11;
			// 
			// addCabLinkLabel
			// 
			this.addCabLinkLabel.AutoSize = true;
			this.addCabLinkLabel.Location = new System.Drawing.Point(416, 13);
			this.addCabLinkLabel.Name = "addCabLinkLabel";
			this.addCabLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.addCabLinkLabel.TabIndex = 0;
			this.addCabLinkLabel.TabStop = true;
			this.addCabLinkLabel.Text = "Добавить";
			this.addCabLinkLabel.UseMnemonic = false;
			// 
			// delCabLinkLabel
			// 
			this.delCabLinkLabel.AutoSize = true;
			this.delCabLinkLabel.Location = new System.Drawing.Point(476, 13);
			this.delCabLinkLabel.Name = "delCabLinkLabel";
			this.delCabLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.delCabLinkLabel.TabIndex = 1;
			this.delCabLinkLabel.TabStop = true;
			this.delCabLinkLabel.Text = "Удалить";
			// 
			// cabinetsGroupBox
			// 
			this.cabinetsGroupBox.Controls.Add(this.roomsDbcListView2);
			this.cabinetsGroupBox.Controls.Add(this.delCabLinkLabel);
			this.cabinetsGroupBox.Controls.Add(this.addCabLinkLabel);
			this.cabinetsGroupBox.Location = new System.Drawing.Point(13, 109);
			this.cabinetsGroupBox.Name = "cabinetsGroupBox";
			this.cabinetsGroupBox.Size = new System.Drawing.Size(542, 156);
			this.cabinetsGroupBox.TabIndex = 9;
			this.cabinetsGroupBox.TabStop = false;
			this.cabinetsGroupBox.Text = "Врачебные кабинеты";
			// 
			// FrmodepartregForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cabinetsGroupBox);
			this.Controls.Add(this.patientAttachedLabel);
			this.Controls.Add(this.patientAttachedAKUZNumBox);
			this.Controls.Add(this.childAttachedLabel);
			this.Controls.Add(this.childAttachedAKUZNumBox);
			this.Controls.Add(this.visitPerShiftLabel);
			this.Controls.Add(this.visitPerShiftAKUZNumBox);
			this.Controls.Add(this.visitHomeDbcCheckBox);
			this.Controls.Add(this.FrmoMoDepartLabel);
			this.Controls.Add(this.FrmoMoDepartVCLibLinkBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
			this.MinimumSize = new System.Drawing.Size(570, 308);
			this.Name = "FrmodepartregForm";
			this.Size = new System.Drawing.Size(570, 308);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.cabinetsGroupBox.ResumeLayout(false);
			this.cabinetsGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
