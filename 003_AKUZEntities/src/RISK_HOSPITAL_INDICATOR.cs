/*
 * Represents one record of the AKUZ.RISK_HOSPITAL_INDICATOR entity on top of the PriteTra FILE
 * base object. Every property reads or writes an entry in the inherited Fields collection, keyed
 * by the name constants at the end of the class. The static GetInstance methods create or fetch
 * instances, either globally or inside a given apartment, always by the _Entity name. Initialize
 * fills the defaults for a fresh object: Content, TempTableMode and CreateDateTime.
 */
namespace AKUZ.Entities
{
    using System;
    using PriteTra.Expression;
    using VCLib.Entities;

/// <summary>
/// Индикатор риска больного.
/// Based on entity 'RISK_HOSPITAL_INDICATOR', realized in table 'RISK_HOSPITAL_INDICATOR', owner 'AKUZ'
/// </summary>
[Serializable]
public class RISK_HOSPITAL_INDICATOR : FILE {
		
				/// <summary>
				/// The public constructor binds the object to _Entity. The protected ones pass a
				/// data name, or a description, apartment and key, straight through to FILE.
				/// </summary>
				public RISK_HOSPITAL_INDICATOR()
				: base(_Entity)
				{
				}
		
				protected RISK_HOSPITAL_INDICATOR(string DataName)
				: base(DataName)
				{
				}
		
				protected RISK_HOSPITAL_INDICATOR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
				: base(od, apartment, pkValue)
				{
				}
		
				/// <summary>
				/// Forwards deserialization state to FILE so that a [Serializable] instance can be
				/// rebuilt.
				/// </summary>
				protected RISK_HOSPITAL_INDICATOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
				: base(info, context)
				{
				}
		
				/// <summary>
				/// Both KernelGetObject overrides return this derived type rather than a plain
				/// FILE, so objects made through them keep the typed properties below.
				/// </summary>
				protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
				{
				return new RISK_HOSPITAL_INDICATOR(od, apartment, pkValue);
				}
		
				protected override PriteTra.Common.BaseObject KernelGetObject()
				{
				return new RISK_HOSPITAL_INDICATOR(DataName);
				}
		/// <summary>
		/// Each accessor casts the Fields entry named by an a-constant. If the stored field has
		/// another type, the cast throws InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.StringField IndicatorName
		{
			get { return ((PriteTra.Common.Fields.StringField)(Fields[aIndicatorName])); }
		}
		public PriteTra.Common.Fields.StringField Lexem
		{
			get { return ((PriteTra.Common.Fields.StringField)(Fields[aLexem])); }
		}
		public PriteTra.Common.Fields.StringField Context
		{
			get { return ((PriteTra.Common.Fields.StringField)(Fields[aContext])); }
		}
		public PriteTra.Common.Fields.StringField SaveObjectPath
		{
			get { return ((PriteTra.Common.Fields.StringField)(Fields[aSaveObjectPath])); }
		}
		public PriteTra.Common.Fields.BoolField TempTableMode
		{
			get { return ((PriteTra.Common.Fields.BoolField)(Fields[aTempTableMode])); }
		}
		/// <summary>
		/// Reference properties get and set the Value of the field named by a p-constant, cast to
		/// the entity class, so a Value of another type throws on read.
		/// </summary>
		public DIVISION Division
		{
			get => (DIVISION)(Fields[pDivision].Value);
			set { Fields[pDivision].Value = value;  }
		}
		public ENTITIES IndicatorEntity
		{
			get => (ENTITIES)(Fields[pIndicatorEntity].Value);
			set { Fields[pIndicatorEntity].Value = value;  }
		}
		public ENTITIES SavedObjectEntName
		{
			get => (ENTITIES)(Fields[pSavedObjectEntName].Value);
			set { Fields[pSavedObjectEntName].Value = value;  }
		}
		/// <summary>
		/// The child list has no setter. Members are added or removed through the ChildList
		/// returned here.
		/// </summary>
		public PriteTra.Common.Collections.ChildList RiskIndicatorEcludeLpus
		{
			get { return ((PriteTra.Common.Collections.ChildList)(Fields[cRiskIndicatorEcludeLpus])); }
		}

				/// <summary>
				/// With no apartment, the global BaseObject.GetInstance is used; otherwise the
				/// apartment's own. For example, GetInstance() becomes
				/// BaseObject.GetInstance("AKUZ.RISK_HOSPITAL_INDICATOR", true).
				/// </summary>
				public static RISK_HOSPITAL_INDICATOR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
				{
				return apartment == null ? (RISK_HOSPITAL_INDICATOR)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : (RISK_HOSPITAL_INDICATOR)apartment.GetInstance(_Entity, isNew);
			}
		
				/// <summary>
				/// Same routing as above, but looks the object up by primaryKey instead of an isNew
				/// flag.
				/// </summary>
				public static RISK_HOSPITAL_INDICATOR GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
				{
				return apartment == null ? (RISK_HOSPITAL_INDICATOR)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : (RISK_HOSPITAL_INDICATOR)apartment.GetInstance(_Entity, primaryKey);
				}
		
				/// <summary>
				/// base.Initialize runs first, so the defaults set after it are the ones that stay.
				/// CreateDateTime takes LocalConfiguration.GetDateTime() at creation time.
				/// </summary>
				protected override void Initialize()
				{
				base.Initialize();
				// Начальная установка полей
	
				// Введенная группа полей с содержимым по умолчанию
				byte[] defImage = Convert.FromBase64String(defaultImage);
				((PriteTra.Common.Fields.ObjectField_)Content).Value = defImage;
				// Скрытые поля
				TempTableMode.Value = false;
				// Системные поля
				CreateDateTime.Value = LocalConfiguration.GetDateTime();

				}

