/*
 * Part of the CoreWCF service class that implements IExternalSluchTreatmentService: it holds
 * shared constants, a logging flag read from a BooleanSwitch through NeedLog, and a private error
 * collector whose IsEmpty reports whether any errors were gathered. The ServiceBehavior attribute
 * makes faults returned to clients carry exception details.
 */
using System.Collections.Generic;
using System.Diagnostics;

using CoreWCF;
using CoreWCF.Description;

using VCLib.Entities.Employees;
using VCLib.Entities.Organizations;

using AKUZ.Common;
using AKUZ.Entities.Sluch;
using AKUZ.Server.BPR;
using AKUZ.Server.BPR.ErSluchBPR;
using AKUZ.Server.BPR.MedicalEmployeeBPR;
using AKUZ.Server.BPR.PatientBPR;
using AKUZ.Server.BPR.SluchBPR;
using AKUZ.Server.DBProcessing;
using AKUZ.Server.Helpers;

namespace AKUZ.Server.Services.ESTS
{
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public partial class ExternalSluchTreatmentService: IExternalSluchTreatmentService
    {
        /// <summary>
        /// Custom format for second-precision timestamps with a literal T separator and no fraction
        /// or time-zone part.
        /// </summary>
        private const string _dateTimeParseFormat = "yyyy-MM-ddTHH:mm:ss";
        /// <summary>
        /// Fully qualified name, equal to the namespace plus the class name.
        /// </summary>
        public const string ServiceName = "AKUZ.Server.Services.ESTS.ExternalSluchTreatmentService";

        /// <summary>
        /// Переключатель логирования для сервиса стыковки с ЛИС
        /// </summary>
        private static readonly BooleanSwitch Log = new BooleanSwitch("ExternalSluchTreatmentServiceLog", "Логирование сервиса стыковки второго уровня с ЛИС", "1");
        /// <summary>
        /// Включен ли режим логирования
        /// </summary>
        public static bool NeedLog
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The switch's default value "1" leaves logging on when configuration does not set
                // the switch.
                return Log.Enabled;
            }
        }
        
        private class ESTSErrors
        {
            private List<string> _errors;

            public bool IsEmpty
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // Only a zero count counts as empty.
                    return _errors.Count == 0;
                }
            }
        }        
    }
}
