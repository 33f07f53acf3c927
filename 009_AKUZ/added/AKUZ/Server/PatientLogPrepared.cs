using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// A setting of the patient's movement journal (PATIENT_LOG_SETTINGS) made ready for PatientLogHolder: its lexems
	/// (stored as XmlHRSerializer text) read once, the entity whose saved objects it logs, and the added parameters by
	/// name. A copy made for a derived entity (PatientLogHolder.AddToLog) shares the lexems and takes its own EntName.
	/// </summary>
	public class PatientLogPrepared
	{
		public PatientLogPrepared(PATIENT_LOG_SETTINGS settings)
		{
			PatientLogSettingsID = settings.PatientLogSettingsID.Value;
			EntName = settings.EntName;
			isBaseEntity = !settings.isBaseEntity.IsNull && settings.isBaseEntity.Value;
			TypeLog = settings.TypeLog.IsNull ? (int?)null : settings.TypeLog.Value;
			LogDateLexem = Read(settings.LogDateLexem);
			SukienNameLexem = Read(settings.SukienNameLexem);
			DescriptionLexem = Read(settings.DescriptionLexem);
			PathToPatientLexem = Read(settings.PathToPatientLexem);
			ExcludeLexem = Read(settings.ExludeLexem);
			PathToAmbulanceEvent = Read(settings.PathToAmbulanceEvent);
			PathToAmbulanceCardId = Read(settings.PathToAmbulanceCardId);
			AddParameters = new List<KeyValuePair<string, ILexem>>();
			foreach (PATIENT_LOG_ADD_PARAMETER parameter in settings.PatientLogAddParameters)
			{
				var lexem = Read(parameter.ParameterLexemString);
				if (lexem != null)
					AddParameters.Add(new KeyValuePair<string, ILexem>(parameter.ParameterName.IsNull ? null : parameter.ParameterName.Value, lexem));
			}
		}

		public PatientLogPrepared(PatientLogPrepared other)
		{
			PatientLogSettingsID = other.PatientLogSettingsID;
			EntName = other.EntName;
			isBaseEntity = other.isBaseEntity;
			TypeLog = other.TypeLog;
			LogDateLexem = other.LogDateLexem;
			SukienNameLexem = other.SukienNameLexem;
			DescriptionLexem = other.DescriptionLexem;
			PathToPatientLexem = other.PathToPatientLexem;
			ExcludeLexem = other.ExcludeLexem;
			PathToAmbulanceEvent = other.PathToAmbulanceEvent;
			PathToAmbulanceCardId = other.PathToAmbulanceCardId;
			AddParameters = other.AddParameters;
		}

		public Guid PatientLogSettingsID { get; private set; }

		/// <summary>
		/// The entity whose saved objects are logged.
		/// </summary>
		public ENTITIES EntName { get; set; }

		/// <summary>
		/// The setting holds for the objects of the entities derived from EntName too.
		/// </summary>
		public bool isBaseEntity { get; private set; }

		public int? TypeLog { get; private set; }

		public ILexem LogDateLexem { get; private set; }

		public ILexem SukienNameLexem { get; private set; }

		public ILexem DescriptionLexem { get; private set; }

		public ILexem PathToPatientLexem { get; private set; }

		/// <summary>
		/// An object for which it is true is not logged; null when the setting has none.
		/// </summary>
		public ILexem ExcludeLexem { get; private set; }

		public ILexem PathToAmbulanceEvent { get; private set; }

		public ILexem PathToAmbulanceCardId { get; private set; }

		/// <summary>
		/// The added parameters: the name and the lexem of each value.
		/// </summary>
		public List<KeyValuePair<string, ILexem>> AddParameters { get; private set; }

		/// <summary>
		/// Whether the object is logged: ExcludeLexem is not true for it (the attributes it reads are fetched first).
		/// </summary>
		public bool NeedLog(BaseObject bo)
		{
			if (ExcludeLexem == null)
				return true;
			bo.FetchAttributes = new PathsCollection();
			bo.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(ExcludeLexem));
			bo.Fetch();
			var value = ExcludeLexem.Evaluate(bo);
			var field = value as BoolField;
			if (field != null)
				return field.IsNull || !field.Value;
			return !(value is bool && (bool)value);
		}

		private static ILexem Read(StringField text)
		{
			return text.IsNull || string.IsNullOrWhiteSpace(text.Value) ? null : XmlHRSerializer.ReadString(text.Value);
		}
	}
}
