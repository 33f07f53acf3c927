/*
 * A form edits a section that holds a list of specimen records and a comment, with a list view and
 * a text box bound to those two attributes. Opening a list item edits a clone of it in a child
 * form and merges the result back only when the child form returns a specimen record. For a new
 * item, the open handler may first build its identifier from the collection date, a repeat flag
 * and an identification document, all reached through the parent record. The required-attributes
 * override adds exactly the paths that this handler reads.
 */
namespace AKUZ.Client
{
    using Expr = PriteTra.Expression;
    using PriteTra;
    using PriteTra.Common.Fields;
    using PriteTra.Structure;
    using PriteTra.Expression;
    using PriteTra.Common;
    using PriteTra.UI;
    using PriteTra.Controls.ObjectList;

    using VCLib.Common;

    using AKUZ.Entities;

    using AKUZ.Common;

    using EHR.Entities;

    using PriteTra.UI.Dialogs;
    using PriteTra.UI.Common;
    using PriteTra.Processes.UI;

    public class CdaSectionSpecimensRouttodiagForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the bound data object, which is expected to be a section of this type.
        /// </summary>
        private CDA_SECTION_SPECIMENS_ROUTTODIAG CdaSectionSpecimensRouttodiag
        {
            get { return (CDA_SECTION_SPECIMENS_ROUTTODIAG)(object)DataObjectAtPath; }
        }

        public CdaSectionSpecimensRouttodiagForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the list view to the specimen collection and the text box to the comment, then
        /// connects each one to the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            CdaSpecimensRouttodiagsDbcListView2.SetDataPath(CDA_SECTION_SPECIMENS_ROUTTODIAG.sicCdaSpecimensRouttodiags);
            Connect(CdaSpecimensRouttodiagsDbcListView2);

