/*
 * An editing control for a link record between a group panel and a visit place. The constructor
 * builds the designer layout. CustomInitControls binds the panel-order spinner and the visit-place
 * link box to the record's attributes. GetRequiredAttributes adds the branch reached through the
 * group panel and its controller. When the user opens the visit-place choice, the handler limits
 * the list to visit places of that same branch. The record is always read through the
 * IndicatorPanelLink property.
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
	public class IndicatorPanelLinkForm : AKUZDataForm
	{
		#region Designer -------------------------------------------------------
		private System.ComponentModel.IContainer components;


		/// <summary>
		/// Casts the base form's DataObjectAtPath, so a bound object of another type throws
		/// InvalidCastException on access.
		/// </summary>
		private AKUZ.Entities.INDICATOR_PANEL_LINK IndicatorPanelLink
		{
			get { return (AKUZ.Entities.INDICATOR_PANEL_LINK)DataObjectAtPath; }
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public IndicatorPanelLinkForm()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Метод привязывает контролы к источникам данных
		/// </summary>
		protected override void CustomInitControls()
		{

			// Each control gets its attribute path from SetDataPath before Connect is called on
			// it.
			PanelOrderNumericUpDown.SetDataPath(AKUZ.Entities.INDICATOR_PANEL_LINK.siaPanelOrder);
			Connect(PanelOrderNumericUpDown);

			VisitPlaceAKUZLinkBox.SetDataPath(AKUZ.Entities.INDICATOR_PANEL_LINK.sipVisitPlace);
			Connect(VisitPlaceAKUZLinkBox);
		}

		/// <summary>
		/// Метод возвращает список обязательных для заполнения атрибутов.
		/// </summary>
		/// <param name="context">Контекст обязательности.</param>
		/// <returns>Перечень путей атрибутов:</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection coll = base.GetRequiredAttributes(context);
			// The three-step path group panel, controller, branch adds to whatever the base
			// collection already requires.
			coll.Add(new Path(
				new ILexem[]{
				AKUZ.Entities.INDICATOR_PANEL_LINK.sipGroupPanel,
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
			// With no group panel there is no branch to compare against, so HiddenFilter keeps
			// whatever value it held before.
			if (IndicatorPanelLink.GroupPanel != null)
			{
				// Restricts visit places to those whose branch equals the branch reached by the
				// same path that GetRequiredAttributes marks as required. The attribute value is
				// cast to BaseObject before wrapping.
				VisitPlaceAKUZLinkBox.HiddenFilter =
					new Criterion(
						AKUZ.Entities.VISIT_PLACE.sipBranch,
						new BaseObjectOperand((BaseObject)IndicatorPanelLink.GetAttribute(
							new Path(new ILexem[]{
							   AKUZ.Entities.INDICATOR_PANEL_LINK.sipGroupPanel,
							   AKUZ.Entities.INDICATOR_PANEL.sipIndicatorPanelController,
							   AKUZ.Entities.INDICATOR_PANEL_CONTROLLER.sipBranch}
						))),
						null
					);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The designer container is released only on an explicit dispose and only if it
			// exists; the base class then cleans up its own resources.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndicatorPanelLinkForm));
			this.PanelOrderLabel = new System.Windows.Forms.Label();
			this.VisitPlaceLabel = new System.Windows.Forms.Label();
			this.VisitPlaceAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PanelOrderNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelOrderNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelOrderLabel
			// 
			this.PanelOrderLabel.AutoSize = true;
			this.PanelOrderLabel.Location = new System.Drawing.Point(3, 38);
			this.PanelOrderLabel.Name = "PanelOrderLabel";
			this.PanelOrderLabel.Size = new System.Drawing.Size(109, 13);
			this.PanelOrderLabel.TabIndex = 2;
			this.PanelOrderLabel.Text = "Порядковый номер:";
			// 
			// VisitPlaceLabel
			// 
			this.VisitPlaceLabel.AutoSize = true;
			this.VisitPlaceLabel.Location = new System.Drawing.Point(3, 12);
			this.VisitPlaceLabel.Name = "VisitPlaceLabel";
			this.VisitPlaceLabel.Size = new System.Drawing.Size(83, 13);
			this.VisitPlaceLabel.TabIndex = 0;
			this.VisitPlaceLabel.Text = "Место приема:";
			// 
			// VisitPlaceAKUZLinkBox
			// 
			this.VisitPlaceAKUZLinkBox.EnteredText = "";
			this.VisitPlaceAKUZLinkBox.Location = new System.Drawing.Point(118, 11);
			this.VisitPlaceAKUZLinkBox.Name = "VisitPlaceAKUZLinkBox";
			this.VisitPlaceAKUZLinkBox.Size = new System.Drawing.Size(275, 20);
			this.VisitPlaceAKUZLinkBox.TabIndex = 1;
			this.VisitPlaceAKUZLinkBox.OnSelecting += new System.EventHandler(this.VisitPlaceAKUZLinkBox_OnSelecting);
			// 
			// PanelOrderNumericUpDown
			// 
			this.PanelOrderNumericUpDown.Location = new System.Drawing.Point(118, 37);
			this.PanelOrderNumericUpDown.Name = "PanelOrderNumericUpDown";
			this.PanelOrderNumericUpDown.ParentControl = null;
			this.PanelOrderNumericUpDown.Size = new System.Drawing.Size(43, 20);
			this.PanelOrderNumericUpDown.TabIndex = 3;
			// 
			// IndicatorPanelLinkForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PanelOrderNumericUpDown);
			this.Controls.Add(this.PanelOrderLabel);
			this.Controls.Add(this.VisitPlaceLabel);
			this.Controls.Add(this.VisitPlaceAKUZLinkBox);
			this.MinimumSize = new System.Drawing.Size(397, 83);
			this.Name = "IndicatorPanelLinkForm";
			this.Size = new System.Drawing.Size(397, 83);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelOrderNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#endregion

		private PriteTra.UI.VCLibLinkBox VisitPlaceAKUZLinkBox;
		private System.Windows.Forms.Label PanelOrderLabel;
		private System.Windows.Forms.Label VisitPlaceLabel;
		private PriteTra.UI.DbcNumericUpDown PanelOrderNumericUpDown;
	}
}
