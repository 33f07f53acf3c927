/*
 * Obtains credentials for the ESIA authentication type by showing a browser dialog and returning
 * the authorization code it yields as UTF-8 bytes.
 */
using System.Text;
using System.Windows.Forms;
using VCLib.Remoting;

namespace AKUZ.Client.EsiaAuthentication
{
    public class EsiaClientCallContext: ClientCallContext
    {
        public const string AuthenticationTypeName = "ESIA";

        public EsiaClientCallContext()
            : base(AuthenticationTypeName)
        {
           
        }

        /// <summary>
        /// When verifyContext is true, a re-registration notice is shown first, owned by the active
        /// form's owner, else by the active form, else by nothing. preAuthParams must be an object
        /// array with a string at index 0 and a byte array at index 1. Only an OK dialog result
        /// returns true; any other result leaves authData null.
        /// </summary>
        protected override bool getAuthParams(object preAuthParams, bool verifyContext, out byte[] authData)
        {
            if (verifyContext)
            {
                string message = "Ошибка регистрации. Будет произведена перерегистрация на сервере.";
                if (Form.ActiveForm != null)
                {
                    if (Form.ActiveForm.Owner != null)
                    {
                        MessageBox.Show(Form.ActiveForm.Owner, message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(Form.ActiveForm, message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                    MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            var preAuthParamsArr = (object[])preAuthParams;

            using (var browserForm = new EsiaBrowserForm((string)preAuthParamsArr[0], (byte[])preAuthParamsArr[1]))
            {
                var res = browserForm.ShowDialog();

                if (res == DialogResult.OK)
                {
                    authData = Encoding.UTF8.GetBytes(browserForm.AuthCode);
                    return true;
                }
            }
            authData = null;
            return false;
        }
    }
}
