/*
 * Shows and edits one patient identity document record, with an optional side list of existing
 * records. The constructor sizes the form and, when given a non-empty list, fills one list row per
 * record. CustomInitControls then binds each of the six input controls to its field on the record.
 * adh builds each row one cell at a time.
 */
using System.Windows.Forms;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.Controls.SimpleControls;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using EHR.Entities;
using PriteTra.Common;

namespace AKUZ.Client
{
    public partial class PatientRrpPatientidentityForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws if the bound data object is not a PATIENT_RRP_PATIENTIDENTITY.
        /// </summary>
        private PATIENT_RRP_PATIENTIDENTITY PatientRrpPatientidentity
        {
            get { return (PATIENT_RRP_PATIENTIDENTITY)DataObjectAtPath; }
        }

        public PatientRrpPatientidentityForm(ChildList childList = null)
        {
            InitializeComponent();
            // With no records, the form is fixed at 390x200, replacing the designer sizes. The
            // records panel is hidden, and the return skips filling the list.
            if (childList == null || childList.Count == 0)
            {
                MaximumSize = new System.Drawing.Size(390, 200);
                MinimumSize = new System.Drawing.Size(390, 200);
                Size = new System.Drawing.Size(390, 200);
                
                panel1.Visible = false;

                return;
            }
            
            MaximumSize = new System.Drawing.Size(1161, 200);
            MinimumSize = new System.Drawing.Size(861, 200);
            Size = new System.Drawing.Size(861, 200);
            
            panel1.Visible = true;
            
            foreach(PATIENT_RRP_PATIENTIDENTITY pi in childList)
            {
                // Requests the document type's NameEHR in the fetch, so the name can be read when
                // the row is built.
                pi.FetchAttributes = new PathsCollection(new Path(
                    PATIENT_RRP_PATIENTIDENTITY.sipDocumentType, EHR_RUS_NN5MEATU5T.siaNameEHR));
                pi.Fetch();

                // lvi starts null, so the first adh call creates the item and fills its first
                // cell. Each later call appends a cell, so these six calls must follow the order
                // of the list's columns.
                ListViewItem lvi = null;
                adh(pi.DocumentType == null ? null : pi.DocumentType.NameEHR, ref lvi);
                adh(pi.DocumentSeries, ref lvi);
                adh(pi.DocumentNumber, ref lvi);
                adh(pi.IssueDate, ref lvi);
                adh(pi.expirationDate, ref lvi);
                adh(pi.Issuer, ref lvi);
                
                ListView.Items.Add(lvi);
            }
        }
        
        protected override void CustomInitControls()
        {
            DocumentTypeVCLibLinkBox.SetDataPath(PATIENT_RRP_PATIENTIDENTITY.sipDocumentType);
            Connect(DocumentTypeVCLibLinkBox);
            DocumentSeriesDbcTextBox.SetDataPath(PATIENT_RRP_PATIENTIDENTITY.siaDocumentSeries);
            Connect(DocumentSeriesDbcTextBox);
            DocumentNumberDbcTextBox.SetDataPath(PATIENT_RRP_PATIENTIDENTITY.siaDocumentNumber);
            Connect(DocumentNumberDbcTextBox);
            IssueDateVCLibDateBox.SetDataPath(PATIENT_RRP_PATIENTIDENTITY.siaIssueDate);
            Connect(IssueDateVCLibDateBox);
            expirationDateVCLibDateBox.SetDataPath(PATIENT_RRP_PATIENTIDENTITY.siaexpirationDate);
            Connect(expirationDateVCLibDateBox);
            IssuerDbcTextBox.SetDataPath(PATIENT_RRP_PATIENTIDENTITY.siaIssuer);
            Connect(IssuerDbcTextBox);
        }
        /// <summary>
        /// Creates or appends the cell before checking the value. A null or empty field still takes
        /// its column slot, which keeps later cells aligned. Fields that are neither strings nor
        /// dates also leave a blank cell.
        /// </summary>
        private static void adh(ObjectField_ field, ref ListViewItem lvi)
        {
            ListViewItem.ListViewSubItem subItem = null;
            if (lvi == null)
            {
                lvi = new ListViewItem();
                subItem = lvi.SubItems[0];
            }
            else
                subItem = lvi.SubItems.Add("");
            
            if (field == null || field.IsNull || (field is StringField && ((StringField)field).IsEmpty))
                return;
            
            var sF = field as StringField;
            if (sF != null)
                subItem.Text = sF.Value;

            var dF = field as DateTimeField;
            if (dF != null)
                subItem.Text = dF.Value.ToString("d");
        }
    }
}
