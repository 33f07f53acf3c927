/*
 * A data-bound form that edits one reference document record: its identifier, its type of medical
 * information, its creation date and its list of linked services. InitializeComponent lays out the
 * controls and subscribes the list's add event, then CustomInitControls binds each control to an
 * attribute of the record. Adding a service opens a list of records from one reference book, hides
 * the ones already linked, and turns each pick into a new link child. On the first refresh the
 * service list is locked when the document belongs to a talon section.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Common.UI;
using PriteTra.Expression;

using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Edit form for a CDA_ONKO_REFERENCE_DOC record; the record comes from the base form's data
    /// path.
    /// </summary>
    public class CdaOnkoReferenceDocForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox ReferenceDocIDDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNjatrjirhqVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox CreationDateTimeVCLibDateBox;
        private PriteTra.UI.DbcListView2 CdaOnkoReferenceDocServiceLinksDbcListView2;
        private System.Windows.Forms.Label ReferenceDocIDLabel;
        private System.Windows.Forms.Label EhrRusNjatrjirhqLabel;
        private System.Windows.Forms.Label CreationDateTimeLabel;
        private System.Windows.Forms.Label CdaOnkoReferenceDocServiceLinksLabel;

        /// <summary>
        /// Casts the form's bound object on every access, so it reflects whatever object the base
        /// form currently holds.
        /// </summary>
        private AKUZ.Entities.CDA_ONKO_REFERENCE_DOC CdaOnkoReferenceDoc
        {
            get { return (AKUZ.Entities.CDA_ONKO_REFERENCE_DOC)DataObjectAtPath; }
        }

        /// <summary>
        /// Set to false after the first RefreshData, so the lock check on the service list runs
        /// only once.
        /// </summary>
        private bool isFirstRefresh = true;

        //Конструктор
        public CdaOnkoReferenceDocForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control first gets the attribute path it shows and is then connected to the
            // form.
            ReferenceDocIDDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_REFERENCE_DOC.siaReferenceDocID);
            this.Connect(ReferenceDocIDDbcTextBox);


            this.EhrRusNjatrjirhqVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_REFERENCE_DOC.sipEhrRusNjatrjirhq);
            this.Connect(EhrRusNjatrjirhqVCLibLinkBox);

            this.CreationDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_REFERENCE_DOC.siaCreationDateTime);
            this.Connect(CreationDateTimeVCLibDateBox);


            // The list view is bound through a Path over the link collection, so its rows are the
            // link children.
            this.CdaOnkoReferenceDocServiceLinksDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_ONKO_REFERENCE_DOC.sicCdaOnkoReferenceDocServiceLinks));
            this.Connect(CdaOnkoReferenceDocServiceLinksDbcListView2);
        }

        /// <summary>
        /// Called when the user adds to the service list; builds the selection filter, opens a
        /// picker and appends one link per chosen record.
        /// </summary>
        private void CdaOnkoReferenceDocServiceLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs argsObj)
        {
            // IDs of records already linked, used below to hide them from the picker so no service
            // is linked twice.
            LexemList excludeEhrIdValues = new LexemList();
            foreach (AKUZ.Entities.CDA_ONKO_REFERENCE_DOC_SERVICE_LINK serviceLink in CdaOnkoReferenceDoc.CdaOnkoReferenceDocServiceLinks)
            {
                excludeEhrIdValues.Add(new ConstOperand(serviceLink.EhrRus5p7qt9v2nb.EhrRusID.Value));
            }

            // Looks up the reference book ID from the link entity name and the attribute name.
            object RefBookId = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ONKO_REFERENCE_DOC_SERVICE_LINK", "EhrRus5p7qt9v2nb");

            Criteria filter = new Criteria();
            // The NotEqual criterion over the ID list excludes every record already linked.
            filter.Add(new Criterion(
                           new Path(EHR.Entities.EHR_RUS_5P7QT9V2NB.siaEhrRusID), excludeEhrIdValues,
                           CriterionOperator.NotEqual, true)
                       ); //запрещенные Id
            // Only records that belong to that reference book are offered.
            filter.Add(new Criterion(
                           new Path(EHR.Entities.EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks),
                           new ConstOperand(RefBookId))); //принадлежит справочнику РЭМД "Услуги в документах"

            StandardListFormParameters listParams = new StandardListFormParameters();
            listParams.Entity = "EHR.EHR_RUS_5P7QT9V2NB";

            listParams.Context = Context;
            listParams.HiddenFilterLexem = filter;
            // Multi-select means the picker may return a QueryResult, but a single record is
            // handled too.
            listParams.MultiSelect = true;
            listParams.SaveListState = false;

            // Fetches only the part of the form's required attributes under the link collection
            // and its referenced record, so new rows have what the list shows.
            listParams.FetchAttributes = GetRequiredAttributes(null).GetCollection(new Path(new ILexem[]
                                                        {
                                                            CDA_ONKO_REFERENCE_DOC.sicCdaOnkoReferenceDocServiceLinks,  //услуги документа
                                                            CDA_ONKO_REFERENCE_DOC_SERVICE_LINK.sipEhrRus5p7qt9v2nb//услуги в документах
                                                        }));

            object result = PriteTra.Processes.UI.OpenListProcess.Run(listParams, true);
            QueryResult queryResult = result as QueryResult;

            if (queryResult != null)
            {
                // An empty selection adds nothing and leaves the form clean.
                if ((queryResult != null) && (queryResult.Count > 0))
                {
                    foreach (BaseObject item in queryResult)
                    {
                        EHR_RUS_5P7QT9V2NB ehr5P7QT9V2NB = (EHR_RUS_5P7QT9V2NB)item;
                        CDA_ONKO_REFERENCE_DOC_SERVICE_LINK cdaOnkoReferenceDocServiceLink =
                            (CDA_ONKO_REFERENCE_DOC_SERVICE_LINK)CdaOnkoReferenceDoc.CdaOnkoReferenceDocServiceLinks.AddNewChild();
                        cdaOnkoReferenceDocServiceLink.EhrRus5p7qt9v2nb = ehr5P7QT9V2NB;
                    }
                    // Marked dirty once after all links are added, then the list is redrawn.
                    SetDirty();
                    CdaOnkoReferenceDocServiceLinksDbcListView2.RefreshData();
                }
            }
            else
            {
                // The picker returned one record instead of a collection; anything else, such as a
                // cancel, changes nothing.
                EHR_RUS_5P7QT9V2NB ehr5P7QT9V2NB = result as EHR_RUS_5P7QT9V2NB;

                if (ehr5P7QT9V2NB != null)
                {
                    CDA_ONKO_REFERENCE_DOC_SERVICE_LINK cdaOnkoReferenceDocServiceLink =
                        (CDA_ONKO_REFERENCE_DOC_SERVICE_LINK)CdaOnkoReferenceDoc.CdaOnkoReferenceDocServiceLinks.AddNewChild();
                    cdaOnkoReferenceDocServiceLink.EhrRus5p7qt9v2nb = ehr5P7QT9V2NB;
                    SetDirty();
                    CdaOnkoReferenceDocServiceLinksDbcListView2.RefreshData();
                }
            }
        }

        /// <summary>
        /// Обновление данных
        /// </summary>
        public override void RefreshData()
        {
            // If the document is reached from a talon section, its service list is disabled. Later
            // refreshes neither redo this nor enable it again.
            if (isFirstRefresh)
            {
                if (CdaOnkoReferenceDoc.CdaOnkoSectionReferenceDocs.CdaDocumentOnkoVmpTalon != null)
                {
                    CdaOnkoReferenceDocServiceLinksDbcListView2.Enabled = false;
                }

                isFirstRefresh = false;
            }

            base.RefreshData();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReferenceDocIDLabel = new System.Windows.Forms.Label();
            EhrRusNjatrjirhqLabel = new System.Windows.Forms.Label();
            CreationDateTimeLabel = new System.Windows.Forms.Label();
            CdaOnkoReferenceDocServiceLinksLabel = new System.Windows.Forms.Label();
            ReferenceDocIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            EhrRusNjatrjirhqVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            CreationDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            CdaOnkoReferenceDocServiceLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ReferenceDocIDLabel
            // 
            ReferenceDocIDLabel.AutoSize = true;
            ReferenceDocIDLabel.BackColor = System.Drawing.Color.Transparent;
            ReferenceDocIDLabel.Location = new System.Drawing.Point(3, 6);
            ReferenceDocIDLabel.Name = "ReferenceDocIDLabel";
            ReferenceDocIDLabel.Size = new System.Drawing.Size(144, 13);
            ReferenceDocIDLabel.TabIndex = 0;
            ReferenceDocIDLabel.Text = "Идентификатор документа";
            // 
            // EhrRusNjatrjirhqLabel
            // 
            EhrRusNjatrjirhqLabel.AutoSize = true;
            EhrRusNjatrjirhqLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRusNjatrjirhqLabel.Location = new System.Drawing.Point(3, 31);
            EhrRusNjatrjirhqLabel.Name = "EhrRusNjatrjirhqLabel";
            EhrRusNjatrjirhqLabel.Size = new System.Drawing.Size(147, 13);
            EhrRusNjatrjirhqLabel.TabIndex = 2;
            EhrRusNjatrjirhqLabel.Text = "Тип медицинских сведений";
            // 
            // CreationDateTimeLabel
            // 
            CreationDateTimeLabel.AutoSize = true;
            CreationDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            CreationDateTimeLabel.Location = new System.Drawing.Point(3, 56);
            CreationDateTimeLabel.Name = "CreationDateTimeLabel";
            CreationDateTimeLabel.Size = new System.Drawing.Size(141, 13);
            CreationDateTimeLabel.TabIndex = 4;
            CreationDateTimeLabel.Text = "Дата создания документа";
            // 
            // CdaOnkoReferenceDocServiceLinksLabel
            // 
            CdaOnkoReferenceDocServiceLinksLabel.AutoSize = true;
            CdaOnkoReferenceDocServiceLinksLabel.BackColor = System.Drawing.Color.Transparent;
            CdaOnkoReferenceDocServiceLinksLabel.Location = new System.Drawing.Point(3, 82);
            CdaOnkoReferenceDocServiceLinksLabel.Name = "CdaOnkoReferenceDocServiceLinksLabel";
            CdaOnkoReferenceDocServiceLinksLabel.Size = new System.Drawing.Size(211, 13);
            CdaOnkoReferenceDocServiceLinksLabel.TabIndex = 6;
            CdaOnkoReferenceDocServiceLinksLabel.Text = "Связка услуги и связанного документа:";
            // 
            // ReferenceDocIDDbcTextBox
            // 
            this.ReferenceDocIDDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferenceDocIDDbcTextBox.Location = new System.Drawing.Point(229, 3);
            this.ReferenceDocIDDbcTextBox.Name = "ReferenceDocIDDbcTextBox";
            this.ReferenceDocIDDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ReferenceDocIDDbcTextBox.TabIndex = 1;
            // 
            // EhrRusNjatrjirhqVCLibLinkBox
            // 
            this.EhrRusNjatrjirhqVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusNjatrjirhqVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNjatrjirhqVCLibLinkBox.EnteredText = "";
            this.EhrRusNjatrjirhqVCLibLinkBox.Location = new System.Drawing.Point(229, 28);
            this.EhrRusNjatrjirhqVCLibLinkBox.Name = "EhrRusNjatrjirhqVCLibLinkBox";
            this.EhrRusNjatrjirhqVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusNjatrjirhqVCLibLinkBox.TabIndex = 3;
            // 
            // CreationDateTimeVCLibDateBox
            // 
            this.CreationDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreationDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.CreationDateTimeVCLibDateBox.Location = new System.Drawing.Point(229, 53);
            this.CreationDateTimeVCLibDateBox.Name = "CreationDateTimeVCLibDateBox";
            this.CreationDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CreationDateTimeVCLibDateBox.TabIndex = 5;
            // 
            // CdaOnkoReferenceDocServiceLinksDbcListView2
            // 
            CdaOnkoReferenceDocServiceLinksDbcListView2.ForceReadOnly = false;
            this.CdaOnkoReferenceDocServiceLinksDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            CdaOnkoReferenceDocServiceLinksDbcListView2.FullRowSelect = true;
            CdaOnkoReferenceDocServiceLinksDbcListView2.GridLines = true;
            CdaOnkoReferenceDocServiceLinksDbcListView2.HideSelection = false;
            CdaOnkoReferenceDocServiceLinksDbcListView2.Location = new System.Drawing.Point(3, 98);
            CdaOnkoReferenceDocServiceLinksDbcListView2.Name = "CdaOnkoReferenceDocServiceLinksDbcListView2";
            CdaOnkoReferenceDocServiceLinksDbcListView2.SelectedObject = null;
            CdaOnkoReferenceDocServiceLinksDbcListView2.ShowItemToolTips = true;
            CdaOnkoReferenceDocServiceLinksDbcListView2.Size = new System.Drawing.Size(450, 118);
            CdaOnkoReferenceDocServiceLinksDbcListView2.StyleType = null;
            CdaOnkoReferenceDocServiceLinksDbcListView2.TabIndex = 7;
            CdaOnkoReferenceDocServiceLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaOnkoReferenceDocServiceLinksDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaOnkoReferenceDocForm
            // 
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(CdaOnkoReferenceDocServiceLinksDbcListView2);
            this.Controls.Add(ReferenceDocIDLabel);
            this.Controls.Add(ReferenceDocIDDbcTextBox);
            this.Controls.Add(EhrRusNjatrjirhqLabel);
            this.Controls.Add(EhrRusNjatrjirhqVCLibLinkBox);
            this.Controls.Add(CreationDateTimeLabel);
            this.Controls.Add(CreationDateTimeVCLibDateBox);
            this.Controls.Add(CdaOnkoReferenceDocServiceLinksLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(456, 219);
            this.Name = "CdaOnkoReferenceDocForm";
            this.Size = new System.Drawing.Size(456, 219);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            CdaOnkoReferenceDocServiceLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(CdaOnkoReferenceDocServiceLinksDbcListView2_OnAdd);
        }
        #endregion
        /// <summary>
        /// Releases the designer's component container before the base form's own disposal.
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

    }
}
