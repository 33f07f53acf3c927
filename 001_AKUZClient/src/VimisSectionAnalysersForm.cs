/*
 * Shows and edits the equipment used for a section through a list view bound to the section's
 * analyser collection. Adding opens a modal pick list of research equipment and wraps the chosen
 * record in a new analyser child. Deleting removes the selected analyser from the collection. Both
 * handlers then mark the form dirty and refresh it, so the list view redraws from the changed
 * collection.
 */
using System.ComponentModel;
using System.Windows.Forms;

using AKUZ.Common.Scripts;
using AKUZ.Entities;
using EHR.Entities;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using PriteTra.UI;
using PriteTra.UI.CustomMenu;
using PriteTra.UI.HealthKeeper;
using System.IO;
using PriteTra.Report;
using PriteTra.Common.UI.Diagnostics;
using PriteTra.Crypto;
using PriteTra.Common.Events;
using EHR.Entities;
using System.Web;
using OBSC.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public class VimisSectionAnalysersForm : AKUZDataForm
    {
        private Label VimisAnalysersLabel;
        private DbcListView2 VimisAnalysersDbcListView2;
        private IContainer components;

        private VIMIS_SECTION_ANALYSERS VimisSectionAnalysers
        {
            get { return (VIMIS_SECTION_ANALYSERS)this.DataObjectAtPath; }
        }

        public VimisSectionAnalysersForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The list is bound to the analyser collection path before Connect, so it reads its
            // rows from the bound section.
            VimisAnalysersDbcListView2.SetDataPath(new Path(VIMIS_SECTION_ANALYSERS.sicVimisAnalysers));
            Connect(VimisAnalysersDbcListView2);
        }

        private void VimisAnalysersDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The pick list hides its filter bar and does not save its state between openings.
            StandardListFormParameters sfParameters = new StandardListFormParameters();
            sfParameters.Entity = "AKUZ.VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT";
            sfParameters.ShowFilterBar = false;
            sfParameters.SaveListState = false;

            // Fetches the equipment's name, inventory number and serial number, plus the id and
            // name of its linked EHR code entry, so these values are loaded with the chosen
            // record.
            PathsCollection fetchFields = new PathsCollection();
            fetchFields.Add(VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT.siaAnalysersName);
            fetchFields.Add(VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT.siaInverntoryNumber);
            fetchFields.Add(VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT.siaSerialNumber);
            fetchFields.Add(new Path(VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT.sipEhrRusC10004, EHR_RUS_C10004.siaIdEHR));
            fetchFields.Add(new Path(VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT.sipEhrRusC10004, EHR_RUS_C10004.siaNameEHR));

            sfParameters.FetchAttributes = fetchFields;

            VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT vimisInstrumentalResearchEquipment = (VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT)OpenListProcess.OpenListModal(sfParameters);
            // A null result from the modal list adds nothing.
            if (vimisInstrumentalResearchEquipment != null)
            {
                // The new child is created inside the section's collection and then linked to the
                // chosen equipment.
                VIMIS_ANALYSER vimisAnalyserNameEhr = VimisSectionAnalysers.VimisAnalysers.AddNewChild() as VIMIS_ANALYSER;

                vimisAnalyserNameEhr.VimisInstrumentalResearchEquipment = vimisInstrumentalResearchEquipment;

                this.SetDirty();
                this.RefreshData();
            }
        }

        private void VimisAnalysersDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // The cast yields null when nothing is selected or the selection is not an analyser.
            VIMIS_ANALYSER vimisAnalyserNameEhr = VimisAnalysersDbcListView2.SelectedObject as VIMIS_ANALYSER;
            VimisSectionAnalysers.VimisAnalysers.Remove(vimisAnalyserNameEhr);

            // Marks the form changed and redraws the list from the collection.
            this.SetDirty();
            this.RefreshData();
        }

        #region Component Designer generated code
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
        /// Minimum and maximum sizes are equal, so the form stays at a fixed 290 by 210.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VimisSectionAnalysersForm));
            this.VimisAnalysersLabel = new System.Windows.Forms.Label();
            this.VimisAnalysersDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VimisAnalysersLabel
            // 
            this.VimisAnalysersLabel.AutoSize = true;
            this.VimisAnalysersLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisAnalysersLabel.Location = new System.Drawing.Point(53, 8);
            this.VimisAnalysersLabel.Name = "VimisAnalysersLabel";
            this.VimisAnalysersLabel.Size = new System.Drawing.Size(167, 13);
            this.VimisAnalysersLabel.TabIndex = 4;
            this.VimisAnalysersLabel.Text = "Использованное оборудование";
            // 
            // VimisAnalysersDbcListView2
            // 
            this.VimisAnalysersDbcListView2.ForceReadOnly = false;
            this.VimisAnalysersDbcListView2.FullRowSelect = true;
            this.VimisAnalysersDbcListView2.GridLines = true;
            this.VimisAnalysersDbcListView2.HideSelection = false;
            this.VimisAnalysersDbcListView2.Location = new System.Drawing.Point(3, 28);
            this.VimisAnalysersDbcListView2.Name = "VimisAnalysersDbcListView2";
            this.VimisAnalysersDbcListView2.SelectedObject = null;
            this.VimisAnalysersDbcListView2.ShowItemToolTips = true;
            this.VimisAnalysersDbcListView2.Size = new System.Drawing.Size(285, 179);
            this.VimisAnalysersDbcListView2.StyleType = null;
            this.VimisAnalysersDbcListView2.TabIndex = 5;
            this.VimisAnalysersDbcListView2.UseCompatibleStateImageBehavior = false;
            this.VimisAnalysersDbcListView2.View = System.Windows.Forms.View.Details;
            this.VimisAnalysersDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.VimisAnalysersDbcListView2_OnAdd);
            this.VimisAnalysersDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.VimisAnalysersDbcListView2_OnDel);
            // 
            // VimisSectionAnalysersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.VimisAnalysersLabel);
            this.Controls.Add(this.VimisAnalysersDbcListView2);
            this.FetchMode = ((PriteTra.UI.FetchMode)(0));
            this.MaximumSize = new System.Drawing.Size(290, 210);
            this.MinimumSize = new System.Drawing.Size(290, 210);
            this.Name = "VimisSectionAnalysersForm";
            this.Size = new System.Drawing.Size(290, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