            CommentDbcTextBox.SetDataPath(CDA_SECTION_SPECIMENS_ROUTTODIAG.siaComment);
            Connect(CommentDbcTextBox);
        }

        /// <summary>
        /// Extends the base set with the five paths read in the open handler: collection date,
        /// document type identifier, repeat flag, and document series and number.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var set = base.GetRequiredAttributes(context);

            set.Add(new Expr.Path(
                    CDA_SECTION_SPECIMENS_ROUTTODIAG.sicCdaSpecimensRouttodiags,
                    CDA_SPECIMENS_ROUTTODIAG.siaDateBeginMaterialCollection
                ));

            set.Add(new Expr.Path(
                    CDA_SECTION_SPECIMENS_ROUTTODIAG.sipCdaRouttodiag,
                    CDA_ROUTTODIAG.sipCardNote,
                    CARD_NOTE.sipEmdrDocType,
                    EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
                    EHR_RUS_S2DLJAP3QT.siaIdEHR
                ));

            set.Add(new Expr.Path(
                    CDA_SECTION_SPECIMENS_ROUTTODIAG.sipCdaRouttodiag,
                    CDA_ROUTTODIAG.silCdaSectionScoporgRouttodiag,
                    CDA_SECTION_SCOPORG_ROUTTODIAG.siaIsRepeatRoute
                ));

            set.Add(new Expr.Path(
                    CDA_SECTION_SPECIMENS_ROUTTODIAG.sipCdaRouttodiag,
                    CDA_ROUTTODIAG.silCdaSectionPatientRouttodiag,
                    CDA_SECTION_PATIENT_ROUTTODIAG.silCdaIdentificationDocumentRouttodiag,
                    CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.siaSeries
                ));

            set.Add(new Expr.Path(
                    CDA_SECTION_SPECIMENS_ROUTTODIAG.sipCdaRouttodiag,
                    CDA_ROUTTODIAG.silCdaSectionPatientRouttodiag,
                    CDA_SECTION_PATIENT_ROUTTODIAG.silCdaIdentificationDocumentRouttodiag,
                    CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.siaNumber
                ));

            return set;
        }

        /// <summary>
        /// Edits a clone so that changes made in the child form reach the selected item only
        /// through the merge below; if nothing comes back, the item stays as it was.
        /// </summary>
        private void CdaSpecimensRouttodiagsDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            var bo = (CDA_SPECIMENS_ROUTTODIAG)(object)((DbcListView2)sender).SelectedObject;
            var boClone = (CDA_SPECIMENS_ROUTTODIAG)(object)bo.Clone();

            // Only new items get a generated identifier; existing items keep theirs.
            if (bo.IsNew)
            {
                var rtd = CdaSectionSpecimensRouttodiag.CdaRouttodiag;

                var card_note = rtd.CardNote;
                // Each link is null-checked before the identifier value is compared, and
                // generation happens only when it equals 207.
                if (card_note.EmdrDocType != null &&
                    card_note.EmdrDocType.EhrRusS2DLJAP3QT != null &&
                    card_note.EmdrDocType.EhrRusS2DLJAP3QT.IdEHR.Value == 207)
                {                    
                    var idd = rtd.CdaSectionPatientRouttodiag?.CdaIdentificationDocumentRouttodiag;
                    var isRepeatRoute = rtd.CdaSectionScoporgRouttodiag?.IsRepeatRoute?.Value;
                    
                    // The date, the repeat flag, the document and its number must all be present;
                    // otherwise the identifier is left unchanged.
                    if (!boClone.DateBeginMaterialCollection.IsNull &&
                        isRepeatRoute != null && idd != null && !idd.Number.IsNull)
                    {
                        var s = isRepeatRoute.GetValueOrDefault() ? "2" : "1";

                        // The identifier is the date as six digits (yyMMdd), then the flag digit,
                        // then series and number. For example, a false flag with series "AB" and
                        // number "1234" gives the date digits followed by "1AB1234".
                        boClone.IdInMIS.Value =
                            boClone.DateBeginMaterialCollection.Value.ToString("yyMMdd") +
                            s + idd.Series.Value + idd.Number.Value;
                    }
                }
            }

            var process = OpenFormProcess.Create(boClone, true, null, this, null);
            // The as-cast yields null when the process result is not a specimen record, and then
            // nothing is merged.
            CDA_SPECIMENS_ROUTTODIAG ans = process.Run()[process] as CDA_SPECIMENS_ROUTTODIAG;

            if (ans != null)
            {
                (sender as DbcListView2).SelectedObject.MergeFrom((ans as BaseObject), MergeOverwriteMode.Overwrite, null);

                // Marks the form changed and redraws it after the merge.
                SetDirty();
                RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two labels, the list view and the text box, and wires the list view's open
        /// event to the handler above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaSpecimensRouttodiagsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaSpecimensRouttodiagsLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            this.CdaSpecimensRouttodiagsLabel.AutoSize = true;
            this.CdaSpecimensRouttodiagsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSpecimensRouttodiagsLabel.Location = new System.Drawing.Point(12, 18);
            this.CdaSpecimensRouttodiagsLabel.Name = "CdaSpecimensRouttodiagsLabel";
            this.CdaSpecimensRouttodiagsLabel.Size = new System.Drawing.Size(209, 13);
            this.CdaSpecimensRouttodiagsLabel.TabIndex = 4;
            this.CdaSpecimensRouttodiagsLabel.Text = "Сведения о направляемых материалах:";
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(12, 176);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(80, 13);
            this.CommentLabel.TabIndex = 6;
            this.CommentLabel.Text = "Комментарий:";
            this.CdaSpecimensRouttodiagsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaSpecimensRouttodiagsDbcListView2.CanOpenObjects = true;
            this.CdaSpecimensRouttodiagsDbcListView2.ForceReadOnly = false;
            this.CdaSpecimensRouttodiagsDbcListView2.FullRowSelect = true;
            this.CdaSpecimensRouttodiagsDbcListView2.GridLines = true;
            this.CdaSpecimensRouttodiagsDbcListView2.HideSelection = false;
            this.CdaSpecimensRouttodiagsDbcListView2.Location = new System.Drawing.Point(15, 37);
            this.CdaSpecimensRouttodiagsDbcListView2.Name = "CdaSpecimensRouttodiagsDbcListView2";
            this.CdaSpecimensRouttodiagsDbcListView2.SelectedObject = null;
            this.CdaSpecimensRouttodiagsDbcListView2.ShowItemToolTips = true;
            this.CdaSpecimensRouttodiagsDbcListView2.Size = new System.Drawing.Size(581, 120);
            this.CdaSpecimensRouttodiagsDbcListView2.StyleType = null;
            this.CdaSpecimensRouttodiagsDbcListView2.TabIndex = 5;
            this.CdaSpecimensRouttodiagsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSpecimensRouttodiagsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSpecimensRouttodiagsDbcListView2.OnOpen += new DbcListViewEventHandler(CdaSpecimensRouttodiagsDbcListView2_OnOpen);
            this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentDbcTextBox.Location = new System.Drawing.Point(109, 176);
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.Size = new System.Drawing.Size(487, 20);
            this.CommentDbcTextBox.TabIndex = 7;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaSpecimensRouttodiagsLabel);
            this.Controls.Add(this.CdaSpecimensRouttodiagsDbcListView2);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(622, 539);
            this.Name = "CdaSectionSpecimensRouttodiagForm";
            this.Size = new System.Drawing.Size(622, 213);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcListView2 CdaSpecimensRouttodiagsDbcListView2;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Label CdaSpecimensRouttodiagsLabel;
        private System.Windows.Forms.Label CommentLabel;
    }
}