		/// <summary>
		/// Convert.FromBase64String decodes this on every Initialize. Text that is not valid Base64
		/// would raise FormatException there.
		/// </summary>
		const string defaultImage = "PHN2ZyB3aWR0aD0iMjQiIGhlaWdodD0iMjQiIHZpZXdCb3g9IjAgMCAyNCAyNCIgZmlsbD0ibm9uZSIgeG1sbnM9Imh0dHA6Ly93d3cudzMub3JnLzIwMDAvc3ZnIj4KPHBhdGggZD0iTTEyIDEuOTk5MDJDMTcuNTIzNyAxLjk5OTAyIDIyLjAwMTYgNi40NzY4NyAyMi4wMDE2IDEyLjAwMDZDMjIuMDAxNiAxNy41MjQzIDE3LjUyMzcgMjIuMDAyMSAxMiAyMi4wMDIxQzYuNDc2MzIgMjIuMDAyMSAxLjk5ODQ3IDE3LjUyNDMgMS45OTg0NyAxMi4wMDA2QzEuOTk4NDcgNi40NzY4NyA2LjQ3NjMyIDEuOTk5MDIgMTIgMS45OTkwMlpNMTIgMy40OTkwMkM3LjMwNDc1IDMuNDk5MDIgMy40OTg0NyA3LjMwNTMgMy40OTg0NyAxMi4wMDA2QzMuNDk4NDcgMTYuNjk1OSA3LjMwNDc1IDIwLjUwMjEgMTIgMjAuNTAyMUMxNi42OTUzIDIwLjUwMjEgMjAuNTAxNiAxNi42OTU5IDIwLjUwMTYgMTIuMDAwNkMyMC41MDE2IDcuMzA1MyAxNi42OTUzIDMuNDk5MDIgMTIgMy40OTkwMlpNMTEuOTk2NCAxMC40OTk2QzEyLjM3NjEgMTAuNDk5NCAxMi42OTAxIDEwLjc4MTMgMTIuNzQgMTEuMTQ3M0wxMi43NDY5IDExLjI0OTFMMTIuNzUwNSAxNi43NTA3QzEyLjc1MDcgMTcuMTY0OSAxMi40MTUyIDE3LjUwMDkgMTIuMDAxIDE3LjUwMTJDMTEuNjIxMyAxNy41MDE0IDExLjMwNzMgMTcuMjE5NSAxMS4yNTc0IDE2Ljg1MzVMMTEuMjUwNSAxNi43NTE3TDExLjI0NjkgMTEuMjUwMUMxMS4yNDY2IDEwLjgzNTkgMTEuNTgyMiAxMC40OTk5IDExLjk5NjQgMTAuNDk5NlpNMTIuMDAwNSA3LjAwMTg0QzEyLjU1MiA3LjAwMTg0IDEyLjk5OTEgNy40NDg5NiAxMi45OTkxIDguMDAwNUMxMi45OTkxIDguNTUyMDUgMTIuNTUyIDguOTk5MTcgMTIuMDAwNSA4Ljk5OTE3QzExLjQ0ODkgOC45OTkxNyAxMS4wMDE4IDguNTUyMDUgMTEuMDAxOCA4LjAwMDVDMTEuMDAxOCA3LjQ0ODk2IDExLjQ0ODkgNy4wMDE4NCAxMi4wMDA1IDcuMDAxODRaIiBmaWxsPSIjQTg0MzI5Ii8+Cjwvc3ZnPgo=";

				/// <summary>
				/// Attribute names carry the a-prefix. Each constant is paired with a StepString
				/// built from the same text, so the two must stay in step when renamed.
				/// </summary>
				public const string aIndicatorName = "IndicatorName";
				public static readonly StepString siaIndicatorName = new StepString("IndicatorName");
				public const string aLexem = "Lexem";
				public static readonly StepString siaLexem = new StepString("Lexem");
				public const string aContext = "Context";
				public static readonly StepString siaContext = new StepString("Context");
				public const string aSaveObjectPath = "SaveObjectPath";
				public static readonly StepString siaSaveObjectPath = new StepString("SaveObjectPath");
				public const string aTempTableMode = "TempTableMode";
				public static readonly StepString siaTempTableMode = new StepString("TempTableMode");

				/// <summary>
				/// The p-prefixed names back the reference properties, and the c-prefixed name
				/// backs the child list.
				/// </summary>
				public const string pDivision = "Division";
				public static readonly StepString sipDivision = new StepString("Division");
				public const string pIndicatorEntity = "IndicatorEntity";
				public static readonly StepString sipIndicatorEntity = new StepString("IndicatorEntity");
				public const string pSavedObjectEntName = "SavedObjectEntName";
				public static readonly StepString sipSavedObjectEntName = new StepString("SavedObjectEntName");
				public const string cRiskIndicatorEcludeLpus = "RiskIndicatorEcludeLpus";
				public static readonly StepString sicRiskIndicatorEcludeLpus = new StepString("RiskIndicatorEcludeLpus");
        /// <summary>
        /// ObjectDescription holds the Russian display name. _Entity is the single key used by the
        /// public constructor and both GetInstance methods.
        /// </summary>
        public const string ObjectDescription = "Индикатор риска больного";
        public const string _Entity = "AKUZ.RISK_HOSPITAL_INDICATOR";
}
}
