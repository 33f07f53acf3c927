/*
 * Maps the AKUZ.OBSTETRICS_RISKS_ANKETA questionnaire of a patient, whose answers live in 14
 * separate part objects held by reference. ClearAnketa fetches those parts and sets each reference
 * to null. PrefillAttributes picks the patient's latest other questionnaire, fetches its parts
 * with all their attributes, and gives this questionnaire a fresh copy of each. Both methods rely
 * on the same list of part names, and both replace FetchAttributes before calling Fetch. The
 * remaining members are typed field and reference properties, GetInstance factories and StepString
 * statics over the attribute names.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class OBSTETRICS_RISKS_ANKETA : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The 14 names from lExtragenitalDiseasePt1 to lSociobiologicalRiskFactors are the answer
		/// parts. ClearAnketa and PrefillAttributes each repeat this list in their own array, so a
		/// new part has to be added to both arrays.
		/// </summary>
		public const string aObstetricsRisksAnketaID = "ObstetricsRisksAnketaID";
		public const string chAnketaType = "AnketaType";
		public const string lExtragenitalDiseasePt1 = "ExtragenitalDiseasePt1";
		public const string lExtragenitalDiseasePt2 = "ExtragenitalDiseasePt2";
		public const string lExtragenitalDiseasePt3 = "ExtragenitalDiseasePt3";
		public const string lExtragenitalDiseasePt4 = "ExtragenitalDiseasePt4";
		public const string lExtragenitalDiseasePt5 = "ExtragenitalDiseasePt5";
		public const string lFetusComplications = "FetusComplications";
		public const string lObstetricsAnamnesisPt1 = "ObstetricsAnamnesisPt1";
		public const string lObstetricsAnamnesisPt2 = "ObstetricsAnamnesisPt2";
		public const string lObstetricsAnamnesisPt3 = "ObstetricsAnamnesisPt3";
		public const string lPregnantComplicationsPt1 = "PregnantComplicationsPt1";
		public const string lPregnantComplicationsPt2 = "PregnantComplicationsPt2";
		public const string lPregnantComplicationsPt3 = "PregnantComplicationsPt3";
		public const string lPregnantComplicationsPt4 = "PregnantComplicationsPt4";
		public const string lSociobiologicalRiskFactors = "SociobiologicalRiskFactors";
		public const string pPatient = "Patient";
		#endregion

		#region Object description
		public const string ObjectDescription = "анкета";
		public const string _Entity = "AKUZ.OBSTETRICS_RISKS_ANKETA";
		#endregion

		#region Constructors
		public OBSTETRICS_RISKS_ANKETA() : base(_Entity)
		{
		}

		protected OBSTETRICS_RISKS_ANKETA(string DataName) : base(DataName)
		{
		}

		protected OBSTETRICS_RISKS_ANKETA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected OBSTETRICS_RISKS_ANKETA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new OBSTETRICS_RISKS_ANKETA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new OBSTETRICS_RISKS_ANKETA(DataName);
		}
		#endregion

		#region Fields
		public GuidField ObstetricsRisksAnketaID
		{
			get { return (GuidField)Fields[aObstetricsRisksAnketaID]; }
		}

		public ChoiceField AnketaType
		{
			get { return (ChoiceField)Fields[chAnketaType]; }
		}

		/// <summary>
		/// Each part property casts the stored value to its own part type, so null passes through
		/// and another type throws, and the setter stores the object directly.
		/// </summary>
		public EXTRAGENITAL_DISEASE_PT1 ExtragenitalDiseasePt1
		{
			get { return (EXTRAGENITAL_DISEASE_PT1)Fields[lExtragenitalDiseasePt1].Value; }
			set { Fields[lExtragenitalDiseasePt1].Value = value; }
		}

		public EXTRAGENITAL_DISEASE_PT2 ExtragenitalDiseasePt2
		{
			get { return (EXTRAGENITAL_DISEASE_PT2)Fields[lExtragenitalDiseasePt2].Value; }
			set { Fields[lExtragenitalDiseasePt2].Value = value; }
		}

		public EXTRAGENITAL_DISEASE_PT3 ExtragenitalDiseasePt3
		{
			get { return (EXTRAGENITAL_DISEASE_PT3)Fields[lExtragenitalDiseasePt3].Value; }
			set { Fields[lExtragenitalDiseasePt3].Value = value; }
		}

		public EXTRAGENITAL_DISEASE_PT4 ExtragenitalDiseasePt4
		{
			get { return (EXTRAGENITAL_DISEASE_PT4)Fields[lExtragenitalDiseasePt4].Value; }
			set { Fields[lExtragenitalDiseasePt4].Value = value; }
		}

		public EXTRAGENITAL_DISEASE_PT5 ExtragenitalDiseasePt5
		{
			get { return (EXTRAGENITAL_DISEASE_PT5)Fields[lExtragenitalDiseasePt5].Value; }
			set { Fields[lExtragenitalDiseasePt5].Value = value; }
		}

		public FETUS_COMPLICATIONS FetusComplications
		{
			get { return (FETUS_COMPLICATIONS)Fields[lFetusComplications].Value; }
			set { Fields[lFetusComplications].Value = value; }
		}

		public OBSTETRICS_ANAMNESIS_PT1 ObstetricsAnamnesisPt1
		{
			get { return (OBSTETRICS_ANAMNESIS_PT1)Fields[lObstetricsAnamnesisPt1].Value; }
			set { Fields[lObstetricsAnamnesisPt1].Value = value; }
		}

		public OBSTETRICS_ANAMNESIS_PT2 ObstetricsAnamnesisPt2
		{
			get { return (OBSTETRICS_ANAMNESIS_PT2)Fields[lObstetricsAnamnesisPt2].Value; }
			set { Fields[lObstetricsAnamnesisPt2].Value = value; }
		}

		public OBSTETRICS_ANAMNESIS_PT3 ObstetricsAnamnesisPt3
		{
			get { return (OBSTETRICS_ANAMNESIS_PT3)Fields[lObstetricsAnamnesisPt3].Value; }
			set { Fields[lObstetricsAnamnesisPt3].Value = value; }
		}

		public PREGNANT_COMPLICATIONS_PT1 PregnantComplicationsPt1
		{
			get { return (PREGNANT_COMPLICATIONS_PT1)Fields[lPregnantComplicationsPt1].Value; }
			set { Fields[lPregnantComplicationsPt1].Value = value; }
		}

		public PREGNANT_COMPLICATIONS_PT2 PregnantComplicationsPt2
		{
			get { return (PREGNANT_COMPLICATIONS_PT2)Fields[lPregnantComplicationsPt2].Value; }
			set { Fields[lPregnantComplicationsPt2].Value = value; }
		}

		public PREGNANT_COMPLICATIONS_PT3 PregnantComplicationsPt3
		{
			get { return (PREGNANT_COMPLICATIONS_PT3)Fields[lPregnantComplicationsPt3].Value; }
			set { Fields[lPregnantComplicationsPt3].Value = value; }
		}

		public PREGNANT_COMPLICATIONS_PT4 PregnantComplicationsPt4
		{
			get { return (PREGNANT_COMPLICATIONS_PT4)Fields[lPregnantComplicationsPt4].Value; }
			set { Fields[lPregnantComplicationsPt4].Value = value; }
		}

		public SOCIOBIOLOGICAL_RISK_FACTORS SociobiologicalRiskFactors
		{
			get { return (SOCIOBIOLOGICAL_RISK_FACTORS)Fields[lSociobiologicalRiskFactors].Value; }
			set { Fields[lSociobiologicalRiskFactors].Value = value; }
		}

		/// <summary>
		/// PrefillAttributes starts from this reference; when it is null that method returns
		/// without change.
		/// </summary>
		public PATIENT Patient
		{
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Clears the questionnaire: its answer parts (the one-to-one back-linked objects) are read and unlinked,
		/// so the questionnaire holds no answers (the deletion of a pregnancy record calls it before removing it).
		/// </summary>
		public void ClearAnketa()
		{
			// The same 14 part names, in the same order, as in PrefillAttributes.
			var parts = new[]
			{
				lExtragenitalDiseasePt1, lExtragenitalDiseasePt2, lExtragenitalDiseasePt3, lExtragenitalDiseasePt4,
				lExtragenitalDiseasePt5, lFetusComplications, lObstetricsAnamnesisPt1, lObstetricsAnamnesisPt2,
				lObstetricsAnamnesisPt3, lPregnantComplicationsPt1, lPregnantComplicationsPt2, lPregnantComplicationsPt3,
				lPregnantComplicationsPt4, lSociobiologicalRiskFactors
			};
			// Assigning a new PathsCollection drops whatever fetch paths were set on this object
			// before, so only the 14 parts are requested.
			FetchAttributes = new PathsCollection();
			foreach (var part in parts)
				FetchAttributes.Add(new StepString(part));
			// The fetch runs before the loop below, so the parts are loaded first and then each
			// field is set to null.
			Fetch(false);
			foreach (var part in parts)
				Fields[part].Value = null;
		}

		/// <summary>
		/// Fills the questionnaire with the answers of the patient's previous one ("Заполнить из предыдущей анкеты";
		/// PregnantRisksPattern calls it for a new questionnaire): the latest other questionnaire of the patient (by
		/// PostingDate) gives its answer parts (the parts ClearAnketa clears), each copied (its values) into a new part
		/// of this questionnaire. Nothing changes when the patient has no other questionnaire.
		/// </summary>
		public void PrefillAttributes()
		{
			// Without a patient there are no other questionnaires to search.
			if (Patient == null)
				return;
			OBSTETRICS_RISKS_ANKETA previous = null;
			// Every questionnaire of the patient is scanned, this one included, and this one is
			// skipped below.
			foreach (OBSTETRICS_RISKS_ANKETA anketa in Patient.ObstetricsRisksAnketas)
			{
				// Skips this questionnaire whether the list holds this very object or another
				// instance equal to it under BaseObject.Equals.
				if (ReferenceEquals(anketa, this) || BaseObject.Equals(anketa, this))
					continue;
				// The && binds tighter than the ||. The first questionnaire met is taken, and
				// later ones replace it only if they are dated and it is undated or dated earlier.
				// Example: if an undated one comes first, then one on day 9, then one on day 5,
				// the day-9 one is kept. Among undated ones the first stays, and on equal dates
				// the earlier one in the list stays.
				if (previous == null || !anketa.PostingDate.IsNull
					&& (previous.PostingDate.IsNull || anketa.PostingDate.Value > previous.PostingDate.Value))
					previous = anketa;
			}
			// No other questionnaire was found, so nothing is copied.
			if (previous == null)
				return;
			// The part list again, matching the one in ClearAnketa.
			var parts = new[]
			{
				lExtragenitalDiseasePt1, lExtragenitalDiseasePt2, lExtragenitalDiseasePt3, lExtragenitalDiseasePt4,
				lExtragenitalDiseasePt5, lFetusComplications, lObstetricsAnamnesisPt1, lObstetricsAnamnesisPt2,
				lObstetricsAnamnesisPt3, lPregnantComplicationsPt1, lPregnantComplicationsPt2, lPregnantComplicationsPt3,
				lPregnantComplicationsPt4, lSociobiologicalRiskFactors
			};
			// Replaces the previous questionnaire's fetch paths. Step.All after each part asks for
			// that part together with all its attributes, which the copy below needs.
			previous.FetchAttributes = new PathsCollection();
			foreach (var part in parts)
				previous.FetchAttributes.Add(new Path(new StepString(part), Step.All));
			// Only now are the previous questionnaire's parts and their values loaded.
			previous.Fetch(false);
			foreach (var part in parts)
			{
				// A part that the previous questionnaire lacks is skipped. This questionnaire then
				// keeps whatever it already held in that part.
				var source = previous.Fields[part].Value as BaseObject;
				if (source == null)
					continue;
				// A new object of the source's entity, created in this questionnaire's Apartment,
				// so the copy is not shared with the previous questionnaire.
				var copy = Apartment.GetInstance(source.DataName, true);
				// Copies all fields of the source part into the new one, using the Step.All path
				// collection. The last argument is passed as null.
				global::VCLib.Common.Utilities.CopyFields(source, copy, new PathsCollection(Step.All), null);
				// setting the back-link points the copy's parent link at this questionnaire
				Fields[part].Value = copy;
			}
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Uses BaseObject when apartment is null and the apartment otherwise, then casts to
		/// OBSTETRICS_RISKS_ANKETA.
		/// </summary>
		public static OBSTETRICS_RISKS_ANKETA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (OBSTETRICS_RISKS_ANKETA)BaseObject.GetInstance(_Entity, isNew) : (OBSTETRICS_RISKS_ANKETA)apartment.GetInstance(_Entity, isNew);
		}

		public static OBSTETRICS_RISKS_ANKETA GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (OBSTETRICS_RISKS_ANKETA)BaseObject.GetInstance(_Entity, primaryKey) : (OBSTETRICS_RISKS_ANKETA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per attribute constant above. The methods build their own StepStrings
		/// from the name strings instead of using these.
		/// </summary>
		public static readonly StepString siaObstetricsRisksAnketaID = new StepString(aObstetricsRisksAnketaID);
		public static readonly StepString sichAnketaType = new StepString(chAnketaType);
		public static readonly StepString silExtragenitalDiseasePt1 = new StepString(lExtragenitalDiseasePt1);
		public static readonly StepString silExtragenitalDiseasePt2 = new StepString(lExtragenitalDiseasePt2);
		public static readonly StepString silExtragenitalDiseasePt3 = new StepString(lExtragenitalDiseasePt3);
		public static readonly StepString silExtragenitalDiseasePt4 = new StepString(lExtragenitalDiseasePt4);
		public static readonly StepString silExtragenitalDiseasePt5 = new StepString(lExtragenitalDiseasePt5);
		public static readonly StepString silFetusComplications = new StepString(lFetusComplications);
		public static readonly StepString silObstetricsAnamnesisPt1 = new StepString(lObstetricsAnamnesisPt1);
		public static readonly StepString silObstetricsAnamnesisPt2 = new StepString(lObstetricsAnamnesisPt2);
		public static readonly StepString silObstetricsAnamnesisPt3 = new StepString(lObstetricsAnamnesisPt3);
		public static readonly StepString silPregnantComplicationsPt1 = new StepString(lPregnantComplicationsPt1);
		public static readonly StepString silPregnantComplicationsPt2 = new StepString(lPregnantComplicationsPt2);
		public static readonly StepString silPregnantComplicationsPt3 = new StepString(lPregnantComplicationsPt3);
		public static readonly StepString silPregnantComplicationsPt4 = new StepString(lPregnantComplicationsPt4);
		public static readonly StepString silSociobiologicalRiskFactors = new StepString(lSociobiologicalRiskFactors);
		public static readonly StepString sipPatient = new StepString(pPatient);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// This block is declared apart from the generated members with global::-qualified types.
		/// It adds a pregnancy reference and the questionnaire's dated, scored and authored
		/// attributes.
		/// </summary>
		public const string pPregnantDispanserisation = "PregnantDispanserisation";
		public global::AKUZ.Entities.PREGNANT_DISPANSERISATION PregnantDispanserisation
		{
			get { return (global::AKUZ.Entities.PREGNANT_DISPANSERISATION)Fields[pPregnantDispanserisation].Value; }
			set { Fields[pPregnantDispanserisation].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipPregnantDispanserisation = new global::PriteTra.Expression.StepString(pPregnantDispanserisation);

		/// <summary>
		/// PostingDate is what PrefillAttributes compares to choose the latest previous
		/// questionnaire. An undated questionnaire is taken only when no dated one exists.
		/// </summary>
		public const string aPostingDate = "PostingDate";
		public global::PriteTra.Common.Fields.DateTimeField PostingDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aPostingDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPostingDate = new global::PriteTra.Expression.StepString(aPostingDate);

		/// <summary>
		/// An IntField like the other scores. Nothing in this class computes it; the caller sets it
		/// through the field.
		/// </summary>
		public const string aTotalScore = "TotalScore";
		public global::PriteTra.Common.Fields.IntField TotalScore
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aTotalScore]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTotalScore = new global::PriteTra.Expression.StepString(aTotalScore);

		/// <summary>
		/// String field returned as stored, named with the same pattern as the attributes around
		/// it.
		/// </summary>
		public const string aPostSnils = "PostSnils";
		public global::PriteTra.Common.Fields.StringField PostSnils
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPostSnils]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPostSnils = new global::PriteTra.Expression.StepString(aPostSnils);

		public const string aPost = "Post";
		/// <summary>The author's post as text (PregnantRisksPattern stores the post's display name; the author is PostSnils).</summary>
		public global::PriteTra.Common.Fields.StringField Post
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPost]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPost = new global::PriteTra.Expression.StepString(aPost);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// A boolean field, read and set through the returned BoolField.
		/// </summary>
		public const string aCAS = "CAS";
		public global::PriteTra.Common.Fields.BoolField CAS
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aCAS]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCAS = new global::PriteTra.Expression.StepString(aCAS);

		/// <summary>
		/// The pregnant woman is taken under monitoring because of her diagnosis (SetPregnantOnMonitoringHandler sets
		/// bit 2 of the follow-up's MonitoringState by it; the pregnancy lists show it).
		/// </summary>
		public const string aMonitoringByDiagnosis = "MonitoringByDiagnosis";
		public global::PriteTra.Common.Fields.BoolField MonitoringByDiagnosis
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aMonitoringByDiagnosis]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMonitoringByDiagnosis = new global::PriteTra.Expression.StepString(aMonitoringByDiagnosis);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// The score attributes below are each an IntField read from Fields, and none of them is
		/// computed in this class.
		/// </summary>
		public const string aVTECRiskSum = "VTECRiskSum";
		public global::PriteTra.Common.Fields.IntField VTECRiskSum
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aVTECRiskSum]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaVTECRiskSum = new global::PriteTra.Expression.StepString(aVTECRiskSum);

		public const string aPERiskSum = "PERiskSum";
		public global::PriteTra.Common.Fields.IntField PERiskSum
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aPERiskSum]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPERiskSum = new global::PriteTra.Expression.StepString(aPERiskSum);

		public const string aEarlyGestation = "EarlyGestation";
		public global::PriteTra.Common.Fields.IntField EarlyGestation
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aEarlyGestation]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEarlyGestation = new global::PriteTra.Expression.StepString(aEarlyGestation);

		public const string aIUIRisk = "IUIRisk";
		public global::PriteTra.Common.Fields.IntField IUIRisk
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aIUIRisk]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaIUIRisk = new global::PriteTra.Expression.StepString(aIUIRisk);

		public const string aHemorrhagicComplications = "HemorrhagicComplications";
		public global::PriteTra.Common.Fields.IntField HemorrhagicComplications
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aHemorrhagicComplications]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaHemorrhagicComplications = new global::PriteTra.Expression.StepString(aHemorrhagicComplications);

		public const string aFetalGrowthRisk = "FetalGrowthRisk";
		public global::PriteTra.Common.Fields.IntField FetalGrowthRisk
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aFetalGrowthRisk]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFetalGrowthRisk = new global::PriteTra.Expression.StepString(aFetalGrowthRisk);

		public const string aPerinatalLosses = "PerinatalLosses";
		public global::PriteTra.Common.Fields.IntField PerinatalLosses
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aPerinatalLosses]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPerinatalLosses = new global::PriteTra.Expression.StepString(aPerinatalLosses);

		public const string aSociobiologicalRisk = "SociobiologicalRisk";
		public global::PriteTra.Common.Fields.IntField SociobiologicalRisk
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aSociobiologicalRisk]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSociobiologicalRisk = new global::PriteTra.Expression.StepString(aSociobiologicalRisk);

		/// <summary>
		/// The lowercase name is used as is, both for the constant's value and for the property.
		/// </summary>
		public const string acResult = "cResult";
		public global::PriteTra.Common.Fields.StringField cResult
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[acResult]; }
		}
		public static readonly global::PriteTra.Expression.StepString siacResult = new global::PriteTra.Expression.StepString(acResult);
		#endregion
	}
}
