/*
 * Declares a DataFormAction with only a GroupName and an Icon. It has no Name property and no
 * Action override of its own.
 */
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class FinalDiagnosisDataFormAction : DataFormAction
    {
        public static string GroupName
        {
            get
            {
                return "Итоговый диагноз";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.AddPatientDataForm_16x16;
            }
        }
    }
}
