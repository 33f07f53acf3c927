/*
 * A data form edits the consultation protocol section object that the host gives through
 * DataObjectAtPath. Two link boxes are bound to single references of that object, and a list view
 * is bound to its child manipulations collection, showing each child's code and name.
 * CustomInitControls gives every control a data path and then passes it to Connect. The list
 * view's OnAdd handler opens a modal multi-select picker that hides records already linked,
 * appends one new child per chosen record, then refreshes the list and marks the form dirty.
 */
namespace AKUZ.Client
{
    using System.Windows.Forms;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using AKUZ.Entities;
    using PriteTra.Common.UI;
    using EHR.Entities;

    public class VimisCdaSectionDocinfoProtocolConsultationForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        private VCLibLinkBox EhrRusC42007VCLibLinkBox;

        private VCLibLinkBox EhrRusT2IA7UQPSPVCLibLinkBox;

        private Label EhrRusC42007Label;

        private Label EhrRusT2IA7UQPSPLabel;

        private Label CdaProtocolChildManipulationsLabel;

        private DbcListView CdaProtocolChildManipulationsDbcListView;

        private ColumnHeader CodeColumnHeader;

        private ColumnHeader NameColumnHeader;

        /// <summary>
        /// The cast throws InvalidCastException if the form is bound to an object of another type.
        /// </summary>
        private CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION CdaSectionDocinfoProtocolConsultation
        {
            get
            {
                return (CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION)this.DataObjectAtPath;
            }
        }

