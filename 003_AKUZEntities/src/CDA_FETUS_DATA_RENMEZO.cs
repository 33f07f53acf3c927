/*
 * Maps the AKUZ.CDA_FETUS_DATA_RENMEZO entity: a GUID key, three boolean flags and four pointers,
 * all kept in the inherited Fields collection under constant keys. Objects come from the static
 * GetInstance overloads, which use an Apartment when one is given and BaseObject otherwise. They
 * also come from the KernelGetObject overrides, which build instances of this class. Initialize is
 * the only override that adds behaviour: it sets each of the three flags to false before the base
 * initialization runs.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using VCLib.Expressions;
using VMP.Entities;


namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_FETUS_DATA_RENMEZO : AKUZDataObject
	{
		#region Статические объекты

		public const string aCdaFetusDataRenmezoID = "CdaFetusDataRenmezoID";
		/// <summary>
		/// These three keys name the BoolField attributes that Initialize sets to false. Renaming
		/// one here changes which field receives that default.
		/// </summary>
		public const string aFetalHeartbeat = "FetalHeartbeat";
		public const string aInBornDefect = "InBornDefect";
		public const string aChromosomalAberrationsSuspected = "ChromosomalAberrationsSuspected";
		/// <summary>
		/// Pointer keys: one points to a section entity and three point to EHR_RUS types, each read
		/// through a typed property below.
		/// </summary>
		public const string pCdaSectionInstrumentalResearchAdditionalDataRenmezo = "CdaSectionInstrumentalResearchAdditionalDataRenmezo";
		public const string pEhrRusOo1q3is9p0 = "EhrRusOo1q3is9p0";
		public const string pEhrRusUprcub8fte = "EhrRusUprcub8fte";
		public const string pEhrRusR6M0MOU3NC = "EhrRusR6M0MOU3NC";
        		
		public const string ObjectDescription = "Данные по плоду";		
		/// <summary>
		/// Used by the public constructor and both GetInstance overloads, so all three name the
		/// same entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_FETUS_DATA_RENMEZO";

		public static readonly StepString siaCdaFetusDataRenmezoID = new StepString(aCdaFetusDataRenmezoID);
		public static readonly StepString siaFetalHeartbeat = new StepString(aFetalHeartbeat);
		public static readonly StepString siaInBornDefect = new StepString(aInBornDefect);
		public static readonly StepString siaChromosomalAberrationsSuspected = new StepString(aChromosomalAberrationsSuspected);
		public static readonly StepString sipCdaSectionInstrumentalResearchAdditionalDataRenmezo = new StepString(pCdaSectionInstrumentalResearchAdditionalDataRenmezo);
		public static readonly StepString sipEhrRusOo1q3is9p0 = new StepString(pEhrRusOo1q3is9p0);
		public static readonly StepString sipEhrRusUprcub8fte = new StepString(pEhrRusUprcub8fte);
		public static readonly StepString sipEhrRusR6M0MOU3NC = new StepString(pEhrRusR6M0MOU3NC);

		#endregion

		/// <summary>
		/// АКУЗ - СведенияОПлоде
		/// </summary>
		public CDA_FETUS_DATA_RENMEZO() : base(_Entity) { }
		
		protected CDA_FETUS_DATA_RENMEZO(string DataName) : base(DataName) { }

		protected CDA_FETUS_DATA_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected CDA_FETUS_DATA_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Keeps every object the framework builds for this entity typed as CDA_FETUS_DATA_RENMEZO.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_FETUS_DATA_RENMEZO(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The new instance receives DataName only; nothing in this call copies the flag
			// values.
			return new CDA_FETUS_DATA_RENMEZO(this.DataName);
		}

		#region Статические методы

		public static CDA_FETUS_DATA_RENMEZO GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment leads to BaseObject.GetInstance(_Entity, isNew); otherwise the
			// apartment's own GetInstance is used. isNew defaults to true, and the cast throws for
			// a result of another type.
			return (CDA_FETUS_DATA_RENMEZO)(apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public static CDA_FETUS_DATA_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (CDA_FETUS_DATA_RENMEZO)(apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		#endregion
		
		#region Аттрибуты CDA_FETUS_DATA_RENMEZO

		/// <summary>
		/// CdaFetusDataRenmezoID
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaFetusDataRenmezoID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaFetusDataRenmezoID]; }
		}
		
		/// <summary>
		/// FetalHeartbeat
		/// </summary>
		public PriteTra.Common.Fields.BoolField FetalHeartbeat
		{
			// Returned as the field object so callers can read Value or test IsNull. Initialize
			// sets its Value to false.
			get { return (PriteTra.Common.Fields.BoolField)this.Fields[aFetalHeartbeat]; }
		}
		
		/// <summary>
		/// InBornDefect
		/// </summary>
		public PriteTra.Common.Fields.BoolField InBornDefect
		{
			get { return (PriteTra.Common.Fields.BoolField)this.Fields[aInBornDefect]; }
		}
		
		/// <summary>
		/// ChromosomalAberrationsSuspected
		/// </summary>
		public PriteTra.Common.Fields.BoolField ChromosomalAberrationsSuspected
		{
			get { return (PriteTra.Common.Fields.BoolField)this.Fields[aChromosomalAberrationsSuspected]; }
		}

		#endregion

		#region Указатели CDA_FETUS_DATA_RENMEZO

		/// <summary>
		/// Секция "Доп. данные по инструментальным исследованиям в акушерстве и гинекологии"
		/// </summary>
		public CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO CdaSectionInstrumentalResearchAdditionalDataRenmezo
		{
			// Casts the stored section object; an unset pointer reads back as null.
			get { return (CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO)this.Fields[pCdaSectionInstrumentalResearchAdditionalDataRenmezo].Value; }
			set { this.Fields[pCdaSectionInstrumentalResearchAdditionalDataRenmezo].Value = value; }
		}

		/// <summary>
		/// Пол плода
		/// </summary>
		public EHR_RUS_OO1Q3IS9P0 EhrRusOo1q3is9p0
		{
			// Carries the same "Пол плода" label as EhrRusUhnlurvpe1 on
			// CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO, but it is a different pointer type. Nothing
			// here links the two.
			get { return (EHR_RUS_OO1Q3IS9P0)this.Fields[pEhrRusOo1q3is9p0].Value; }
			set { this.Fields[pEhrRusOo1q3is9p0].Value = value; }
		}

		/// <summary>
		/// Пренатально диагностированные пороки развития у плода
		/// </summary>
		public EHR_RUS_UPRCUB8FTE EhrRusUprcub8fte
		{
			// This class adds no validation, so InBornDefect and the two malformation pointers are
			// set independently of each other.
			get { return (EHR_RUS_UPRCUB8FTE)this.Fields[pEhrRusUprcub8fte].Value; }
			set { this.Fields[pEhrRusUprcub8fte].Value = value; }
		}

		/// <summary>
		/// Выявленные пороки развития плода
		/// </summary>
		public EHR_RUS_R6M0MOU3NC EhrRusR6M0MOU3NC
		{
			get { return (EHR_RUS_R6M0MOU3NC)this.Fields[pEhrRusR6M0MOU3NC].Value; }
			set { this.Fields[pEhrRusR6M0MOU3NC].Value = value; }
		}

		#endregion
		
		protected override void Initialize()
		{
			// The three flags get false rather than being left unset, so a reader of Value after
			// initialization sees false instead of a missing value.
			InBornDefect.Value = false;
			FetalHeartbeat.Value = false;
			ChromosomalAberrationsSuspected.Value = false;
			
			// base.Initialize runs after the three defaults are assigned, so any field setup the
			// base performs comes after them. Moving this call first would reverse that order.
			base.Initialize();
		}
	}
}
