/*
 * Edits a CDA_INFORMATION_MATERIALS object in two parts. CustomInitControls binds the seven
 * designer-built controls to its attributes and child collections. The OnAdd handler of the
 * medical-services list builds a new linked coding object on a clone and opens it in its own form.
 * The clone is merged back only when that form returns an object.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Entities.Common;
using PriteTra.Processes.UI;
using AKUZ.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Crypto;

using VCLib = global::VCLib;
using PriteTra.Controls.ObjectList;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaInformationMaterialsForm : AKUZDataForm
    {
        /// <summary>
        /// Yields null when the object at the data path is missing or is not a
        /// CDA_INFORMATION_MATERIALS.
        /// </summary>
        private CDA_INFORMATION_MATERIALS CdaInformationMaterials { get { return this.DataObjectAtPath as CDA_INFORMATION_MATERIALS; } }
        public CdaInformationMaterialsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scalar attributes are bound by their constant directly, while the three list views get
        /// their collection constant wrapped in a new Path.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.PostVCLibLinkBox.SetDataPath(CDA_INFORMATION_MATERIALS.sipPost);
            this.Connect(this.PostVCLibLinkBox);

            this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_INFORMATION_MATERIALS.sipEhrRus5p7qt9v2nb);
            this.Connect(this.EhrRus5p7qt9v2nbVCLibLinkBox);

            this.PickUpTimeVCLibDateBox.SetDataPath(CDA_INFORMATION_MATERIALS.siaPickUpTime);
            this.Connect(this.PickUpTimeVCLibDateBox);

            this.CdaStudySampleInfsDbcListView2.SetDataPath(new Path(CDA_INFORMATION_MATERIALS.sicCdaStudySampleInfs));
            this.Connect(this.CdaStudySampleInfsDbcListView2);

            this.CdaLabParamCodingsDbcListView2.SetDataPath(new Path(CDA_INFORMATION_MATERIALS.sicCdaLabParamCodings));
            this.Connect(this.CdaLabParamCodingsDbcListView2);

            this.HealthCareCodingAKUZNumBox.SetDataPath(CDA_INFORMATION_MATERIALS.siaHealthCareCoding);
            this.Connect(this.HealthCareCodingAKUZNumBox);

            this.CdaLink1CodsDbcListView2.SetDataPath(new Path(CDA_INFORMATION_MATERIALS.sicCdaLink1Cods));
            this.Connect(this.CdaLink1CodsDbcListView2);

        }

        private void CdaLink1CodsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new child goes onto the clone, not the bound object; the merge below is this
            // handler's only write to the bound object.
            CDA_INFORMATION_MATERIALS clonedObject = this.CdaInformationMaterials.Clone() as CDA_INFORMATION_MATERIALS;
            CDA_LINK1_COD newChild = clonedObject.CdaLink1Cods.AddNewChild() as CDA_LINK1_COD;
            // The coding is created by type name from the clone's Apartment and attached to the
            // child before the form opens, so the form edits the instance the child already
            // references.
            CDA_MEDICAL_SERVICE_CODING newobject = clonedObject.Apartment.GetInstance("AKUZ.CDA_MEDICAL_SERVICE_CODING", true) as CDA_MEDICAL_SERVICE_CODING;
            newChild.CdaMedicalServiceCoding = newobject;
            CDA_MEDICAL_SERVICE_CODING retobject = OpenFormProcess.Run(newobject, true, null, this, null) as CDA_MEDICAL_SERVICE_CODING;
            // On a null return the clone is never merged, so its added child is dropped. On
            // success the clone overwrites the bound object, then SetDirty and RefreshData run.
            if (retobject != null)
            {
                this.CdaInformationMaterials.MergeFrom(clonedObject, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }
    }
}
