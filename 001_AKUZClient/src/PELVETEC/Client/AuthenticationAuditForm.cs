/*
 * Displays one authentication audit record. The designer lays out read-only date, text and combo
 * boxes, and CustomInitControls binds each of them to a field of AUTHENTICATION_AUDIT through a
 * data path, then registers it with the form via Connect. The record itself comes from the base
 * form's DataObjectAtPath.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Expression.Sql;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common.Text;
using VCLib.Entities;
using VCLib.WinForms.Controls.Exceptions;

namespace AKUZ.Client
{
    public partial class AuthenticationAuditForm : AKUZDataForm
    {

        /// <summary>
        /// Typed view of the form's current data object; the cast throws if that object is some
        /// other type and yields null when none is set.
        /// </summary>
        private VCLib.Entities.AUTHENTICATION_AUDIT AuthenticationAudit
        {
            get { return (VCLib.Entities.AUTHENTICATION_AUDIT)this.DataObjectAtPath; }
        }

        public AuthenticationAuditForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // For each control, the data path is set first and Connect is called right after it,
            // one pair per field.
            RegisterTimeVCLibDateBox.SetDataPath(AUTHENTICATION_AUDIT.siaRegisterTime);
            this.Connect(RegisterTimeVCLibDateBox);
            UnregisterTimeVCLibDateBox.SetDataPath(AUTHENTICATION_AUDIT.siaUnregisterTime);
            this.Connect(UnregisterTimeVCLibDateBox);
            ComputerNameDbcTextBox.SetDataPath(AUTHENTICATION_AUDIT.siaComputerName);
            this.Connect(ComputerNameDbcTextBox);
            IpDbcTextBox.SetDataPath(AUTHENTICATION_AUDIT.siaIp);
            this.Connect(IpDbcTextBox);
            LoginDbcTextBox.SetDataPath(AUTHENTICATION_AUDIT.siaLogin);
            this.Connect(LoginDbcTextBox);
            // The three combo boxes bind fields with the sich prefix, while the text and date
            // boxes bind fields with the sia prefix.
            RegisterTypeDbcComboBoxTbl.SetDataPath(AUTHENTICATION_AUDIT.sichRegisterType);
            this.Connect(RegisterTypeDbcComboBoxTbl);
            UnregisterTypeDbcComboBoxTbl.SetDataPath(AUTHENTICATION_AUDIT.sichUnregisterType);
            this.Connect(UnregisterTypeDbcComboBoxTbl);
            AuthenticationTypeDbcComboBoxTbl.SetDataPath(AUTHENTICATION_AUDIT.sichAuthenticationType);
            this.Connect(AuthenticationTypeDbcComboBoxTbl);
            ServerSessionIdDbcTextBox.SetDataPath(AUTHENTICATION_AUDIT.siaServerSessionId);
            this.Connect(ServerSessionIdDbcTextBox);
            // Despite its plain name, this box is bound to the remote domain field.
            DomainDbcTextBox.SetDataPath(AUTHENTICATION_AUDIT.siaRemoteDomain);
            this.Connect(DomainDbcTextBox);
            UserNamedbcTextBox.SetDataPath(AUTHENTICATION_AUDIT.siaRemoteUserName);
            this.Connect(UserNamedbcTextBox);
            RemoteCompNamedbcTextBox.SetDataPath(AUTHENTICATION_AUDIT.siaRemoteComputerName);
            this.Connect(RemoteCompNamedbcTextBox);
            RemoteIPdbcTextBox.SetDataPath(AUTHENTICATION_AUDIT.siaRemoteIp);
            this.Connect(RemoteIPdbcTextBox);
        }
    }
}
