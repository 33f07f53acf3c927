/*
 * Derives a form from VCLibDataForm, adding only a parameterless constructor call.
 */
using VCLib.Client;

namespace OBSC.Client
{
    public class OBSCDataForm : VCLibDataForm
    {
        public OBSCDataForm() : base() { }
    }
}
