/*
 * Shows and edits the service list of a CDA_SERVICES_NEWBORN_RENMEZO object in a list view bound
 * to its service collection. On the first refresh, if the owner is one of eight listed form types,
 * the form switches to the "WithDateTime" context and a date-aware validation context. Adding a
 * service then goes one of two ways. Without that context, a multi-select picker over a reference
 * book adds one child per chosen record. With it, a new child is edited in its own form on a clone
 * of the object and merged back only when that form returns a service.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Expressions;
using PriteTra.Common.UI;
using VCLib.WinForms.Controls;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.PropertyGrid;
using PriteTra.Controls.ObjectList;


namespace AKUZ.Client
{
	public class CdaServicesNewbornRenmezoForm : AKUZDataForm
    {
    	System.ComponentModel.IContainer components;

        /// <summary>
        /// Casts the object bound at the form's path, so binding any other type throws
        /// InvalidCastException on access.
        /// </summary>
        private AKUZ.Entities.CDA_SERVICES_NEWBORN_RENMEZO CdaServicesNewbornRenmezo
        {
            get { return (AKUZ.Entities.CDA_SERVICES_NEWBORN_RENMEZO) DataObjectAtPath; }
        }

        private Label label1;
        private DbcListView2 ServicesVcLibListView;

        /// <summary>
        /// Limits the owner check to one pass, since RefreshData runs again after every add.
        /// </summary>
        protected bool firstRefresh = true;

        public CdaServicesNewbornRenmezoForm()
        {
            InitializeComponent();
        }

        public override void RefreshData()
        {
            if (firstRefresh)
            {
                firstRefresh = false;
                // The context is set before base.RefreshData so the base refresh already uses the
                // new validation context.
                if (Owner is CdaLaborotoryProtocolRenmezoForm || 
                    Owner is CdaInstrumentalResearchProtocolRenmezoForm || 
                    Owner is CdaHospitalDischargeEpicrisisRenmezoForm || 
                    Owner is CdaOnkoDispanserisationInitForm || 
                    Owner is CdaMatherinityHospDischargeEpicrisisRenmezoForm || 
                    Owner is CdaCytologicalExaminationProtocolForm || 
                    Owner is CdaConsultationProtocolV4Form || 
                    Owner is CdaInstrumentalResearchDocumentV3Form)
                {
                    this.Context = WithDateTime;
                    ValidationContext = new CdaServicesWithDateValidationContext();
                }
            }
            
            base.RefreshData();
        }

        /// <summary>
        /// The add handler compares Context against this value with !=, which on strings compares
        /// contents.
        /// </summary>
        private static string WithDateTime = "WithDateTime";

        protected override void CustomInitControls()
        {
    		// The data path must be set before Connect so the view is bound to the service
    		// children.
    		ServicesVcLibListView.SetDataPath(AKUZ.Entities.CDA_SERVICES_NEWBORN_RENMEZO.sicCdaServiceAkeneos);
    		Connect(ServicesVcLibListView);
        }

        private void ServicesVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (Context != WithDateTime)
            {
                // The looked-up reference book id becomes the picker's hidden filter, so only
                // records of that book can be chosen.
                object ehrRusRefBookId = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_SERVICE_RENMEZO", "EhrRus5p7qt9v2nb");
                StandardListFormParameters flp = new StandardListFormParameters
                {
                    Entity = "EHR.EHR_RUS_5P7QT9V2NB",
                    AutoSelectNewObject = true,
                    Caption = "Выберите медицинскую услугу",
                    MultiSelect = true,
                    FetchAttributes = new PathsCollection { EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR },
                    HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks),
                                                      new ConstOperand(ehrRusRefBookId))
                };
                // A multi-selection comes back as a QueryResult and a single pick as one record;
                // any other result, such as a cancel, adds nothing.
                object parameters = OpenListProcess.Run(flp, true);
                if (parameters is QueryResult)
                {
                    // An empty selection adds nothing and skips SetDirty and the refresh.
                    if (parameters is QueryResult && ((QueryResult)parameters).Count > 0)
                    {
                        foreach (BaseObject includeObject in ((QueryResult)parameters))
                        {
                            EHR.Entities.EHR_RUS_5P7QT9V2NB item = (EHR.Entities.EHR_RUS_5P7QT9V2NB)includeObject;
                            ((AKUZ.Entities.CDA_SERVICE_RENMEZO)CdaServicesNewbornRenmezo.CdaServiceAkeneos.AddNewChild()).EhrRus5p7qt9v2nb = item;
                        }
                        SetDirty();
                        RefreshData();
                    }
                }
                else
                {
                    EHR.Entities.EHR_RUS_5P7QT9V2NB includeObject = parameters as EHR.Entities.EHR_RUS_5P7QT9V2NB;
                    if (includeObject != null)
                    {
                        ((AKUZ.Entities.CDA_SERVICE_RENMEZO)CdaServicesNewbornRenmezo.CdaServiceAkeneos.AddNewChild()).EhrRus5p7qt9v2nb = includeObject;
                        SetDirty();
                        RefreshData();
                    }
                }
            }
            else
            {
                // Editing a new child on a clone leaves the bound object unchanged when the child
                // form is cancelled.
                AKUZ.Entities.CDA_SERVICES_NEWBORN_RENMEZO copy = (AKUZ.Entities.CDA_SERVICES_NEWBORN_RENMEZO)CdaServicesNewbornRenmezo.Clone();
                object res = OpenFormProcess.Run((AKUZ.Entities.CDA_SERVICE_RENMEZO)copy.CdaServiceAkeneos.AddNewChild(), true, null, this, new Path(AKUZ.Entities.CDA_SERVICES_NEWBORN_RENMEZO.sicCdaServiceAkeneos));
                // Only a returned service counts as accepted; then the clone, child included, is
                // merged into the bound object.
                if (res is AKUZ.Entities.CDA_SERVICE_RENMEZO)
                {
                    CdaServicesNewbornRenmezo.MergeFrom(copy);
                    RefreshData();
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Disposes the designer container together with the form when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.ServicesVcLibListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Медицинские услуги";
            // 
            // ServicesVcLibListView
            // 
            this.ServicesVcLibListView.CanOpenObjects = true;
            this.ServicesVcLibListView.ForceReadOnly = false;
            this.ServicesVcLibListView.FullRowSelect = true;
            this.ServicesVcLibListView.GridLines = true;
            this.ServicesVcLibListView.HideSelection = false;
            this.ServicesVcLibListView.Location = new System.Drawing.Point(3, 24);
            this.ServicesVcLibListView.Name = "ServicesVcLibListView";
            this.ServicesVcLibListView.SelectedObject = null;
            this.ServicesVcLibListView.ShowItemToolTips = true;
            this.ServicesVcLibListView.Size = new System.Drawing.Size(357, 97);
            this.ServicesVcLibListView.StyleType = null;
            this.ServicesVcLibListView.TabIndex = 2;
            this.ServicesVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ServicesVcLibListView.View = System.Windows.Forms.View.Details;
            this.ServicesVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesVcLibListView_OnAdd);
            // 
            // CdaServicesNewbornRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ServicesVcLibListView);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(363, 124);
            this.Name = "CdaServicesNewbornRenmezoForm";
            this.Size = new System.Drawing.Size(363, 124);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
