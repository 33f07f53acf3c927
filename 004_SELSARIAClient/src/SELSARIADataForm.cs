/*
 * Derives from VCLibDataForm and adds nothing beyond an empty parameterless constructor.
 */
using System.Windows.Forms;


namespace SELSARIA.Client
{
    public class SELSARIADataForm : VCLib.Client.VCLibDataForm
    {
        public SELSARIADataForm()
        {
        }
    }
}
