/*
 * Property form for a PROPERTY_PROTOCOL_ME object, laid out like DRProtocolPropertyForm. A
 * labelled link box edits the consultation type, and an embedded BaseProtocolPropertyForm fills
 * the panel below. CustomInitControls gives each child a data path and then connects it to this
 * form.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using PriteTra.UI;
using PriteTra.UI.Bars;
using PriteTra.Entity;
using AKUZ.Entities;
using PriteTra.Expression;
using static VCLib.Entities.Report;
using System.Xml.Serialization;
using PriteTra.SDProcessing;
using System.Security.Cryptography.X509Certificates;
using PriteTra.Security;
using VCLib.Crypto.SD;
using VCLib.Crypto;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.UI.Lib;
using System.Drawing.Printing;
using PriteTra.Description;
using AKUZ.Client.AKUZComments;
using AKUZ.Common.Components;
using AKUZ.Common.Support;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма свойств протокола медицинского осмотра
    /// </summary>
    public class MEProtocolPropertyForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label NameLabel;
        private VCLibLinkBox IcmsLinkBox;
        private Panel panel1;
        private BaseProtocolPropertyForm BasePropForm;

        /// <summary>
        /// Despite the name DRPropertyProtocol, this casts the bound object to
        /// PROPERTY_PROTOCOL_ME. It is a direct cast, so binding any other non-null entity type
        /// throws InvalidCastException.
        /// </summary>
        private PROPERTY_PROTOCOL_ME DRPropertyProtocol
        {
            get
            {
                return (PROPERTY_PROTOCOL_ME)DataObjectAtPath;
            }
        }


        public MEProtocolPropertyForm()
        {
            InitializeComponent();
            
        }

        protected override void CustomInitControls()
        {

            IcmsLinkBox.SetDataPath(PROPERTY_PROTOCOL_ME.sipConsultationType);


            this.Connect(IcmsLinkBox);
            // The embedded form gets an empty Path, unlike DRProtocolPropertyForm, which uses
            // Step.CurrentObject. Its path is set before Connect, as with the link box.
            BasePropForm.SetDataPath(new Path());
            this.Connect(BasePropForm);

        }

        #region Освобождение ресурсов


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
        #endregion

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.IcmsLinkBox = new VCLibLinkBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BasePropForm = new BaseProtocolPropertyForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(99, 13);
            this.NameLabel.TabIndex = 8;
            this.NameLabel.Text = "Тип консультации";
            // 
            // IcmsLinkBox
            // 
            this.IcmsLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IcmsLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IcmsLinkBox.EnteredText = "";
            this.IcmsLinkBox.Location = new System.Drawing.Point(178, 7);
            this.IcmsLinkBox.Name = "IcmsLinkBox";
            this.IcmsLinkBox.Size = new System.Drawing.Size(539, 20);
            this.IcmsLinkBox.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.BasePropForm);
            this.panel1.Location = new System.Drawing.Point(6, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(711, 481);
            this.panel1.TabIndex = 10;
            // 
            // BasePropForm
            // 
            this.BasePropForm.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BasePropForm.DisplayAttributes = null;
            this.BasePropForm.DisplayFormat = null;
            this.BasePropForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasePropForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.BasePropForm.Location = new System.Drawing.Point(0, 0);
            this.BasePropForm.MinimumSize = new System.Drawing.Size(703, 425);
            this.BasePropForm.Name = "BasePropForm";
            this.BasePropForm.ShowErrorsForm = true;
            this.BasePropForm.Size = new System.Drawing.Size(711, 481);
            this.BasePropForm.TabIndex = 0;
            // 
            // MEProtocolPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.IcmsLinkBox);
            this.Controls.Add(this.NameLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(720, 517);
            this.Name = "MEProtocolPropertyForm";
            this.Size = new System.Drawing.Size(720, 517);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }

}