        public VimisCdaSectionDocinfoProtocolConsultationForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before it is handed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusC42007VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION.sipEhrRusC42007);
            this.Connect(EhrRusC42007VCLibLinkBox);

            EhrRusT2IA7UQPSPVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION.sipEhrRusT2IA7UQPSP);
            this.Connect(EhrRusT2IA7UQPSPVCLibLinkBox);

            this.CdaProtocolChildManipulationsDbcListView.SetDataPath(new Path(CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION.sicCdaProtocolChildManipulations));
            // The attribute paths run from each child through its EhrRus5p7qt9v2nb reference to
            // code, then name, in the same order as the Code and Name columns.
            LexemList ll = new LexemList();
            ll.Add(new Path(CDA_PROTOCOL_CHILD_MANIPULATION.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaCodeEHR));
            ll.Add(new Path(CDA_PROTOCOL_CHILD_MANIPULATION.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR));
            this.CdaProtocolChildManipulationsDbcListView.Attributes = ll;
            this.Connect(this.CdaProtocolChildManipulationsDbcListView);
        }

        /// <summary>
        /// Adds manipulations chosen in a picker to the bound section's collection.
        /// </summary>
        private void CdaProtocolChildManipulationsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            LexemList ll = new LexemList();
            // Collects the EhrRusID of every existing child's reference; for example, children
            // linked to IDs 5 and 9 give the list [5, 9].
            foreach (PriteTra.Common.BaseObject o in this.CdaSectionDocinfoProtocolConsultation.CdaProtocolChildManipulations)
            {
                var manipulation = (CDA_PROTOCOL_CHILD_MANIPULATION)o;
                ll.Add(new ConstOperand(manipulation.EhrRus5p7qt9v2nb.EhrRusID.Value));
            }
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
            parameters.SaveListState = false;
            // The NotIn filter is added only when the list is non-empty, so with no children the
            // picker shows every record.
            if (ll.Count > 0)
            {
                parameters.HiddenFilterLexem = new Criterion(new Path(EHR_RUS_5P7QT9V2NB.siaEhrRusID), ll, CriterionOperator.NotIn, true);
            }
            // Only code and name are fetched, the two values the list columns display.
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(EHR_RUS_5P7QT9V2NB.siaCodeEHR);
            parameters.FetchAttributes.Add(EHR_RUS_5P7QT9V2NB.siaNameEHR);
            var dlgResult = OpenListProcess.OpenListModalMultiSelect(parameters);
            // An empty selection leaves the collection, the list view and the dirty state
            // untouched.
            if (dlgResult.Count > 0)
            {
                foreach (PriteTra.Common.BaseObject o in dlgResult)
                {
                    var obj = (EHR_RUS_5P7QT9V2NB)o;
                    // Each chosen record gets its own new child, so picking three records adds
                    // three rows.
                    var manipulation = (CDA_PROTOCOL_CHILD_MANIPULATION)this.CdaSectionDocinfoProtocolConsultation.CdaProtocolChildManipulations.AddNewChild();
                    manipulation.EhrRus5p7qt9v2nb = obj;
                }
                // The list is refreshed so the new rows appear, and SetDirty records the unsaved
                // change.
                this.CdaProtocolChildManipulationsDbcListView.RefreshData();
                this.SetDirty();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the labels, link boxes, list view and columns inside BeginInit/EndInit on
        /// errorProvider and suspended layout, and subscribes the OnAdd handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusC42007Label = new System.Windows.Forms.Label();
            this.EhrRusT2IA7UQPSPLabel = new System.Windows.Forms.Label();
            this.CdaProtocolChildManipulationsLabel = new System.Windows.Forms.Label();
            this.EhrRusC42007VCLibLinkBox = new VCLibLinkBox();
            this.EhrRusT2IA7UQPSPVCLibLinkBox = new VCLibLinkBox();
            this.CdaProtocolChildManipulationsDbcListView = new DbcListView();
            this.CodeColumnHeader = new ColumnHeader();
            this.NameColumnHeader = new ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();

            this.EhrRusC42007Label.AutoSize = true;
            this.EhrRusC42007Label.Location = new System.Drawing.Point(5, 10);
            this.EhrRusC42007Label.Name = "EhrRusC42007Label";
            this.EhrRusC42007Label.Size = new System.Drawing.Size(89, 13);
            this.EhrRusC42007Label.TabIndex = 4;
            this.EhrRusC42007Label.Text = "Вид обращения:";
            
            this.EhrRusT2IA7UQPSPLabel.AutoSize = true;
            this.EhrRusT2IA7UQPSPLabel.Location = new System.Drawing.Point(5, 35);
            this.EhrRusT2IA7UQPSPLabel.Name = "EhrRusT2IA7UQPSPLabel";
            this.EhrRusT2IA7UQPSPLabel.Size = new System.Drawing.Size(208, 13);
            this.EhrRusT2IA7UQPSPLabel.TabIndex = 6;
            this.EhrRusT2IA7UQPSPLabel.Text = "Место оказания медицинской помощи:";
            
            this.CdaProtocolChildManipulationsLabel.AutoSize = true;
            this.CdaProtocolChildManipulationsLabel.Location = new System.Drawing.Point(5, 57);
            this.CdaProtocolChildManipulationsLabel.Name = "CdaProtocolChildManipulationsLabel";
            this.CdaProtocolChildManipulationsLabel.Size = new System.Drawing.Size(168, 13);
            this.CdaProtocolChildManipulationsLabel.TabIndex = 8;
            this.CdaProtocolChildManipulationsLabel.Text = "Дополнительные манипуляции:";

            this.EhrRusC42007VCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EhrRusC42007VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42007VCLibLinkBox.EnteredText = "";
            this.EhrRusC42007VCLibLinkBox.Location = new System.Drawing.Point(217, 7);
            this.EhrRusC42007VCLibLinkBox.Name = "EhrRusC42007VCLibLinkBox";
            this.EhrRusC42007VCLibLinkBox.Size = new System.Drawing.Size(219, 20);
            this.EhrRusC42007VCLibLinkBox.TabIndex = 5;
            
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EhrRusT2IA7UQPSPVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusT2IA7UQPSPVCLibLinkBox.EnteredText = "";
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Location = new System.Drawing.Point(217, 32);
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Name = "EhrRusT2IA7UQPSPVCLibLinkBox";
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Size = new System.Drawing.Size(219, 20);
            this.EhrRusT2IA7UQPSPVCLibLinkBox.TabIndex = 7;
            
            this.CdaProtocolChildManipulationsDbcListView.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                           | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaProtocolChildManipulationsDbcListView.CanOpenObjects = false;
            this.CdaProtocolChildManipulationsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CodeColumnHeader,
            this.NameColumnHeader});
            this.CdaProtocolChildManipulationsDbcListView.FullRowSelect = true;
            this.CdaProtocolChildManipulationsDbcListView.GridLines = true;
            this.CdaProtocolChildManipulationsDbcListView.HideSelection = false;
            this.CdaProtocolChildManipulationsDbcListView.Location = new System.Drawing.Point(8, 73);
            this.CdaProtocolChildManipulationsDbcListView.MultiSelect = false;
            this.CdaProtocolChildManipulationsDbcListView.Name = "CdaProtocolChildManipulationsDbcListView";
            this.CdaProtocolChildManipulationsDbcListView.SelectedObject = null;
            this.CdaProtocolChildManipulationsDbcListView.Size = new System.Drawing.Size(428, 119);
            this.CdaProtocolChildManipulationsDbcListView.StyleType = null;
            this.CdaProtocolChildManipulationsDbcListView.TabIndex = 10;
            this.CdaProtocolChildManipulationsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaProtocolChildManipulationsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaProtocolChildManipulationsDbcListView.ViewFilter = null;
            this.CdaProtocolChildManipulationsDbcListView.OnAdd +=
                new DbcListViewCancelEventHandler(this.CdaProtocolChildManipulationsDbcListView_OnAdd);

            this.CodeColumnHeader.Text = "Код";
            this.CodeColumnHeader.Width = 159;

            this.NameColumnHeader.Text = "Наименование";
            this.NameColumnHeader.Width = 243;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CdaProtocolChildManipulationsDbcListView);
            this.Controls.Add(this.EhrRusC42007Label);
            this.Controls.Add(this.EhrRusC42007VCLibLinkBox);
            this.Controls.Add(this.EhrRusT2IA7UQPSPLabel);
            this.Controls.Add(this.EhrRusT2IA7UQPSPVCLibLinkBox);
            this.Controls.Add(this.CdaProtocolChildManipulationsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(443, 200);
            this.Name = "VimisCdaSectionDocinfoProtocolConsultationForm";
            this.Size = new System.Drawing.Size(443, 200);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
