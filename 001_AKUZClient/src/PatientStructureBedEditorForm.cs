/*
 * Shows the movement cards of one movement and lets the user change their structure bed, which the
 * menu calls the profile. CustomInitControls binds the list view to the movement's cards and sets
 * its columns and sort order. When the shown movement changes, RefreshData rebuilds the division
 * combo and selects its first entry. Choosing a division filters the list to that division's
 * cards. The context menu opens StructureBedEditorForm for the selected cards, writes the chosen
 * bed to each of them, then saves and refreshes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Expressions;

using AKUZ.Common;
using AKUZ.Client.DataForms.Hospital.Hospital_Division;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class PatientStructureBedEditorForm : FindHospitalChartForm
	{
		/// <summary>
		/// Division picked in the combo; it is the list filter and the division passed to
		/// StructureBedEditorForm.
		/// </summary>
		private DIVISION divForCombo;
		private MOVEMENT curMovenment;

		private System.ComponentModel.IContainer components;
		private GroupBox groupBox1;
		private VCLibListView MovenmentsListView;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader3;
		private TabControl MovementTabControl;
		private TabPage LocationTabPage;
		private ComboBox DivisioncomboBox;
		private System.Windows.Forms.Label label3;

		/// <summary>
		/// When true, the next RefreshData with a movement rebuilds the division combo; it is
		/// cleared once that rebuild is done.
		/// </summary>
		private bool firstRefresh = true;

		public PatientStructureBedEditorForm()
			: base()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Only this constructor attaches the context menu, so a form built with the parameterless
		/// constructor has no way to edit profiles.
		/// </summary>
		public PatientStructureBedEditorForm(string newCardFormContext)
			: base(newCardFormContext)
		{
			this.InitializeComponent();
			MovenmentsListView.ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
			ToolStripMenuItem StructureBedsEdit = new ToolStripMenuItem("Изменить профиль");
			StructureBedsEdit.Click += new System.EventHandler(this.StructureBedsEdit_click);
			this.MovenmentsListView.ContextMenuStrip.Items.Add(StructureBedsEdit);
		}

		protected override void CustomInitControls()
		{
			base.CustomInitControls();

			PathsList sourcePathsList = new PathsList();

			// List columns follow the order of the paths below: posting date from the card's LPU
			// movement, bed name, movement type.
			MovenmentsListView.SetDataPath(new Path(MOVEMENT.sicMovementsCards));
			sourcePathsList = new PathsList();
			sourcePathsList.Add(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate));
			sourcePathsList.Add(new Path(MOVEMENTS_CARD.sipStructureBed, STRUCTURE_BED.siaName));
			sourcePathsList.Add(new Path(MOVEMENTS_CARD.sichMovementType));
			MovenmentsListView.Attributes = sourcePathsList;

			// Rows are sorted by posting date first and by steps number within the same date.
			MovenmentsListView.ListViewItemSorter = new VCLibListViewComparer(
				new OrderBy(
					new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate),
						false)
				.Add(new Path(MOVEMENTS_CARD.siaStepsNumber), false));

			Connect(MovenmentsListView);
		}

		public override void RefreshData()
		{
			if ((DataObjectAtPath != null))
			{
				// The `as` cast gives null for anything that is not a MOVEMENT, so a changed or
				// foreign object always forces a rebuild.
				if (this.curMovenment != DataObjectAtPath as MOVEMENT)
				{
					firstRefresh = true;
				}
				if (firstRefresh)
				{
					this.curMovenment = (MOVEMENT)DataObjectAtPath;
					GetDivisionCollection();

					if (DivisioncomboBox.Items.Count > 0)
					{
						// After Clear the index is -1, so setting 0 raises SelectedIndexChanged,
						// which filters the list to the first division.
						DivisioncomboBox.SelectedIndex = 0;
					}
					firstRefresh = false;
				}
				MovenmentsListView.ForceReadOnly = false;
			}
			else
			{
				MovenmentsListView.ForceReadOnly = true;
				curMovenment = null;
				firstRefresh = true;
				divForCombo = null;
			}
			// The designer leaves MultiSelect off, and the profile command acts on several
			// selected cards, so it is set again on both sides of the base refresh.
			MovenmentsListView.MultiSelect = true;
			base.RefreshData();
			MovenmentsListView.MultiSelect = true;
		}

		private void GetDivisionCollection()
		{
			divForCombo = null;
			DivisioncomboBox.Items.Clear();

			List<DIVISION> divList = new List<DIVISION>();

			// Collects each card's division once, in order of first appearance; cards in divisions
			// A, B, A give combo entries A and B.
			foreach (MOVEMENTS_CARD MVC in Event.MovementsCards)
			{
				if (!divList.Contains(MVC.MovementsDivision.Division))
				{
					divList.Add(MVC.MovementsDivision.Division);
				}
			}
			if (divList.Count > 0)
			{
				foreach (DIVISION div in divList)
				{
					ComboItem item = new ComboItem(div.Name.Value.ToString(), div);
					this.DivisioncomboBox.Items.Add(item);
				}
				DivisioncomboBox.Enabled = true;
			}
			else
			{
				DivisioncomboBox.Enabled = false;
			}
		}

		/// <summary>
		/// Extends the fetch so division names, bed names and steps numbers, which the combo, list
		/// and sorter read, are loaded with the movement.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			requiredAttributes.Add(new Path(MOVEMENT.sicMovementsCards, MOVEMENTS_CARD.sipMovementsDivision,
				MOVEMENTS_DIVISION.sipDivision, DIVISION.siaName));

			requiredAttributes.Add(new Path(MOVEMENT.sicMovementsCards, MOVEMENTS_CARD.sipStructureBed, STRUCTURE_BED.siaName));
			requiredAttributes.Add(new Path(MOVEMENT.sicMovementsCards, MOVEMENTS_CARD.siaStepsNumber));

			return requiredAttributes;
		}

		private void StructureBedsEdit_click(object sender, EventArgs e)
		{
			if (MovenmentsListView.SelectedItems.Count > 0)
			{
				// Distinct non-null beds of the selected cards; three cards with beds X, X and
				// none pass only [X] to the editor.
				List<STRUCTURE_BED> StructureBeds = new List<STRUCTURE_BED>();
				foreach (ListViewItem item in MovenmentsListView.SelectedItems)
				{
					STRUCTURE_BED structureBed = ((MOVEMENTS_CARD)(item.Tag)).StructureBed;
					if (structureBed != null)
					{
						if (!StructureBeds.Contains(structureBed))
						{
							StructureBeds.Add(((MOVEMENTS_CARD)(item.Tag)).StructureBed);
						}
					}
				}
				DIVISION div = (DIVISION)((ComboItem)DivisioncomboBox.SelectedItem).Tag;

				StructureBedEditorForm edForm = new StructureBedEditorForm(StructureBeds, div);
				if (edForm.ShowDialog(this) == DialogResult.OK)
				{
					// The single bed returned by the editor goes onto every selected card,
					// including cards that had no bed.
					STRUCTURE_BED strBtd = edForm.CurStrBed;
					foreach (ListViewItem item in MovenmentsListView.SelectedItems)
					{
						((MOVEMENTS_CARD)(item.Tag)).StructureBed = strBtd;
					}
					this.DoSave();
					base.DoRefresh();
				}
			}
		}

		private void DivisioncomboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Filters the list to cards whose movements division points to the chosen division,
			// then redraws it with multi-selection on.
			divForCombo = (DIVISION)((ComboItem)DivisioncomboBox.SelectedItem).Tag;
			MovenmentsListView.ViewFilter = new Criterion(
					new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipDivision),
					new BaseObjectOperand(divForCombo, null)
				);
			MovenmentsListView.RefreshData();
			MovenmentsListView.MultiSelect = true;
		}



		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the list read-only and single-select at first; RefreshData changes both once a
		/// movement is bound.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.MovenmentsListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.MovementTabControl = new System.Windows.Forms.TabControl();
			this.LocationTabPage = new System.Windows.Forms.TabPage();
			this.label3 = new System.Windows.Forms.Label();
			this.DivisioncomboBox = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.MovementTabControl.SuspendLayout();
			this.LocationTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.MovenmentsListView);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.groupBox1.Location = new System.Drawing.Point(3, 30);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(602, 307);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			// 
			// MovenmentsListView
			// 
			this.MovenmentsListView.CanAddObjects = false;
			this.MovenmentsListView.CanDeleteObjects = false;
			this.MovenmentsListView.CanOpenObjects = false;
			this.MovenmentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader3});
			this.MovenmentsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MovenmentsListView.FocusColor = System.Drawing.SystemColors.Info;
			this.MovenmentsListView.ForceReadOnly = true;
			this.MovenmentsListView.FullRowSelect = true;
			this.MovenmentsListView.GridLines = true;
			this.MovenmentsListView.Location = new System.Drawing.Point(3, 18);
			this.MovenmentsListView.MultiSelect = false;
			this.MovenmentsListView.Name = "MovenmentsListView";
			this.MovenmentsListView.ParentControl = null;
			this.MovenmentsListView.SelectedObject = null;
			this.MovenmentsListView.Size = new System.Drawing.Size(596, 286);
			this.MovenmentsListView.StyleType = null;
			this.MovenmentsListView.TabIndex = 0;
			this.MovenmentsListView.UseCompatibleStateImageBehavior = false;
			this.MovenmentsListView.View = System.Windows.Forms.View.Details;
			this.MovenmentsListView.ViewFilter = null;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата";
			this.columnHeader2.Width = 101;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Профиль";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Тип исхода";
			this.columnHeader3.Width = 199;
			// 
			// MovementTabControl
			// 
			this.MovementTabControl.Controls.Add(this.LocationTabPage);
			this.MovementTabControl.Location = new System.Drawing.Point(5, 123);
			this.MovementTabControl.MaximumSize = new System.Drawing.Size(619, 369);
			this.MovementTabControl.MinimumSize = new System.Drawing.Size(619, 369);
			this.MovementTabControl.Name = "MovementTabControl";
			this.MovementTabControl.SelectedIndex = 0;
			this.MovementTabControl.Size = new System.Drawing.Size(619, 369);
			this.MovementTabControl.TabIndex = 6;
			// 
			// LocationTabPage
			// 
			this.LocationTabPage.Controls.Add(this.label3);
			this.LocationTabPage.Controls.Add(this.DivisioncomboBox);
			this.LocationTabPage.Controls.Add(this.groupBox1);
			this.LocationTabPage.Location = new System.Drawing.Point(4, 22);
			this.LocationTabPage.Name = "LocationTabPage";
			this.LocationTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.LocationTabPage.Size = new System.Drawing.Size(611, 343);
			this.LocationTabPage.TabIndex = 0;
			this.LocationTabPage.Text = "Движение";
			this.LocationTabPage.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(62, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Отделение";
			// 
			// DivisioncomboBox
			// 
			this.DivisioncomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DivisioncomboBox.FormattingEnabled = true;
			this.DivisioncomboBox.Location = new System.Drawing.Point(75, 4);
			this.DivisioncomboBox.Name = "DivisioncomboBox";
			this.DivisioncomboBox.Size = new System.Drawing.Size(530, 21);
			this.DivisioncomboBox.TabIndex = 6;
			this.DivisioncomboBox.SelectedIndexChanged += new System.EventHandler(this.DivisioncomboBox_SelectedIndexChanged);
			// 
			// PatientStructureBedEditorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MovementTabControl);
			this.FetchMode = ((PriteTra.UI.FetchMode)(PriteTra.UI.FetchMode.Default));
			this.FormSaveBehaviour = ((PriteTra.UI.SaveBehaviour)(PriteTra.UI.SaveBehaviour.None));
			this.MaximumSize = new System.Drawing.Size(628, 496);
			this.MinimumSize = new System.Drawing.Size(628, 496);
			this.Name = "PatientStructureBedEditorForm";
			this.Size = new System.Drawing.Size(628, 496);
			this.Controls.SetChildIndex(this.MovementTabControl, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.MovementTabControl.ResumeLayout(false);
			this.LocationTabPage.ResumeLayout(false);
			this.LocationTabPage.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
