/*
 * Builds a fixed 478x185 panel for one lab research summary record, with a link box for the
 * medical service and a list view of its detail rows, each under a text label. InitializeComponent
 * lays out the controls. CustomInitControls then binds each data control to a path constant of
 * CDA_SECTION_DRIVER_RESEARCH_RESLAB, calling SetDataPath before Connect for each one.
 */
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;


using AKUZ.Entities;


namespace AKUZ.Client
{
    /// <summary>
    /// Подитоги лабораторного исследования для вывода в страничке КЭМЗ
    /// </summary>
    public class CdaSectionDriverResearchReslabForm : AKUZDataForm
    {
        private IContainer components;
      
		/// <summary>
		/// Текущий объект.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_DRIVER_RESEARCH_RESLAB CdaSectionDriverResearchReslab
		{
			// Casts whatever DataObjectAtPath holds. A null passes through as null, and an object
			// of another type throws InvalidCastException.
			get { return (AKUZ.Entities.CDA_SECTION_DRIVER_RESEARCH_RESLAB)DataObjectAtPath; }
		}

        public CdaSectionDriverResearchReslabForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Производит инициализацию отдельных элементов управления.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DRIVER_RESEARCH_RESLAB.sipEhrRus5p7qt9v2nb);
            this.Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
            CdaSectionDriverResearchReslabDetailsDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_DRIVER_RESEARCH_RESLAB.sicCdaSectionDriverResearchReslabDetails);
            this.Connect(CdaSectionDriverResearchReslabDetailsDbcListView2);   
        }
        
		protected override void Dispose(bool disposing)
		{
			// The components container is released only on an explicit Dispose, not from a
			// finalizer, and the base class disposes afterwards.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
        this.components = new System.ComponentModel.Container();
        this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
        this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
        this.CdaSectionDriverResearchReslabDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
        this.CdaSectionDriverResearchReslabDetailsLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
        this.SuspendLayout();
        //
        // EhrRus5p7qt9v2nbLabel
        //
        this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
        this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
        this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(10, 13);
        this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
        this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(112, 13);
        this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
        this.EhrRus5p7qt9v2nbLabel.Text = "Медицинская услуга";
        //
        // EhrRus5p7qt9v2nbVCLibLinkBox
        //
        this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
        this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(130, 10);
        this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
        this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(334, 20);
        this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
        //
        // CdaSectionDriverResearchReslabDetailsDbcListView2
        //
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.CanOpenObjects = true;
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.FullRowSelect = true;
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.GridLines = true;
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.HideSelection = false;
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.Location = new System.Drawing.Point(13, 53);
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.ForceReadOnly = false;
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.Name = "CdaSectionDriverResearchReslabDetailsDbcListView2";
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.SelectedObject = null;
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.ShowItemToolTips = true;
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.Size = new System.Drawing.Size(451, 120);
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.StyleType = null;
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.TabIndex = 3;
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
        this.CdaSectionDriverResearchReslabDetailsDbcListView2.View = System.Windows.Forms.View.Details;
        //
        // CdaSectionDriverResearchReslabDetailsLabel
        //
        this.CdaSectionDriverResearchReslabDetailsLabel.AutoSize = true;
        this.CdaSectionDriverResearchReslabDetailsLabel.BackColor = System.Drawing.Color.Transparent;
        this.CdaSectionDriverResearchReslabDetailsLabel.Location = new System.Drawing.Point(10, 34);
        this.CdaSectionDriverResearchReslabDetailsLabel.Name = "CdaSectionDriverResearchReslabDetailsLabel";
        this.CdaSectionDriverResearchReslabDetailsLabel.Size = new System.Drawing.Size(157, 13);
        this.CdaSectionDriverResearchReslabDetailsLabel.TabIndex = 2;
        this.CdaSectionDriverResearchReslabDetailsLabel.Text = "Лабораторные исследования";
        //
        //CdaSectionDriverResearchReslabForm
        //
        this.FetchMode = PriteTra.UI.FetchMode.Full;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
        this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
        this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
        this.Controls.Add(this.CdaSectionDriverResearchReslabDetailsLabel);
        this.Controls.Add(this.CdaSectionDriverResearchReslabDetailsDbcListView2);
        this.MaximumSize = new System.Drawing.Size(478, 185);
        this.MinimumSize = new System.Drawing.Size(478, 185);
        this.Name = "CdaSectionDriverResearchReslabForm";
        this.Size = new System.Drawing.Size(478, 185);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
        }

        /// <summary>
        /// Only the link box and the list view are bound to data; the two labels hold fixed text.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaSectionDriverResearchReslabDetailsDbcListView2;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label CdaSectionDriverResearchReslabDetailsLabel;

    }

}
