/*
 * Edits a laboratory indicator group record: a multiline text box holds the group description, and
 * a details list view shows the group's element collection. The constructor builds the controls.
 * CustomInitControls later binds each control to a field path of the record held by the base form
 * and connects it, so both controls read from and write to that record.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.WinForms.Controls;
using PriteTra.UI.Common;
using VCLib.PresetProperties;
using PriteTra.Expression;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaReslabGroupV4Form : AKUZDataForm
	{
		#region Designer

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaReslabGroupElementV4sDbcListView2;
		private System.Windows.Forms.Label GroupDescriptionLabel;
		private PriteTra.UI.DbcTextBox GroupDescriptionDbcTextBox;
		private System.Windows.Forms.GroupBox groupBox1;

		#endregion

		public CdaReslabGroupV4Form()
		{
			InitializeComponent();
		}

		#region Переменные доступа к данным

		private CDA_RESLAB_GROUP_V4 CdaReslabGroupV4
		{
			get { return (CDA_RESLAB_GROUP_V4)this.DataObjectAtPath; }
		}

		#endregion

		#region Инициализация эелементов управления на основе данных

		/// <summary>
		/// Each control is given its field path first and only then connected to the form.
		/// </summary>
		protected override void CustomInitControls()
		{
		
			GroupDescriptionDbcTextBox.SetDataPath(CDA_RESLAB_GROUP_V4.siaGroupDescription);
			this.Connect(GroupDescriptionDbcTextBox);
		
			CdaReslabGroupElementV4sDbcListView2.SetDataPath(new Path(CDA_RESLAB_GROUP_V4.sicCdaReslabGroupElementV4s));
			this.Connect(CdaReslabGroupElementV4sDbcListView2);
		}

        #endregion

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaReslabGroupV4Form));
			this.CdaReslabGroupElementV4sDbcListView2 = new PriteTra.UI.DbcListView2();
			this.GroupDescriptionLabel = new System.Windows.Forms.Label();
			this.GroupDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CdaReslabGroupElementV4sDbcListView2
			// 
			this.CdaReslabGroupElementV4sDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaReslabGroupElementV4sDbcListView2.ForceReadOnly = false;
			this.CdaReslabGroupElementV4sDbcListView2.FullRowSelect = true;
			this.CdaReslabGroupElementV4sDbcListView2.GridLines = true;
			this.CdaReslabGroupElementV4sDbcListView2.HideSelection = false;
			this.CdaReslabGroupElementV4sDbcListView2.Location = new System.Drawing.Point(3, 16);
			this.CdaReslabGroupElementV4sDbcListView2.Name = "CdaReslabGroupElementV4sDbcListView2";
			this.CdaReslabGroupElementV4sDbcListView2.SelectedObject = null;
			this.CdaReslabGroupElementV4sDbcListView2.ShowItemToolTips = true;
			this.CdaReslabGroupElementV4sDbcListView2.Size = new System.Drawing.Size(468, 192);
			this.CdaReslabGroupElementV4sDbcListView2.StyleType = null;
			this.CdaReslabGroupElementV4sDbcListView2.TabIndex = 5;
			this.CdaReslabGroupElementV4sDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaReslabGroupElementV4sDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// GroupDescriptionLabel
			// 
			this.GroupDescriptionLabel.AutoSize = true;
			this.GroupDescriptionLabel.Location = new System.Drawing.Point(12, 10);
			this.GroupDescriptionLabel.Name = "GroupDescriptionLabel";
			this.GroupDescriptionLabel.Size = new System.Drawing.Size(167, 13);
			this.GroupDescriptionLabel.TabIndex = 0;
			this.GroupDescriptionLabel.Text = "Описание группы показателей:";
			// 
			// GroupDescriptionDbcTextBox
			// 
			this.GroupDescriptionDbcTextBox.Location = new System.Drawing.Point(6, 26);
			this.GroupDescriptionDbcTextBox.Multiline = true;
			this.GroupDescriptionDbcTextBox.Name = "GroupDescriptionDbcTextBox";
			this.GroupDescriptionDbcTextBox.Size = new System.Drawing.Size(468, 52);
			this.GroupDescriptionDbcTextBox.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.CdaReslabGroupElementV4sDbcListView2);
			this.groupBox1.Location = new System.Drawing.Point(3, 84);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(474, 211);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Лабораторные показатели";
			// 
			// CdaReslabGroupV4Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.GroupDescriptionLabel);
			this.Controls.Add(this.GroupDescriptionDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(482, 296);
			this.MinimumSize = new System.Drawing.Size(482, 296);
			this.Name = "CdaReslabGroupV4Form";
			this.Size = new System.Drawing.Size(482, 296);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
