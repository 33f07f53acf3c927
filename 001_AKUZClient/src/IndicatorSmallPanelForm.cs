/*
 * An editing control for a small indicator panel record. It binds the address, mute flag, product
 * code, blink count, blink rate and visit-place controls to the record's attributes in
 * CustomInitControls. Most paths come from INDICATOR_PANEL, while the visit place comes from
 * INDICATOR_SMALL_PANEL. GetRequiredAttributes requires the branch reached through the panel's
 * controller. The visit-place selection handler filters candidates by that branch. The record is
 * read through the IndicatorSmallPanel property.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	///   Данные
	/// </summary>
	public class IndicatorSmallPanelForm : AKUZDataForm
	{
		#region Designer -------------------------------------------------------
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Casts DataObjectAtPath to the small-panel entity, so any other bound type throws
		/// InvalidCastException.
		/// </summary>
		private AKUZ.Entities.INDICATOR_SMALL_PANEL IndicatorSmallPanel
		{
			get { return (AKUZ.Entities.INDICATOR_SMALL_PANEL)DataObjectAtPath; }
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public IndicatorSmallPanelForm()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Метод привязывает контролы к источникам данных
		/// </summary>
		protected override void CustomInitControls()
		{

			// Panel-level attributes are addressed through INDICATOR_PANEL constants even though
			// the property exposes INDICATOR_SMALL_PANEL.
			PanelAddressDbcNumericUpDown.SetDataPath(AKUZ.Entities.INDICATOR_PANEL.siaPanelAddress);
			Connect(PanelAddressDbcNumericUpDown);

			IsMuteDbcCheckBox.SetDataPath(AKUZ.Entities.INDICATOR_PANEL.siaIsMute);
			Connect(IsMuteDbcCheckBox);

			ProductCodeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.INDICATOR_PANEL.sichProductCode);
			Connect(ProductCodeDbcComboBoxTbl);

			BlinkCountNumericUpDown.SetDataPath(AKUZ.Entities.INDICATOR_PANEL.siaBlinkCount);
			Connect(BlinkCountNumericUpDown);

			BlinkRateNumericUpDown.SetDataPath(AKUZ.Entities.INDICATOR_PANEL.siaBlinkRate);
			Connect(BlinkRateNumericUpDown);

			VisitPlaceAKUZLinkBox.SetDataPath(AKUZ.Entities.INDICATOR_SMALL_PANEL.sipVisitPlace);
			Connect(VisitPlaceAKUZLinkBox);
			// ListContext is assigned after Connect, once the box is already bound to the
			// visit-place attribute.
			VisitPlaceAKUZLinkBox.ListContext = "indicator_panel";
		}

		/// <summary>
		/// Метод возвращает список обязательных для заполнения атрибутов.
		/// </summary>
		/// <param name="context">Контекст обязательности.</param>
		/// <returns>Перечень путей атрибутов:</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection coll = base.GetRequiredAttributes(context);
			// Requires the two-step path controller to branch, which is the branch that the
			// visit-place filter later reads.
			coll.Add(new Path(
				new ILexem[]{
					AKUZ.Entities.INDICATOR_PANEL.sipIndicatorPanelController,
					AKUZ.Entities.INDICATOR_PANEL_CONTROLLER.sipBranch}
			));

			return coll;
		}

		/// <summary>
		/// Метод, вызываемый при нажатии на ссылку. 
		/// Отображает только доступные связи
		/// </summary>
		private void VisitPlaceAKUZLinkBox_OnSelecting(object sender, EventArgs e)
		{
				// Runs on every selection with no null guard. It replaces HiddenFilter with a
				// criterion that matches visit places whose branch equals the panel's controller
				// branch, fetched through GetAttribute and cast to BaseObject.
				VisitPlaceAKUZLinkBox.HiddenFilter =
					new Criterion(
						AKUZ.Entities.VISIT_PLACE.sipBranch,
						new BaseObjectOperand((BaseObject)IndicatorSmallPanel.GetAttribute(
							new Path(new ILexem[]{
							   AKUZ.Entities.INDICATOR_PANEL.sipIndicatorPanelController,
							   AKUZ.Entities.INDICATOR_PANEL_CONTROLLER.sipBranch}
						))),
						null
					);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when disposing explicitly and when it was
			// created, then defers to the base class.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.VisitPlaceLabel = new System.Windows.Forms.Label();
			this.VisitPlaceAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.IndicatorPanelGroupBox = new System.Windows.Forms.GroupBox();
			this.BlinkRateNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
			this.PanelAddressDbcNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
			this.ProductCodeLabel = new System.Windows.Forms.Label();
			this.IsMuteDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.BlinkCountLabel = new System.Windows.Forms.Label();
			this.BlinkRateLabel = new System.Windows.Forms.Label();
			this.ProductCodeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.BlinkCountNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
			this.PanelAddressLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.IndicatorPanelGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.BlinkRateNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelAddressDbcNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BlinkCountNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// VisitPlaceLabel
			// 
			this.VisitPlaceLabel.AutoSize = true;
			this.VisitPlaceLabel.Location = new System.Drawing.Point(8, 119);
			this.VisitPlaceLabel.Name = "VisitPlaceLabel";
			this.VisitPlaceLabel.Size = new System.Drawing.Size(83, 13);
			this.VisitPlaceLabel.TabIndex = 0;
			this.VisitPlaceLabel.Text = "Место приема:";
			// 
			// VisitPlaceAKUZLinkBox
			// 
			this.VisitPlaceAKUZLinkBox.EnteredText = "";
			this.VisitPlaceAKUZLinkBox.Location = new System.Drawing.Point(118, 117);
			this.VisitPlaceAKUZLinkBox.Name = "VisitPlaceAKUZLinkBox";
			this.VisitPlaceAKUZLinkBox.Size = new System.Drawing.Size(245, 20);
			this.VisitPlaceAKUZLinkBox.TabIndex = 1;
			this.VisitPlaceAKUZLinkBox.OnSelecting += new System.EventHandler(this.VisitPlaceAKUZLinkBox_OnSelecting);
			// 
			// IndicatorPanelGroupBox
			// 
			this.IndicatorPanelGroupBox.Controls.Add(this.BlinkRateNumericUpDown);
			this.IndicatorPanelGroupBox.Controls.Add(this.PanelAddressDbcNumericUpDown);
			this.IndicatorPanelGroupBox.Controls.Add(this.ProductCodeLabel);
			this.IndicatorPanelGroupBox.Controls.Add(this.IsMuteDbcCheckBox);
			this.IndicatorPanelGroupBox.Controls.Add(this.BlinkCountLabel);
			this.IndicatorPanelGroupBox.Controls.Add(this.BlinkRateLabel);
			this.IndicatorPanelGroupBox.Controls.Add(this.ProductCodeDbcComboBoxTbl);
			this.IndicatorPanelGroupBox.Controls.Add(this.BlinkCountNumericUpDown);
			this.IndicatorPanelGroupBox.Controls.Add(this.PanelAddressLabel);
			this.IndicatorPanelGroupBox.Location = new System.Drawing.Point(5, 3);
			this.IndicatorPanelGroupBox.Name = "IndicatorPanelGroupBox";
			this.IndicatorPanelGroupBox.Size = new System.Drawing.Size(360, 100);
			this.IndicatorPanelGroupBox.TabIndex = 11;
			this.IndicatorPanelGroupBox.TabStop = false;
			// 
			// BlinkRateNumericUpDown
			// 
			this.BlinkRateNumericUpDown.Location = new System.Drawing.Point(298, 69);
			this.BlinkRateNumericUpDown.Name = "BlinkRateNumericUpDown";
			this.BlinkRateNumericUpDown.ParentControl = null;
			this.BlinkRateNumericUpDown.Size = new System.Drawing.Size(54, 20);
			this.BlinkRateNumericUpDown.TabIndex = 8;
			// 
			// PanelAddressDbcNumericUpDown
			// 
			this.PanelAddressDbcNumericUpDown.Location = new System.Drawing.Point(130, 18);
			this.PanelAddressDbcNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.PanelAddressDbcNumericUpDown.Name = "PanelAddressDbcNumericUpDown";
			this.PanelAddressDbcNumericUpDown.ParentControl = null;
			this.PanelAddressDbcNumericUpDown.Size = new System.Drawing.Size(54, 20);
			this.PanelAddressDbcNumericUpDown.TabIndex = 1;
			// 
			// ProductCodeLabel
			// 
			this.ProductCodeLabel.AutoSize = true;
			this.ProductCodeLabel.Location = new System.Drawing.Point(8, 45);
			this.ProductCodeLabel.Name = "ProductCodeLabel";
			this.ProductCodeLabel.Size = new System.Drawing.Size(74, 13);
			this.ProductCodeLabel.TabIndex = 3;
			this.ProductCodeLabel.Text = "Код изделия:";
			// 
			// IsMuteDbcCheckBox
			// 
			this.IsMuteDbcCheckBox.AutoSize = true;
			this.IsMuteDbcCheckBox.Location = new System.Drawing.Point(275, 20);
			this.IsMuteDbcCheckBox.Name = "IsMuteDbcCheckBox";
			this.IsMuteDbcCheckBox.ParentControl = null;
			this.IsMuteDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.IsMuteDbcCheckBox.Size = new System.Drawing.Size(77, 17);
			this.IsMuteDbcCheckBox.TabIndex = 2;
			this.IsMuteDbcCheckBox.Text = "Без звука";
			this.IsMuteDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// BlinkCountLabel
			// 
			this.BlinkCountLabel.AutoSize = true;
			this.BlinkCountLabel.Location = new System.Drawing.Point(8, 70);
			this.BlinkCountLabel.Name = "BlinkCountLabel";
			this.BlinkCountLabel.Size = new System.Drawing.Size(115, 13);
			this.BlinkCountLabel.TabIndex = 5;
			this.BlinkCountLabel.Text = "Количество миганий:";
			// 
			// BlinkRateLabel
			// 
			this.BlinkRateLabel.AutoSize = true;
			this.BlinkRateLabel.Location = new System.Drawing.Point(190, 70);
			this.BlinkRateLabel.Name = "BlinkRateLabel";
			this.BlinkRateLabel.Size = new System.Drawing.Size(98, 13);
			this.BlinkRateLabel.TabIndex = 7;
			this.BlinkRateLabel.Text = "Частота мигания:";
			// 
			// ProductCodeDbcComboBoxTbl
			// 
			this.ProductCodeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ProductCodeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ProductCodeDbcComboBoxTbl.Editing = false;
			this.ProductCodeDbcComboBoxTbl.FormattingEnabled = true;
			this.ProductCodeDbcComboBoxTbl.Location = new System.Drawing.Point(130, 43);
			this.ProductCodeDbcComboBoxTbl.Name = "ProductCodeDbcComboBoxTbl";
			this.ProductCodeDbcComboBoxTbl.ParentControl = null;
			this.ProductCodeDbcComboBoxTbl.Size = new System.Drawing.Size(222, 21);
			this.ProductCodeDbcComboBoxTbl.TabIndex = 4;
			// 
			// BlinkCountNumericUpDown
			// 
			this.BlinkCountNumericUpDown.Location = new System.Drawing.Point(130, 69);
			this.BlinkCountNumericUpDown.Name = "BlinkCountNumericUpDown";
			this.BlinkCountNumericUpDown.ParentControl = null;
			this.BlinkCountNumericUpDown.Size = new System.Drawing.Size(54, 20);
			this.BlinkCountNumericUpDown.TabIndex = 6;
			// 
			// PanelAddressLabel
			// 
			this.PanelAddressLabel.AutoSize = true;
			this.PanelAddressLabel.Location = new System.Drawing.Point(8, 20);
			this.PanelAddressLabel.Name = "PanelAddressLabel";
			this.PanelAddressLabel.Size = new System.Drawing.Size(41, 13);
			this.PanelAddressLabel.TabIndex = 0;
			this.PanelAddressLabel.Text = "Адрес:";
			// 
			// IndicatorSmallPanelForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.IndicatorPanelGroupBox);
			this.Controls.Add(this.VisitPlaceLabel);
			this.Controls.Add(this.VisitPlaceAKUZLinkBox);
			this.MinimumSize = new System.Drawing.Size(370, 151);
			this.Name = "IndicatorSmallPanelForm";
			this.Size = new System.Drawing.Size(370, 151);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.IndicatorPanelGroupBox.ResumeLayout(false);
			this.IndicatorPanelGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.BlinkRateNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelAddressDbcNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BlinkCountNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#endregion

		private PriteTra.UI.VCLibLinkBox VisitPlaceAKUZLinkBox;
		private System.Windows.Forms.Label VisitPlaceLabel;
		private System.Windows.Forms.GroupBox IndicatorPanelGroupBox;
		private PriteTra.UI.DbcNumericUpDown BlinkRateNumericUpDown;
		/// <summary>
		/// InitializeComponent caps this spinner at 255, so panel addresses outside 0 to 255 cannot
		/// be entered here.
		/// </summary>
		private PriteTra.UI.DbcNumericUpDown PanelAddressDbcNumericUpDown;
		private System.Windows.Forms.Label ProductCodeLabel;
		private PriteTra.UI.DbcCheckBox IsMuteDbcCheckBox;
		private System.Windows.Forms.Label BlinkCountLabel;
		private System.Windows.Forms.Label BlinkRateLabel;
		private PriteTra.UI.DbcComboBoxTbl ProductCodeDbcComboBoxTbl;
		private PriteTra.UI.DbcNumericUpDown BlinkCountNumericUpDown;
		private System.Windows.Forms.Label PanelAddressLabel;
	}
}
