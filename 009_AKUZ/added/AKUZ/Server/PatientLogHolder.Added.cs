using System;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
	/// <summary>
	/// Added: the half of PatientLogHolder that its Notify calls and no shipped file holds, CreatePatientLog. The entry
	/// takes the logged object's key as its PatientLogID and the setting's id as LogSettingsID, the pair by which
	/// Notify finds it again on update and delete.
	/// </summary>
	public partial class PatientLogHolder
	{
		/// <summary>
		/// A new journal entry (PATIENT_LOG) of the object bo by the setting plp: its name, description and date, the
		/// patient, the outpatient card and event by the setting's lexems, and a LOG_PARAMETER_VALUE for each added
		/// parameter. A lexem the setting does not give leaves its attribute empty; the date defaults to now.
		/// </summary>
		private PATIENT_LOG CreatePatientLog(PatientLogPrepared plp, BaseObject bo)
		{
			PATIENT_LOG log = PATIENT_LOG.GetInstance(true);
			if (bo.PrimaryKeyField.Value is Guid)
				log.PatientLogID.Value = (Guid)bo.PrimaryKeyField.Value;
			log.LogSettingsID.Value = plp.PatientLogSettingsID;
			log.EntName = plp.EntName;
			if (plp.TypeLog.HasValue)
				log.TypeLog.Value = plp.TypeLog.Value;
			log.LpuMain = LocalConfiguration.LpuMain;
			string name = ValueText(plp.SukienNameLexem, bo);
			if (name != null)
				log.LogName.Value = name;
			string description = ValueText(plp.DescriptionLexem, bo);
			if (description != null)
				log.Description.Value = description;
			object date = plp.LogDateLexem == null ? null : GetLexemValue(plp.LogDateLexem, bo);
			log.SukienDate.Value = date is DateTime ? (DateTime)date : LocalConfiguration.GetDateTime();
			log.Patient = ObjectOf(plp.PathToPatientLexem, bo) as PATIENT;
			Guid? cardId = KeyOf(plp.PathToAmbulanceCardId, bo);
			if (cardId.HasValue)
				log.AmbulanceCardId.Value = cardId.Value;
			Guid? eventId = KeyOf(plp.PathToAmbulanceEvent, bo);
			if (eventId.HasValue)
				log.EventId.Value = eventId.Value;
			foreach (var parameter in plp.AddParameters)
			{
				var value = (LOG_PARAMETER_VALUE)log.LogParameterValues.AddNewChild();
				if (parameter.Key != null)
					value.Name.Value = parameter.Key;
				string text = ValueText(parameter.Value, bo);
				if (text != null)
					value.ParameterValue.Value = text;
			}
			return log;
		}

		private string ValueText(ILexem lexem, BaseObject bo)
		{
			if (lexem == null)
				return null;
			object value = GetLexemValue(lexem, bo);
			return value == null ? null : value is DateTime ? ((DateTime)value).ToString("dd.MM.yyyy HH:mm") : value.ToString();
		}

		/// <summary>
		/// The object the lexem leads to from bo; null when there is none.
		/// </summary>
		private static object ObjectOf(ILexem lexem, BaseObject bo)
		{
			if (lexem == null)
				return null;
			bo.FetchAttributes = new PathsCollection();
			bo.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexem));
			bo.Fetch();
			return lexem.Evaluate(bo);
		}

		/// <summary>
		/// The key the lexem gives from bo: a Guid, a stored object's Guid key or a Guid field's value; null otherwise.
		/// </summary>
		private static Guid? KeyOf(ILexem lexem, BaseObject bo)
		{
			object value = ObjectOf(lexem, bo);
			var target = value as BaseObject;
			if (target != null)
				value = target.PrimaryKeyField.Value;
			var field = value as PriteTra.Common.Fields.GuidField;
			if (field != null)
				value = field.IsNull ? null : (object)field.Value;
			return value is Guid ? (Guid)value : (Guid?)null;
		}
	}
}
