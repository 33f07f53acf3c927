using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Diagnostics.Configuration;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.WinForms.Controls;
using VMP.Client;
using VMP.Entities;
using WinApplication.Common;
using VCLib.Interop;

namespace AKUZ.Client
{
    /// <summary>
    /// Карта вызова СМПиСП
    /// </summary>
    public partial class EmergencyAmbulanceForm : AKUZDataForm
    {
        #region Методы
        #endregion
    }
}
