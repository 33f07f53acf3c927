using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
	partial class FrmodepartbuildingsForm
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buildingNameLabel = new System.Windows.Forms.Label();
			this.patientAttachedLabel = new System.Windows.Forms.Label();
			this.childAttachedLabel = new System.Windows.Forms.Label();
			this.patientAttachedWomenLabel = new System.Windows.Forms.Label();
			this.patientAttachedAgedLabel = new System.Windows.Forms.Label();
			this.patientServiceLabel = new System.Windows.Forms.Label();
			this.patientServiceWomenLabel = new System.Windows.Forms.Label();
			this.patientServiceChildLabel = new System.Windows.Forms.Label();
			this.patientServiceAgedLabel = new System.Windows.Forms.Label();
			this.visitPerShiftLabel = new System.Windows.Forms.Label();
			this.visitPerShiftChildLabel = new System.Windows.Forms.Label();
			this.visitPerShiftWomenLabel = new System.Windows.Forms.Label();
			this.visitPerShiftAgedLabel = new System.Windows.Forms.Label();
			this.FrmoFloorsLabel = new System.Windows.Forms.Label();
			this.buildingNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.patientAttachedAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.childAttachedAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.patientAttachedWomenAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.patientAttachedAgedAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.patientServiceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.patientServiceWomenAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.patientServiceChildAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.patientServiceAgedAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.visitPerShiftAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.visitPerShiftChildAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.visitPerShiftWomenAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.visitPerShiftAgedAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.FrmoFloorsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.idTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// buildingNameLabel
			// 
			this.buildingNameLabel.AutoSize = true;
			this.buildingNameLabel.Location = new System.Drawing.Point(12, 10);
			this.buildingNameLabel.Name = "buildingNameLabel";
			this.buildingNameLabel.Size = new System.Drawing.Size(125, 13);
			this.buildingNameLabel.TabIndex = 0;
			this.buildingNameLabel.Text = "Наименование здания:";
			// 
			// patientAttachedLabel
			// 
			this.patientAttachedLabel.AutoSize = true;
			this.patientAttachedLabel.Location = new System.Drawing.Point(12, 58);
			this.patientAttachedLabel.Name = "patientAttachedLabel";
			this.patientAttachedLabel.Size = new System.Drawing.Size(172, 13);
			this.patientAttachedLabel.TabIndex = 2;
			this.patientAttachedLabel.Text = "Кол-во прикрепленных жителей:";
			// 
			// childAttachedLabel
			// 
			this.childAttachedLabel.AutoSize = true;
			this.childAttachedLabel.Location = new System.Drawing.Point(12, 83);
			this.childAttachedLabel.Name = "childAttachedLabel";
			this.childAttachedLabel.Size = new System.Drawing.Size(208, 13);
			this.childAttachedLabel.TabIndex = 4;
			this.childAttachedLabel.Text = "Кол-во прикрепленных детей до 17 лет:";
			// 
			// patientAttachedWomenLabel
			// 
			this.patientAttachedWomenLabel.AutoSize = true;
			this.patientAttachedWomenLabel.Location = new System.Drawing.Point(12, 111);
			this.patientAttachedWomenLabel.Name = "patientAttachedWomenLabel";
			this.patientAttachedWomenLabel.Size = new System.Drawing.Size(264, 13);
			this.patientAttachedWomenLabel.TabIndex = 6;
			this.patientAttachedWomenLabel.Text = "Количество прикрепленных, в том числе женское:";
			// 
			// patientAttachedAgedLabel
			// 
			this.patientAttachedAgedLabel.AutoSize = true;
			this.patientAttachedAgedLabel.Location = new System.Drawing.Point(12, 136);
			this.patientAttachedAgedLabel.Name = "patientAttachedAgedLabel";
			this.patientAttachedAgedLabel.Size = new System.Drawing.Size(360, 13);
			this.patientAttachedAgedLabel.TabIndex = 8;
			this.patientAttachedAgedLabel.Text = "Количество прикрепленных, в том числе в возрасте 60 лет и старше:";
			// 
			// patientServiceLabel
			// 
			this.patientServiceLabel.AutoSize = true;
			this.patientServiceLabel.Location = new System.Drawing.Point(12, 161);
			this.patientServiceLabel.Name = "patientServiceLabel";
			this.patientServiceLabel.Size = new System.Drawing.Size(215, 13);
			this.patientServiceLabel.TabIndex = 10;
			this.patientServiceLabel.Text = "Количество обслуживаемого населения:";
			// 
			// patientServiceWomenLabel
			// 
			this.patientServiceWomenLabel.AutoSize = true;
			this.patientServiceWomenLabel.Location = new System.Drawing.Point(12, 186);
			this.patientServiceWomenLabel.Name = "patientServiceWomenLabel";
			this.patientServiceWomenLabel.Size = new System.Drawing.Size(328, 13);
			this.patientServiceWomenLabel.TabIndex = 12;
			this.patientServiceWomenLabel.Text = "Количество обслуживаемого населения, в том числе женское:";
			// 
			// patientServiceChildLabel
			// 
			this.patientServiceChildLabel.AutoSize = true;
			this.patientServiceChildLabel.Location = new System.Drawing.Point(12, 211);
			this.patientServiceChildLabel.Name = "patientServiceChildLabel";
			this.patientServiceChildLabel.Size = new System.Drawing.Size(294, 13);
			this.patientServiceChildLabel.TabIndex = 14;
			this.patientServiceChildLabel.Text = "Количество обслуживаемого населения, дети до 17 лет:";
			// 
			// patientServiceAgedLabel
			// 
			this.patientServiceAgedLabel.AutoSize = true;
			this.patientServiceAgedLabel.Location = new System.Drawing.Point(12, 229);
			this.patientServiceAgedLabel.Name = "patientServiceAgedLabel";
			this.patientServiceAgedLabel.Size = new System.Drawing.Size(424, 13);
			this.patientServiceAgedLabel.TabIndex = 16;
			this.patientServiceAgedLabel.Text = "Количество обслуживаемого населения, в том числе в возрасте 60 лет и старше:";
			// 
			// visitPerShiftLabel
			// 
			this.visitPerShiftLabel.AutoSize = true;
			this.visitPerShiftLabel.Location = new System.Drawing.Point(12, 261);
			this.visitPerShiftLabel.Name = "visitPerShiftLabel";
			this.visitPerShiftLabel.Size = new System.Drawing.Size(224, 13);
			this.visitPerShiftLabel.TabIndex = 18;
			this.visitPerShiftLabel.Text = "Количество плановых посещений в смену:";
			// 
			// visitPerShiftChildLabel
			// 
			this.visitPerShiftChildLabel.AutoSize = true;
			this.visitPerShiftChildLabel.Location = new System.Drawing.Point(12, 286);
			this.visitPerShiftChildLabel.Name = "visitPerShiftChildLabel";
			this.visitPerShiftChildLabel.Size = new System.Drawing.Size(230, 13);
			this.visitPerShiftChildLabel.TabIndex = 20;
			this.visitPerShiftChildLabel.Text = "В том числе детям до 17 лет включительно:";
			// 
			// visitPerShiftWomenLabel
			// 
			this.visitPerShiftWomenLabel.AutoSize = true;
			this.visitPerShiftWomenLabel.Location = new System.Drawing.Point(12, 311);
			this.visitPerShiftWomenLabel.Name = "visitPerShiftWomenLabel";
			this.visitPerShiftWomenLabel.Size = new System.Drawing.Size(118, 13);
			this.visitPerShiftWomenLabel.TabIndex = 22;
			this.visitPerShiftWomenLabel.Text = "В том числе женское:";
			// 
			// visitPerShiftAgedLabel
			// 
			this.visitPerShiftAgedLabel.AutoSize = true;
			this.visitPerShiftAgedLabel.Location = new System.Drawing.Point(12, 336);
			this.visitPerShiftAgedLabel.Name = "visitPerShiftAgedLabel";
			this.visitPerShiftAgedLabel.Size = new System.Drawing.Size(214, 13);
			this.visitPerShiftAgedLabel.TabIndex = 24;
			this.visitPerShiftAgedLabel.Text = "В том числе в возрасте 60 лет и старше:";
			// 
			// FrmoFloorsLabel
			// 
			this.FrmoFloorsLabel.AutoSize = true;
			this.FrmoFloorsLabel.Location = new System.Drawing.Point(12, 358);
			this.FrmoFloorsLabel.Name = "FrmoFloorsLabel";
			this.FrmoFloorsLabel.Size = new System.Drawing.Size(240, 13);
			this.FrmoFloorsLabel.TabIndex = 26;
			this.FrmoFloorsLabel.Text = "Данные об этажах, расположенных в здании:";
			// 
			// buildingNameDbcTextBox
			// 
			this.buildingNameDbcTextBox.Location = new System.Drawing.Point(143, 7);
			this.buildingNameDbcTextBox.Name = "buildingNameDbcTextBox";
			this.buildingNameDbcTextBox.Size = new System.Drawing.Size(381, 20);
			this.buildingNameDbcTextBox.TabIndex = 1;
			// 
			// patientAttachedAKUZNumBox
			// 
			this.patientAttachedAKUZNumBox.Editing = false;
			this.patientAttachedAKUZNumBox.Location = new System.Drawing.Point(439, 54);
			this.patientAttachedAKUZNumBox.Name = "patientAttachedAKUZNumBox";
			this.patientAttachedAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.patientAttachedAKUZNumBox.MinValue = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.patientAttachedAKUZNumBox.Size = new System.Drawing.Size(85, 20);
			this.patientAttachedAKUZNumBox.TabIndex = 3;
			// 
			// childAttachedAKUZNumBox
			// 
			this.childAttachedAKUZNumBox.Editing = false;
			this.childAttachedAKUZNumBox.Location = new System.Drawing.Point(439, 79);
			this.childAttachedAKUZNumBox.Name = "childAttachedAKUZNumBox";
			this.childAttachedAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.childAttachedAKUZNumBox.MinValue = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.childAttachedAKUZNumBox.Size = new System.Drawing.Size(85, 20);
			this.childAttachedAKUZNumBox.TabIndex = 5;
			// 
			// patientAttachedWomenAKUZNumBox
			// 
			this.patientAttachedWomenAKUZNumBox.Editing = false;
			this.patientAttachedWomenAKUZNumBox.Location = new System.Drawing.Point(439, 107);
			this.patientAttachedWomenAKUZNumBox.Name = "patientAttachedWomenAKUZNumBox";
			this.patientAttachedWomenAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.patientAttachedWomenAKUZNumBox.MinValue = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.patientAttachedWomenAKUZNumBox.Size = new System.Drawing.Size(85, 20);
			this.patientAttachedWomenAKUZNumBox.TabIndex = 7;
			// 
			// patientAttachedAgedAKUZNumBox
			// 
			this.patientAttachedAgedAKUZNumBox.Editing = false;
			this.patientAttachedAgedAKUZNumBox.Location = new System.Drawing.Point(439, 132);
			this.patientAttachedAgedAKUZNumBox.Name = "patientAttachedAgedAKUZNumBox";
			this.patientAttachedAgedAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.patientAttachedAgedAKUZNumBox.MinValue = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.patientAttachedAgedAKUZNumBox.Size = new System.Drawing.Size(85, 20);
			this.patientAttachedAgedAKUZNumBox.TabIndex = 9;
			// 
			// patientServiceAKUZNumBox
			// 
			this.patientServiceAKUZNumBox.Editing = false;
			this.patientServiceAKUZNumBox.Location = new System.Drawing.Point(439, 157);
			this.patientServiceAKUZNumBox.Name = "patientServiceAKUZNumBox";
			this.patientServiceAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.patientServiceAKUZNumBox.MinValue = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.patientServiceAKUZNumBox.Size = new System.Drawing.Size(85, 20);
			this.patientServiceAKUZNumBox.TabIndex = 11;
			// 
			// patientServiceWomenAKUZNumBox
			// 
			this.patientServiceWomenAKUZNumBox.Editing = false;
			this.patientServiceWomenAKUZNumBox.Location = new System.Drawing.Point(439, 182);
			this.patientServiceWomenAKUZNumBox.Name = "patientServiceWomenAKUZNumBox";
			this.patientServiceWomenAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.patientServiceWomenAKUZNumBox.MinValue = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.patientServiceWomenAKUZNumBox.Size = new System.Drawing.Size(85, 20);
			this.patientServiceWomenAKUZNumBox.TabIndex = 13;
			// 
			// patientServiceChildAKUZNumBox
			// 
			this.patientServiceChildAKUZNumBox.Editing = false;
			this.patientServiceChildAKUZNumBox.Location = new System.Drawing.Point(439, 207);
			this.patientServiceChildAKUZNumBox.Name = "patientServiceChildAKUZNumBox";
			this.patientServiceChildAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.patientServiceChildAKUZNumBox.MinValue = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.patientServiceChildAKUZNumBox.Size = new System.Drawing.Size(85, 20);
			this.patientServiceChildAKUZNumBox.TabIndex = 15;
			// 
			// patientServiceAgedAKUZNumBox
			// 
			this.patientServiceAgedAKUZNumBox.Editing = false;
			this.patientServiceAgedAKUZNumBox.Location = new System.Drawing.Point(439, 232);
			this.patientServiceAgedAKUZNumBox.Name = "patientServiceAgedAKUZNumBox";
			this.patientServiceAgedAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.patientServiceAgedAKUZNumBox.MinValue = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.patientServiceAgedAKUZNumBox.Size = new System.Drawing.Size(85, 20);
			this.patientServiceAgedAKUZNumBox.TabIndex = 17;
			// 
			// visitPerShiftAKUZNumBox
			// 
			this.visitPerShiftAKUZNumBox.Editing = false;
			this.visitPerShiftAKUZNumBox.Location = new System.Drawing.Point(439, 257);
			this.visitPerShiftAKUZNumBox.Name = "visitPerShiftAKUZNumBox";
			this.visitPerShiftAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.visitPerShiftAKUZNumBox.MinValue = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.visitPerShiftAKUZNumBox.Size = new System.Drawing.Size(85, 20);
			this.visitPerShiftAKUZNumBox.TabIndex = 19;
			// 
			// visitPerShiftChildAKUZNumBox
			// 
			this.visitPerShiftChildAKUZNumBox.Editing = false;
			this.visitPerShiftChildAKUZNumBox.Location = new System.Drawing.Point(439, 282);
			this.visitPerShiftChildAKUZNumBox.Name = "visitPerShiftChildAKUZNumBox";
			this.visitPerShiftChildAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.visitPerShiftChildAKUZNumBox.MinValue = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.visitPerShiftChildAKUZNumBox.Size = new System.Drawing.Size(85, 20);
			this.visitPerShiftChildAKUZNumBox.TabIndex = 21;
			// 
			// visitPerShiftWomenAKUZNumBox
			// 
			this.visitPerShiftWomenAKUZNumBox.Editing = false;
			this.visitPerShiftWomenAKUZNumBox.Location = new System.Drawing.Point(439, 307);
			this.visitPerShiftWomenAKUZNumBox.Name = "visitPerShiftWomenAKUZNumBox";
			this.visitPerShiftWomenAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.visitPerShiftWomenAKUZNumBox.MinValue = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.visitPerShiftWomenAKUZNumBox.Size = new System.Drawing.Size(85, 20);
			this.visitPerShiftWomenAKUZNumBox.TabIndex = 23;
			// 
			// visitPerShiftAgedAKUZNumBox
			// 
			this.visitPerShiftAgedAKUZNumBox.Editing = false;
			this.visitPerShiftAgedAKUZNumBox.Location = new System.Drawing.Point(439, 332);
			this.visitPerShiftAgedAKUZNumBox.Name = "visitPerShiftAgedAKUZNumBox";
			this.visitPerShiftAgedAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.visitPerShiftAgedAKUZNumBox.MinValue = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.visitPerShiftAgedAKUZNumBox.Size = new System.Drawing.Size(85, 20);
			this.visitPerShiftAgedAKUZNumBox.TabIndex = 25;
			// 
			// FrmoFloorsDbcListView2
			// 
			this.FrmoFloorsDbcListView2.CanOpenObjects = true;
			this.FrmoFloorsDbcListView2.ForceReadOnly = false;
			this.FrmoFloorsDbcListView2.FullRowSelect = true;
			this.FrmoFloorsDbcListView2.GridLines = true;
			this.FrmoFloorsDbcListView2.HideSelection = false;
			this.FrmoFloorsDbcListView2.Location = new System.Drawing.Point(15, 379);
			this.FrmoFloorsDbcListView2.Name = "FrmoFloorsDbcListView2";
			this.FrmoFloorsDbcListView2.OwnerDraw = true;
			this.FrmoFloorsDbcListView2.SelectedObject = null;
			this.FrmoFloorsDbcListView2.ShowItemToolTips = true;
			this.FrmoFloorsDbcListView2.Size = new System.Drawing.Size(509, 143);
			this.FrmoFloorsDbcListView2.StyleType = null;
			this.FrmoFloorsDbcListView2.TabIndex = 27;
			this.FrmoFloorsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FrmoFloorsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// idTextBox
			// 
			this.idTextBox.Location = new System.Drawing.Point(143, 30);
			this.idTextBox.Name = "idTextBox";
			this.idTextBox.Size = new System.Drawing.Size(381, 20);
			this.idTextBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Идентификатор:";
			// 
			// FrmodepartbuildingsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buildingNameLabel);
			this.Controls.Add(this.idTextBox);
			this.Controls.Add(this.buildingNameDbcTextBox);
			this.Controls.Add(this.patientAttachedLabel);
			this.Controls.Add(this.patientAttachedAKUZNumBox);
			this.Controls.Add(this.childAttachedLabel);
			this.Controls.Add(this.childAttachedAKUZNumBox);
			this.Controls.Add(this.patientAttachedWomenLabel);
			this.Controls.Add(this.patientAttachedWomenAKUZNumBox);
			this.Controls.Add(this.patientAttachedAgedLabel);
			this.Controls.Add(this.patientAttachedAgedAKUZNumBox);
			this.Controls.Add(this.patientServiceLabel);
			this.Controls.Add(this.patientServiceAKUZNumBox);
			this.Controls.Add(this.patientServiceWomenLabel);
			this.Controls.Add(this.patientServiceWomenAKUZNumBox);
			this.Controls.Add(this.patientServiceChildLabel);
			this.Controls.Add(this.patientServiceChildAKUZNumBox);
			this.Controls.Add(this.patientServiceAgedLabel);
			this.Controls.Add(this.patientServiceAgedAKUZNumBox);
			this.Controls.Add(this.visitPerShiftLabel);
			this.Controls.Add(this.visitPerShiftAKUZNumBox);
			this.Controls.Add(this.visitPerShiftChildLabel);
			this.Controls.Add(this.visitPerShiftChildAKUZNumBox);
			this.Controls.Add(this.visitPerShiftWomenLabel);
			this.Controls.Add(this.visitPerShiftWomenAKUZNumBox);
			this.Controls.Add(this.visitPerShiftAgedLabel);
			this.Controls.Add(this.visitPerShiftAgedAKUZNumBox);
			this.Controls.Add(this.FrmoFloorsLabel);
			this.Controls.Add(this.FrmoFloorsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(544, 539);
			this.Name = "FrmodepartbuildingsForm";
			this.Size = new System.Drawing.Size(544, 539);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.DbcTextBox buildingNameDbcTextBox;
		private PriteTra.UI.AKUZNumBox patientAttachedAKUZNumBox;
		private PriteTra.UI.AKUZNumBox childAttachedAKUZNumBox;
		private PriteTra.UI.AKUZNumBox patientAttachedWomenAKUZNumBox;
		private PriteTra.UI.AKUZNumBox patientAttachedAgedAKUZNumBox;
		private PriteTra.UI.AKUZNumBox patientServiceAKUZNumBox;
		private PriteTra.UI.AKUZNumBox patientServiceWomenAKUZNumBox;
		private PriteTra.UI.AKUZNumBox patientServiceChildAKUZNumBox;
		private PriteTra.UI.AKUZNumBox patientServiceAgedAKUZNumBox;
		private PriteTra.UI.AKUZNumBox visitPerShiftAKUZNumBox;
		private PriteTra.UI.AKUZNumBox visitPerShiftChildAKUZNumBox;
		private PriteTra.UI.AKUZNumBox visitPerShiftWomenAKUZNumBox;
		private PriteTra.UI.AKUZNumBox visitPerShiftAgedAKUZNumBox;
		private PriteTra.UI.DbcListView2 FrmoFloorsDbcListView2;
		private System.Windows.Forms.Label buildingNameLabel;
		private System.Windows.Forms.Label patientAttachedLabel;
		private System.Windows.Forms.Label childAttachedLabel;
		private System.Windows.Forms.Label patientAttachedWomenLabel;
		private System.Windows.Forms.Label patientAttachedAgedLabel;
		private System.Windows.Forms.Label patientServiceLabel;
		private System.Windows.Forms.Label patientServiceWomenLabel;
		private System.Windows.Forms.Label patientServiceChildLabel;
		private System.Windows.Forms.Label patientServiceAgedLabel;
		private System.Windows.Forms.Label visitPerShiftLabel;
		private System.Windows.Forms.Label visitPerShiftChildLabel;
		private System.Windows.Forms.Label visitPerShiftWomenLabel;
		private System.Windows.Forms.Label visitPerShiftAgedLabel;
		private System.Windows.Forms.Label FrmoFloorsLabel;
		private PriteTra.UI.DbcTextBox idTextBox;
		private System.Windows.Forms.Label label1;
	}
}
