/*
 * Shows the visits of an outpatient visit section record in one details list view. The list fills
 * a titled group box and can open the listed objects. CustomInitControls binds the list to the
 * record's visit collection path and connects it to the form. The form sets only a minimum size,
 * so the docked list grows with it.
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
	public class CdaSectionAmbsvInfoV4Form : AKUZDataForm
	{
        #region Designer

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaAmbsvVisitV4sDbcListView2;
		private System.Windows.Forms.GroupBox groupBox1;

        #endregion

        public CdaSectionAmbsvInfoV4Form()
		{
			InitializeComponent();
		}



		#region Переменные доступа к данным

		private CDA_SECTION_AMBSV_INFO_V4 CdaSectionAmbsvInfoV4
		{
			get { return (CDA_SECTION_AMBSV_INFO_V4)this.DataObjectAtPath; }
		}

		#endregion

		#region Инициализация эелементов управления на основе данных

		protected override void CustomInitControls()
		{
		
			CdaAmbsvVisitV4sDbcListView2.SetDataPath(new Path(CDA_SECTION_AMBSV_INFO_V4.sicCdaAmbsvVisitV4s));
			this.Connect(CdaAmbsvVisitV4sDbcListView2);
		}

        #endregion

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Owned components are disposed only on an explicit dispose, while the base form is
			// always disposed.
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
			this.components = new System.ComponentModel.Container();
			this.CdaAmbsvVisitV4sDbcListView2 = new PriteTra.UI.DbcListView2();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CdaAmbsvVisitV4sDbcListView2
			// 
			this.CdaAmbsvVisitV4sDbcListView2.CanOpenObjects = true;
			this.CdaAmbsvVisitV4sDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaAmbsvVisitV4sDbcListView2.ForceReadOnly = false;
			this.CdaAmbsvVisitV4sDbcListView2.FullRowSelect = true;
			this.CdaAmbsvVisitV4sDbcListView2.GridLines = true;
			this.CdaAmbsvVisitV4sDbcListView2.HideSelection = false;
			this.CdaAmbsvVisitV4sDbcListView2.Location = new System.Drawing.Point(3, 16);
			this.CdaAmbsvVisitV4sDbcListView2.Name = "CdaAmbsvVisitV4sDbcListView2";
			this.CdaAmbsvVisitV4sDbcListView2.SelectedObject = null;
			this.CdaAmbsvVisitV4sDbcListView2.ShowItemToolTips = true;
			this.CdaAmbsvVisitV4sDbcListView2.Size = new System.Drawing.Size(484, 191);
			this.CdaAmbsvVisitV4sDbcListView2.StyleType = null;
			this.CdaAmbsvVisitV4sDbcListView2.TabIndex = 0;
			this.CdaAmbsvVisitV4sDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaAmbsvVisitV4sDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.groupBox1.Controls.Add(this.CdaAmbsvVisitV4sDbcListView2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(490, 210);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Сведения о посещении";
			// 
			// CdaSectionAmbsvInfoV4Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MinimumSize = new System.Drawing.Size(490, 210);
			this.Name = "CdaSectionAmbsvInfoV4Form";
			this.Size = new System.Drawing.Size(490, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
