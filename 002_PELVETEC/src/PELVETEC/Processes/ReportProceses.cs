/*
 * Holds one process name constant for the physical persons report.
 */
using PriteTra.Expression;

namespace PELVETEC.Processes
{
    public class ReportProceses
    {
        public const string PhysicalPersons = "PhysicalPersonsReportProcess";
    }
}
