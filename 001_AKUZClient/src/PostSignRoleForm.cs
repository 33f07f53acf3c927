/*
 * A form edits a single POST_SIGN_ROLE object bound to it. It shows the role's display name and
 * the certificate thumbprint as read-only fields, next to an auto-sign checkbox. The certificate
 * button writes the thumbprint of a chosen certificate, and the delete button clears it. Both
 * buttons then mark the form dirty and call DoSave. GetRequiredAttributes requests the sign type
 * and worker name parts that the certificate handler reads.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using PriteTra;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования сертификата подписи (для отображения окне).
    /// </summary>
    public partial class PostSignRoleForm : AKUZDataForm
    {
        /// <summary>
        /// Редактируемый объект.
        /// </summary>
        private Entities.POST_SIGN_ROLE PostSignRole
        {
            // Explicit cast of the bound object; a bound object of another type throws
            // InvalidCastException.
            get { return (Entities.POST_SIGN_ROLE)DataObjectAtPath; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public PostSignRoleForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Requests custom controls initializing.
        /// </summary>
        protected override void CustomInitControls()
        {
            ThumbprintDbcTextBox.SetDataPath(Entities.POST_SIGN_ROLE.siaThumbprint);
            Connect(ThumbprintDbcTextBox);

            // The role box shows the display name of the linked sign role, one step beyond this
            // object.
            RoleTextBox.SetDataPath(new Step[] { Entities.POST_SIGN_ROLE.sipSignRole, PriteTra.Common.BaseObject.SSDisplayName });
            Connect(RoleTextBox);

            AutoSignaDbcCheckBox.SetDataPath(Entities.POST_SIGN_ROLE.siaAutoSigna);
            Connect(AutoSignaDbcCheckBox);
        }
        /// <summary>
        /// Paths are relative to the POST_SIGN_ROLE object. The sign type and the worker's three
        /// name parts are what CertButton_Click reads.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var atts = base.GetRequiredAttributes(context);
            atts.Add(new Path(new ILexem[] { Entities.POST_SIGN_ROLE.sipSignRole, Entities.SIGN_ROLE.sichSignType }));
            atts.Add(new Path(Entities.POST_SIGN_ROLE.siaAutoSigna));

            atts.Add(new Path(new ILexem[] { Entities.POST_SIGN_ROLE.sipPost, Entities.POST.sipWorker, Entities.WORKER.siaFatherName }));
            atts.Add(new Path(new ILexem[] { Entities.POST_SIGN_ROLE.sipPost, Entities.POST.sipWorker, Entities.WORKER.siaFirstName }));
            atts.Add(new Path(new ILexem[] { Entities.POST_SIGN_ROLE.sipPost, Entities.POST.sipWorker, Entities.WORKER.siaLastName }));
            return atts;
        }

        /// <summary>
        /// Fetches attributes of the editing data object.
        /// </summary>
        public override void RefreshData()
        {
            // Only delegates to the base implementation.
            base.RefreshData();
        }

        private void CertButton_Click(object sender, EventArgs e)
        {
            string sNameWorker = string.Empty;
            // Sign type 0 uses the worker's full name in last, first, father order as the owner
            // name. Any other value uses the LpuMain name.
            if (PostSignRole.SignRole.SignType.Value == 0)
                sNameWorker = string.Format("{0} {1} {2}", PostSignRole.Post.Worker.LastName.Value, PostSignRole.Post.Worker.FirstName.Value, PostSignRole.Post.Worker.FatherName.Value);
            else
                sNameWorker = Entities.LocalConfiguration.LpuMain.Name.Value;
            
            X509Certificate2 oCert = VCLib.Client.SelectCertificateForm.SelectCertificate(PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), "Подпись", "Выберите сертификат", "Post", sNameWorker, null, false, false);
            // When no certificate is returned, nothing is changed or saved.
            if (oCert != null)
            {
                PostSignRole.Thumbprint.Value = oCert.Thumbprint;
                // SetDirty comes before DoSave so that the changed thumbprint counts as an edit to
                // be saved.
                SetDirty();
                DoSave();
            }
        }

        private void DelButton_Click(object sender, EventArgs e)
        {
            // Clears the thumbprint by making it null instead of writing an empty value, then
            // saves the same way as the certificate button.
            PostSignRole.Thumbprint.IsNull = true;
            SetDirty();
            DoSave();
        }

    }
}
