/*
 * Container types that group clinical entity records by date: most map a DateTime to a list of
 * records and carry a separately set RowCount, while the two regimen holders map each date to a
 * single record. Constructors create empty collections so callers can add entries immediately.
 */
using Recipe.Common;
using System;
using System.Collections.Generic;
using VCLib.Client;

namespace AKUZ.Client {
    internal class DiagnosticInfo {
        public DiagnosticInfo() {
            ListDiagnostic = new Dictionary<DateTime, List<AKUZ.Entities.ROUTE_TO_DIAGNOSTICS>>();
        }

        /// <summary>
        /// RowCount is not derived from ListDiagnostic; whoever fills the object must set it.
        /// </summary>
        public Int32 RowCount { get; set; }

        public Dictionary<DateTime, List<AKUZ.Entities.ROUTE_TO_DIAGNOSTICS>> ListDiagnostic { get; set; }
    }

    internal class DoctorInspectionInfo {
        public DoctorInspectionInfo() {
            ListDoctorInspection = new Dictionary<DateTime, List<AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION>>();
        }

        public Int32 RowCount { get; set; }

        public Dictionary<DateTime, List<AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION>> ListDoctorInspection { get; set; }
    }

    internal class AloneResultInfo {
        public AloneResultInfo() {
            ListAloneResult = new Dictionary<DateTime, List<AKUZ.Entities.DIAGNOSTICS_RESULTS>>();
        }

        public Int32 RowCount { get; set; }

        public Dictionary<DateTime, List<AKUZ.Entities.DIAGNOSTICS_RESULTS>> ListAloneResult { get; set; }
    }

    internal class DestinationInfo {
        public DestinationInfo() {
            // A SortedDictionary is used here, so enumerating ListDestination yields dates in
            // ascending order, unlike the plain Dictionary holders above.
            ListDestination = new SortedDictionary<DateTime, List<AKUZ.Entities.DESTINATION_EXECUTE_ELEMENT>>();
        }

        public Int32 RowCount { get; set; }

        public SortedDictionary<DateTime, List<AKUZ.Entities.DESTINATION_EXECUTE_ELEMENT>> ListDestination { get; set; }
    }

    internal class TableInfo {
        public TableInfo() {
            ListRegimen = new SortedDictionary<DateTime, AKUZ.Entities.PATIENT_REGIMEN>();
        }

        /// <summary>
        /// Each date holds one regimen; adding a second with the same date key through Add throws.
        /// </summary>
        public SortedDictionary<DateTime, AKUZ.Entities.PATIENT_REGIMEN> ListRegimen { get; set; }
    }

    internal class RegimenInfo {
        public RegimenInfo() {
            ListRegimen = new SortedDictionary<DateTime, AKUZ.Entities.PATIENT_REGIMEN>();
        }

        public SortedDictionary<DateTime, AKUZ.Entities.PATIENT_REGIMEN> ListRegimen { get; set; }
    }
}
