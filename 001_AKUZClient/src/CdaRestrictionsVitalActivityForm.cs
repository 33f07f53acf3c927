/*
 * Shows two link boxes bound to the EhrRusCtg435 and EhrRusSvk277 attributes of the
 * CDA_RESTRICTIONS_VITAL_ACTIVITY object the form displays. The constructor lays out the controls
 * through InitializeComponent, and CustomInitControls sets each box's attribute path and registers
 * it with Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Common;
using AKUZ.Entities;


using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.DAL;
using PriteTra.Expression;


namespace AKUZ.Client
{
	public class CdaRestrictionsVitalActivityForm : AKUZ.Client.AKUZDataForm
	{

		///<summary>
		/// Обязательная переменная конструктора.
		///</summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Typed view of DataObjectAtPath; the cast throws if the bound object has another type.
		/// </summary>
		private AKUZ.Entities.CDA_RESTRICTIONS_VITAL_ACTIVITY CdaRestrictionsVitalActivity
		{
			get { return (AKUZ.Entities.CDA_RESTRICTIONS_VITAL_ACTIVITY)this.DataObjectAtPath; }
		}

		#region Designer
		
        private PriteTra.UI.VCLibLinkBox EhrRusCtg435VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusSvk277VCLibLinkBox;
	    private System.Windows.Forms.Label EhrRusCtg435Label;
	    private System.Windows.Forms.Label EhrRusSvk277Label;
		#endregion
	    #region Constructors

		public CdaRestrictionsVitalActivityForm()
		{
			// Требуется для поддержки конструктора Windows Forms. Вызов обязателен.
			this.InitializeComponent();
		}
		

		#endregion

		#region Methods

		/// <summary>
		/// Both boxes are bound the same way, path first and then Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
		    this.EhrRusCtg435VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_RESTRICTIONS_VITAL_ACTIVITY.sipEhrRusCtg435);
            this.Connect(this.EhrRusCtg435VCLibLinkBox);
		    this.EhrRusSvk277VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_RESTRICTIONS_VITAL_ACTIVITY.sipEhrRusSvk277);
            this.Connect(this.EhrRusSvk277VCLibLinkBox);
		}

		#endregion
        /// <summary>
        /// The designer container is disposed, when present, only on explicit disposal, before the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Designer

        /// <summary>
        /// Both link boxes are anchored left and right so they stretch with the form's width, and
        /// automatic scaling is off with AutoScaleMode None.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusCtg435Label = new System.Windows.Forms.Label();
            this.EhrRusSvk277Label = new System.Windows.Forms.Label();
            this.EhrRusCtg435VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusSvk277VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusCtg435Label
            // 
            this.EhrRusCtg435Label.AutoSize = true;
            this.EhrRusCtg435Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusCtg435Label.Location = new System.Drawing.Point(12, 16);
            this.EhrRusCtg435Label.Name = "EhrRusCtg435Label";
            this.EhrRusCtg435Label.Size = new System.Drawing.Size(272, 13);
            this.EhrRusCtg435Label.TabIndex = 0;
            this.EhrRusCtg435Label.Text = "Основные категории жизнедеятельности человека:";
            // 
            // EhrRusSvk277Label
            // 
            this.EhrRusSvk277Label.AutoSize = true;
            this.EhrRusSvk277Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSvk277Label.Location = new System.Drawing.Point(12, 74);
            this.EhrRusSvk277Label.Name = "EhrRusSvk277Label";
            this.EhrRusSvk277Label.Size = new System.Drawing.Size(407, 13);
            this.EhrRusSvk277Label.TabIndex = 2;
            this.EhrRusSvk277Label.Text = "Степень выраженности ограничений категорий жизнедеятельности человека:";
            // 
            // EhrRusCtg435VCLibLinkBox
            // 
            this.EhrRusCtg435VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusCtg435VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusCtg435VCLibLinkBox.EnteredText = "";
            this.EhrRusCtg435VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusCtg435VCLibLinkBox.Location = new System.Drawing.Point(15, 41);
            this.EhrRusCtg435VCLibLinkBox.Name = "EhrRusCtg435VCLibLinkBox";
            this.EhrRusCtg435VCLibLinkBox.Size = new System.Drawing.Size(404, 20);
            this.EhrRusCtg435VCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusSvk277VCLibLinkBox
            // 
            this.EhrRusSvk277VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusSvk277VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSvk277VCLibLinkBox.EnteredText = "";
            this.EhrRusSvk277VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSvk277VCLibLinkBox.Location = new System.Drawing.Point(15, 102);
            this.EhrRusSvk277VCLibLinkBox.Name = "EhrRusSvk277VCLibLinkBox";
            this.EhrRusSvk277VCLibLinkBox.Size = new System.Drawing.Size(404, 20);
            this.EhrRusSvk277VCLibLinkBox.TabIndex = 3;
            // 
            // CdaRestrictionsVitalActivityForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusCtg435Label);
            this.Controls.Add(this.EhrRusCtg435VCLibLinkBox);
            this.Controls.Add(this.EhrRusSvk277Label);
            this.Controls.Add(this.EhrRusSvk277VCLibLinkBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "CdaRestrictionsVitalActivityForm";
            this.Size = new System.Drawing.Size(433, 135);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
