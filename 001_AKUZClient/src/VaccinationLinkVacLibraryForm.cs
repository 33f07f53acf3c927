/*
 * Provides an edit form for a VACCINATION_LINK_VAC_LIBRARY record that pairs a vaccine service
 * with a vaccine library entry. CustomInitControls binds one link box to each of the two paths and
 * connects it, and the base form then loads and saves the values. The designer makes the service
 * box read-only, so only the library link can be edited here. Each label sits beside the box with
 * the other name: VaccineLibraryLabel is at the service box's height, and VaccineServiceLabel is
 * at the library box's.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Client;
using PriteTra.UI.Common;
using PriteTra.Controls;
using PriteTra.Controls.Dbc;
using PriteTra.Expression;
using AKUZ.Entities;

using VCLib.Interfaces;
using VCLib.Common;
using VCLib.DAL;
using PriteTra.DAL;
using PriteTra.Vocabulary;
using PriteTra.Metadata;
using PriteTra.Collections;
using AKUZ.Common;
using AKUZ.Core;
using PriteTra.Xml;

namespace AKUZ.Client
{
    /// <summary>
    /// Сопоставление услуг из библиотеки видов услуг
    /// с работой библиотеки прививок.
    /// Специальная библиотека, позволяющая привязать вид услуги
    /// из библиотеки видов услуг к работе с библиотекой прививок.
    /// </summary>
    public class VaccinationLinkVacLibraryForm : AKUZDataForm
    {
        /// <summary>
        /// Holds designer components and is disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox VaccineLibraryVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox VaccineServiceVCLibLinkBox;
        private System.Windows.Forms.Label VaccineLibraryLabel;
        private System.Windows.Forms.Label VaccineServiceLabel;

        /// <summary>
        /// Casts the bound object, so any other entity type at the data path raises
        /// InvalidCastException.
        /// </summary>
        private VACCINATION_LINK_VAC_LIBRARY VaccinationLinkVacLibrary
        {
            get { return (VACCINATION_LINK_VAC_LIBRARY)DataObjectAtPath; }
        }

        public VaccinationLinkVacLibraryForm()
            : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Each SetDataPath must come before its Connect, so that the box is registered with the
        /// path already set.
        /// </summary>
        protected override void CustomInitControls()
        {
            VaccineLibraryVCLibLinkBox.SetDataPath(VACCINATION_LINK_VAC_LIBRARY.sipVaccineLibrary);
            Connect(VaccineLibraryVCLibLinkBox);

            VaccineServiceVCLibLinkBox.SetDataPath(VACCINATION_LINK_VAC_LIBRARY.sipVaccineService);
            Connect(VaccineServiceVCLibLinkBox);
        }

        #region Dispose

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.VaccineLibraryLabel = new System.Windows.Forms.Label();
            this.VaccineServiceLabel = new System.Windows.Forms.Label();
            this.VaccineLibraryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VaccineServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VaccineLibraryLabel
            // 
            this.VaccineLibraryLabel.AutoSize = true;
            this.VaccineLibraryLabel.Location = new System.Drawing.Point(6, 8);
            this.VaccineLibraryLabel.Name = "VaccineLibraryLabel";
            this.VaccineLibraryLabel.Size = new System.Drawing.Size(43, 13);
            this.VaccineLibraryLabel.TabIndex = 0;
            this.VaccineLibraryLabel.Text = "Услуга";
            // 
            // VaccineServiceLabel
            // 
            this.VaccineServiceLabel.AutoSize = true;
            this.VaccineServiceLabel.Location = new System.Drawing.Point(6, 34);
            this.VaccineServiceLabel.Name = "VaccineServiceLabel";
            this.VaccineServiceLabel.Size = new System.Drawing.Size(141, 13);
            this.VaccineServiceLabel.TabIndex = 2;
            this.VaccineServiceLabel.Text = "Тип иммунопрофилактики";
            // 
            // VaccineLibraryVCLibLinkBox
            // 
            this.VaccineLibraryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VaccineLibraryVCLibLinkBox.EnteredText = "";
            this.VaccineLibraryVCLibLinkBox.Location = new System.Drawing.Point(153, 32);
            this.VaccineLibraryVCLibLinkBox.Name = "VaccineLibraryVCLibLinkBox";
            this.VaccineLibraryVCLibLinkBox.Size = new System.Drawing.Size(334, 20);
            this.VaccineLibraryVCLibLinkBox.TabIndex = 1;
            // 
            // VaccineServiceVCLibLinkBox
            // 
            this.VaccineServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VaccineServiceVCLibLinkBox.EnteredText = "";
            this.VaccineServiceVCLibLinkBox.ForceReadOnly = true;
            this.VaccineServiceVCLibLinkBox.Location = new System.Drawing.Point(153, 6);
            this.VaccineServiceVCLibLinkBox.Name = "VaccineServiceVCLibLinkBox";
            this.VaccineServiceVCLibLinkBox.Size = new System.Drawing.Size(334, 20);
            this.VaccineServiceVCLibLinkBox.TabIndex = 0;
            // 
            // VaccinationLinkVacLibraryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VaccineLibraryLabel);
            this.Controls.Add(this.VaccineLibraryVCLibLinkBox);
            this.Controls.Add(this.VaccineServiceLabel);
            this.Controls.Add(this.VaccineServiceVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "VaccinationLinkVacLibraryForm";
            this.Size = new System.Drawing.Size(490, 56);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
