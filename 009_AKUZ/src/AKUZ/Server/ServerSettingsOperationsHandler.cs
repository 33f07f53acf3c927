/*
 * Extends the base entity check: after the base processing, the AKUZ.EXAMINATION_TYPE_LINK entity
 * gets two SQL queries appended to the custom project scripts. Each counts link rows whose BunchID
 * points at no matching row in the table its Type calls for.
 */
using PriteTra.Description;
using System;
using VCLib.Server.Handlers;
namespace AKUZ.Server
{
	internal class ServerSettingsOperationsHandler : VCLib.Server.Handlers.ServerSettingsOperationsHandler
	{
		public override void ProcessingEntity(IObjectDescription iod, System.Collections.Generic.Dictionary<string, PriteTra.Parsing.ListStringBuilder> integrityErrorsInInheritanceScripts, PriteTra.Parsing.ListStringBuilder differentTypeOfParentScripts, PriteTra.Parsing.ListStringBuilder linksIsMoreTwoScripts, PriteTra.Parsing.ListStringBuilder customProjectScripts)
		{
			base.ProcessingEntity(iod, integrityErrorsInInheritanceScripts, differentTypeOfParentScripts, linksIsMoreTwoScripts, customProjectScripts);
			switch (iod.Name)
			{
				case "AKUZ.EXAMINATION_TYPE_LINK":
					// Counts Type 0 rows whose non-null BunchID matches no T_VISIT VisitID,
					// reported with the table, column and type labels.
					customProjectScripts.Append(
@"select
  'AKUZ.T_EXAMINATION_TYPE_LINK' as [Table]
  , 'BunchID' as [Column]
  , count(*) as ErrorCount
  , 'AKUZ.DIAGNOSTICS_RESULTS' as ExpectedType
  , 'AKUZ.VISIT' as CurrentType
from AKUZ.T_EXAMINATION_TYPE_LINK t1
where t1.[Type] = 0
  and t1.BunchID is not null
  and not exists(select * from akuz.T_VISIT v where v.VisitID = t1.BunchID)").AppendLine().AppendLine();
					// Counts Type 1 rows whose non-null BunchID matches no T_DIAGNOSTICS_RESULTS
					// MedicalRecordID.
					customProjectScripts.Append(
@"select
  'AKUZ.T_EXAMINATION_TYPE_LINK' as [Table]
  , 'BunchID' as [Column]
  , count(*) as ErrorCount
  , 'AKUZ.VISIT' as ExpectedType
  , 'AKUZ.DIAGNOSTICS_RESULTS' as CurrentType
from AKUZ.T_EXAMINATION_TYPE_LINK t1
where t1.[Type] = 1
  and t1.BunchID is not null
  and not exists (select * from akuz.T_DIAGNOSTICS_RESULTS dr where dr.MedicalRecordID = t1.BunchID)").AppendLine();
					break;
			}
		}
	}
}
