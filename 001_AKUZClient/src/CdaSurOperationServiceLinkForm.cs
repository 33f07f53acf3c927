/*
 * Shows a fixed-size panel for editing a CDA_SUR_OPERATION_SERVICE_LINK record through two bound
 * controls: a date box and a link box, each with a label. InitializeComponent creates and places
 * the controls. CustomInitControls then gives each control its field path and passes it to
 * Connect. The private property returns the form's current data object as the typed record.
 * Dispose releases the components container, if there is one, before the base form cleans up.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Imaging;
using VCLib.Common;
using PriteTra.UI.VCLibValues;
using VIBRA;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.Data;
using VCLib.Entities;
using VCLib.Discovery;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using PriteTra.Client;
using VCLib.Diagnostics;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using Microsoft.Win32;


namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaSurOperationServiceLinkForm.
	/// </summary>
	public class CdaSurOperationServiceLinkForm : AKUZDataForm
	{		
        private System.Windows.Forms.Label ServiceDateTimeLabel;
        private PriteTra.UI.VCLibDateBox ServiceDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Casts DataObjectAtPath on every read, so it throws InvalidCastException if the form
		/// holds a record of another type.
		/// </summary>
		private CDA_SUR_OPERATION_SERVICE_LINK CdaSurOperationServiceLink
		{
			get
			{
				return (CDA_SUR_OPERATION_SERVICE_LINK)DataObjectAtPath;
			}
		}

		public CdaSurOperationServiceLinkForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
			// Each control gets its field path before it is passed to Connect, and the link box
			// below follows the same order.
			ServiceDateTimeVCLibDateBox.SetDataPath(CDA_SUR_OPERATION_SERVICE_LINK.siaServiceDateTime);
			this.Connect(ServiceDateTimeVCLibDateBox);
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_SUR_OPERATION_SERVICE_LINK.sipEhrRus5p7qt9v2nb);
			this.Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose (disposing is true) and
        /// only when it is not null.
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

        /// <summary>
        /// Layout is suspended while the controls are set up, and errorProvider and presetProvider
        /// are changed inside BeginInit/EndInit pairs. The form's minimum, maximum and size are all
        /// 490x68, so it cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
			this.ServiceDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.ServiceDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ServiceDateTimeLabel
            // 
			this.ServiceDateTimeLabel.AutoSize = true;
			this.ServiceDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.ServiceDateTimeLabel.Location = new System.Drawing.Point(12, 10);
			this.ServiceDateTimeLabel.Name = "ServiceDateTimeLabel";
			this.ServiceDateTimeLabel.Size = new System.Drawing.Size(167, 13);
			this.ServiceDateTimeLabel.TabIndex = 0;
			this.ServiceDateTimeLabel.Text = "Дата и время оказания услуги:";
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 35);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(102, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
            this.EhrRus5p7qt9v2nbLabel.Text = "Оказанная услуга:";
            // 
			// ServiceDateTimeVCLibDateBox
			// 
			this.ServiceDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ServiceDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.ServiceDateTimeVCLibDateBox.Location = new System.Drawing.Point(240, 10);
			this.ServiceDateTimeVCLibDateBox.Name = "ServiceDateTimeVCLibDateBox";
			this.ServiceDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ServiceDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;

            // 
            // CdaSurOperationServiceLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ServiceDateTimeLabel);
			this.Controls.Add(this.ServiceDateTimeVCLibDateBox);
			this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
			this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(490, 68);
			this.MinimumSize = new System.Drawing.Size(490, 68);
            this.Name = "CdaSurOperationServiceLinkForm";
			this.Size = new System.Drawing.Size(490, 68);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
	}
}
