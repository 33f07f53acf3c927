using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using N3.EMK.Dto.MedRec.Diag;

namespace AKUZ.Server.Handlers.Netrica
{
	/// <summary>
	/// The diagnoses of an outpatient case, read from the outcome record and its accompanying diseases as
	/// GetOutComeInformation fetches them (ICD-10 code, diagnosis text, posting date). ACCOMPANYING_DISEASES.TypeDisease
	/// 1 is a complication, 0 an accompanying disease (ASSOCIATED_DISEASE_TYPE). The N3 diagnosis types 1 (main),
	/// 2 (complication) and 3 (accompanying) are ours: no file gives them.
	/// </summary>
	public partial class NetricaExchangeHandler
	{
		private const byte MainDiagnosisType = 1;
		private const byte ComplicationDiagnosisType = 2;
		private const byte AccompanyDiagnosisType = 3;

		/// <summary>The main diagnosis of the outcome; null, with a line in strErrors, when it has no ICD-10 code.</summary>
		private static DiagnosisInfo GetMainDiagnosis(OUTCOME_OF_INSPECTION outcome, StringBuilder strErrors)
		{
			if (outcome == null || outcome.MKBCode.IsNull || string.IsNullOrEmpty(outcome.MKBCode.Value))
			{
				strErrors.AppendLine("Не указан основной диагноз (код МКБ-10)");
				return null;
			}
			return MakeDiagnosisInfo(outcome, MainDiagnosisType);
		}

		/// <summary>The complications of the outcome's main disease that have an ICD-10 code.</summary>
		private static IEnumerable<DiagnosisInfo> GetCompDiagnosis(OUTCOME_OF_INSPECTION outcome)
		{
			return GetAccompanyingDiseases(outcome, ASSOCIATED_DISEASE.ASSOCIATED_DISEASE_TYPE.Complication, ComplicationDiagnosisType, null);
		}

		/// <summary>The accompanying diseases of the outcome; one without an ICD-10 code is left out with a line in strErrors.</summary>
		private static IEnumerable<DiagnosisInfo> GetAccompanyDiagnosis(OUTCOME_OF_INSPECTION outcome, StringBuilder strErrors)
		{
			return GetAccompanyingDiseases(outcome, ASSOCIATED_DISEASE.ASSOCIATED_DISEASE_TYPE.Accompanying, AccompanyDiagnosisType, strErrors);
		}

		private static List<DiagnosisInfo> GetAccompanyingDiseases(OUTCOME_OF_INSPECTION outcome, ASSOCIATED_DISEASE.ASSOCIATED_DISEASE_TYPE type, byte diagnosisType, StringBuilder strErrors)
		{
			var result = new List<DiagnosisInfo>();
			if (outcome == null)
				return result;
			foreach (ACCOMPANYING_DISEASES disease in outcome.AccompanyingDiseasess)
			{
				if (disease.TypeDisease.IsNull || (int)disease.TypeDisease.Value != (int)type)
					continue;
				if (disease.MKBCode.IsNull || string.IsNullOrEmpty(disease.MKBCode.Value))
				{
					strErrors?.AppendLine("Не указан код МКБ-10 сопутствующего заболевания");
					continue;
				}
				result.Add(MakeDiagnosisInfo(disease, diagnosisType));
			}
			return result;
		}

		private static DiagnosisInfo MakeDiagnosisInfo(OUTCOME_OF_INSPECTION outcome, byte diagnosisType)
		{
			var info = new DiagnosisInfo
			{
				MkbCode = outcome.MKBCode.Value,
				IdDiagnosisType = diagnosisType,
				Comment = outcome.Diagnosis.IsNull ? null : outcome.Diagnosis.Value
			};
			if (!outcome.PostingDate.IsNull)
				info.DiagnosedDate = outcome.PostingDate.Value;
			return info;
		}
	}
}
