using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Oncology diagnosis clarification. It holds suspicion data, patient age, tumour codes and
    /// staging references, and owns five child lists whose entries are checked whenever this object
    /// is validated.
    /// </summary>
    [Serializable]
    public class DGN_CLARIFICATION_ONKO : AKUZDataObject
    {
    #region Идентификаторы
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.SUSPICION_DATE (datetime)
		/// </summary>
		public const string aSuspicionDate = "SuspicionDate";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.SUS_DGN_MKB (nvarchar(10))
		/// </summary>
		public const string aSusDgnMkb = "SusDgnMkb";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.SUS_DGN_DESC (nvarchar(MAX))
		/// </summary>
		public const string aSusDgnDesc = "SusDgnDesc";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.PATIENT_AGE ("Возраст пациента в момент установления стадии")
		/// </summary>
		public const string aPatientAge = "PatientAge";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.PATIENT_NUMBER (int)
		/// </summary>
		public const string aPatientNumber = "PatientNumber";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.IS_UNDERLYING_TUMOR (bit)
		/// </summary>
		public const string aIsUnderlyingTumor = "IsUnderlyingTumor";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.DGN_CLARIFICATION_ONKOID (uniqueidentifier)
		/// </summary>
		public const string aDgnClarificationOnkoID = "DgnClarificationOnkoID";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.CDA_DGN_NOSOLOGICAL_UNITID (uniqueidentifier)
		/// </summary>
		public const string pCdaDgnNosologicalUnit = "CdaDgnNosologicalUnit";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSLSBF6MFTCS="Признак контакта с пациентом"
		/// </summary>
		public const string pEhrRusLsbf6mftcs = "EhrRusLsbf6mftcs";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUS2HS5M3SSNL="Задача обращения"
		/// </summary>
		public const string pEhrRus2hs5m3ssnl = "EhrRus2hs5m3ssnl";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSM9JU40C9NC="Способ выявления (обоснования) подозрения на злокачественное новообразование"
		/// </summary>
		public const string pEhrRusM9JU40C9NC = "EhrRusM9JU40C9NC";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSNK0369="Первичность"
		/// </summary>
		public const string pEhrRusNk0369 = "EhrRusNk0369";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUS5GHJ6NA301="Возраст_ в днях"
		/// </summary>
		public const string pEhrRus5ghj6na301 = "EhrRus5ghj6na301";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSP5SPKC6M8Q="ID Источника данных"
		/// </summary>
		public const string pEhrRusP5SPKC6M8Q = "EhrRusP5SPKC6M8Q";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSNK0466="Справочник ВОЗ V2.6 -Определяет, по какой системе классификации классифицирована опухоль (морфологический тип) – МКБ-О, SNOMED CT"
		/// </summary>
		public const string pEhrRusNk0466 = "EhrRusNk0466";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSVAERKAOH7M="Код по МКБ-О"
		/// </summary>
		public const string pEhrRusVaerkaoh7m = "EhrRusVaerkaoh7m";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSNK0467="Справочник ВОЗ V2.7 -Определяет, по какой системе классификации классифицирована стадия/распространенность опухоли - TMN (Патол-ая номенклатура онкол-их заболеваний), AJCC TNM staging (2011), AJCC TNM staging (2013), FIGO"
		/// </summary>
		public const string pEhrRusNk0467 = "EhrRusNk0467";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSOMGV473N1G="Тип карты/таблица стадирования"
		/// </summary>
		public const string pEhrRusOmgv473n1g = "EhrRusOmgv473n1g";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSKAFR0MUV26="Дата установления диагноза"
		/// </summary>
		public const string pEhrRusKafr0muv26 = "EhrRusKafr0muv26";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSKC6JLHPNGH="Вторичный признак"
		/// </summary>
		public const string pEhrRusKc6jlhpngh = "EhrRusKc6jlhpngh";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_STAGING_SYSTEMID (uniqueidentifier)
		/// </summary>
		public const string cConsiliumDgnStagingSystems = "ConsiliumDgnStagingSystems";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_DGU0H3GBK1_LINKID (uniqueidentifier)
		/// </summary>
		public const string cConsiliumDgnDgu0h3gbk1Links = "ConsiliumDgnDgu0h3gbk1Links";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_NK0444_LINKID (uniqueidentifier)
		/// </summary>
		public const string cConsiliumDgnNk0444Links = "ConsiliumDgnNk0444Links";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_RISKGROUPID (uniqueidentifier)
		/// </summary>
		public const string cConsiliumDgnRiskgroups = "ConsiliumDgnRiskgroups";
        
				/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_CONF_METHODID (uniqueidentifier)
		/// </summary>
		public const string cConsiliumDgnConfMethods = "ConsiliumDgnConfMethods";
        
				/// <summary>
		/// Уточнение диагноза по профилю онкология
		/// </summary>
		public const string ObjectDescription = "Уточнение диагноза по профилю онкология";
        
		/// <summary>
		/// Entity name used by the constructors and GetInstance. The child entity names in
		/// GetRequiredAttributes follow the same "AKUZ." prefix and must match their own classes
		/// in the same way.
		/// </summary>
		public const string _Entity = "AKUZ.DGN_CLARIFICATION_ONKO";
		#endregion
        
		/// <summary>
		/// This is a plain field, not one of the Fields entries. Initialize does not touch it.
		/// OnReset puts it back to false.
		/// </summary>
		public bool IsChildClarification = false;
		#region Функции доступа к полям
        
#region SuspicionDate (datetime)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.SUSPICION_DATE (datetime)
		/// </summary>
		public DateTimeField SuspicionDate
		{
			get
			{
				return (DateTimeField)Fields[aSuspicionDate];
			}
		}
		#endregion
#region SusDgnMkb (nvarchar(10))
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.SUS_DGN_MKB (nvarchar(10))
		/// </summary>
		public StringField SusDgnMkb
		{
			get
			{
				// The column is nvarchar(10), so a code longer than ten characters does not fit.
				return (StringField)Fields[aSusDgnMkb];
			}
		}
		#endregion
#region SusDgnDesc (nvarchar(MAX))
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.SUS_DGN_DESC (nvarchar(MAX))
		/// </summary>
		public StringField SusDgnDesc
		{
			get
			{
				return (StringField)Fields[aSusDgnDesc];
			}
		}
		#endregion
#region PatientAge (int)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.PATIENT_AGE ("Возраст пациента в момент установления стадии")
		/// </summary>
		public IntField PatientAge
		{
			get
			{
				// This is the stored int age. The EhrRus5ghj6na301 reference below carries the
				// separate value labelled as age in days.
				return (IntField)Fields[aPatientAge];
			}
		}
		#endregion
#region PatientNumber (int)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.PATIENT_NUMBER (int)
		/// </summary>
		public IntField PatientNumber
		{
			get
			{
				return (IntField)Fields[aPatientNumber];
			}
		}
		#endregion
#region IsUnderlyingTumor (bit)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.IS_UNDERLYING_TUMOR (bit)
		/// </summary>
		public BoolField IsUnderlyingTumor
		{
			get
			{
				// Initialize sets this to false, so a freshly created object reads false rather
				// than an empty value.
				return (BoolField)Fields[aIsUnderlyingTumor];
			}
		}
		#endregion
#region DgnClarificationOnkoID (uniqueidentifier)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.DGN_CLARIFICATION_ONKOID (uniqueidentifier)
		/// </summary>
		public GuidField DgnClarificationOnkoID
		{
			get
			{
				return (GuidField)Fields[aDgnClarificationOnkoID];
			}
		}
		#endregion
#region CdaDgnNosologicalUnit (CDA_DGN_NOSOLOGICAL_UNIT)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.CDA_DGN_NOSOLOGICAL_UNITID (uniqueidentifier)
		/// </summary>
		public CDA_DGN_NOSOLOGICAL_UNIT CdaDgnNosologicalUnit
		{
			get
			{
				return (CDA_DGN_NOSOLOGICAL_UNIT)Fields[pCdaDgnNosologicalUnit].Value;
			}	
			set
			{
				Fields[pCdaDgnNosologicalUnit].Value = value;
			}
		}
		#endregion
#region EhrRusLsbf6mftcs (EHR_RUS_LSBF6MFTCS)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSLSBF6MFTCS="Признак контакта с пациентом"
		/// </summary>
		public EHR_RUS_LSBF6MFTCS EhrRusLsbf6mftcs
		{
			get
			{
				return (EHR_RUS_LSBF6MFTCS)Fields[pEhrRusLsbf6mftcs].Value;
			}	
			set
			{
				Fields[pEhrRusLsbf6mftcs].Value = value;
			}
		}
		#endregion
#region EhrRus2hs5m3ssnl (EHR_RUS_2HS5M3SSNL)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUS2HS5M3SSNL="Задача обращения"
		/// </summary>
		public EHR_RUS_2HS5M3SSNL EhrRus2hs5m3ssnl
		{
			get
			{
				return (EHR_RUS_2HS5M3SSNL)Fields[pEhrRus2hs5m3ssnl].Value;
			}	
			set
			{
				Fields[pEhrRus2hs5m3ssnl].Value = value;
			}
		}
		#endregion
#region EhrRusM9JU40C9NC (EHR_RUS_M9JU40C9NC)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSM9JU40C9NC="Способ выявления (обоснования) подозрения на злокачественное новообразование"
		/// </summary>
		public EHR_RUS_M9JU40C9NC EhrRusM9JU40C9NC
		{
			get
			{
				return (EHR_RUS_M9JU40C9NC)Fields[pEhrRusM9JU40C9NC].Value;
			}	
			set
			{
				Fields[pEhrRusM9JU40C9NC].Value = value;
			}
		}
		#endregion
#region EhrRusNk0369 (EHR_RUS_NK0369)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSNK0369="Первичность"
		/// </summary>
		public EHR_RUS_NK0369 EhrRusNk0369
		{
			get
			{
				return (EHR_RUS_NK0369)Fields[pEhrRusNk0369].Value;
			}	
			set
			{
				Fields[pEhrRusNk0369].Value = value;
			}
		}
		#endregion
#region EhrRus5ghj6na301 (EHR_RUS_5GHJ6NA301)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUS5GHJ6NA301="Возраст_ в днях"
		/// </summary>
		public EHR_RUS_5GHJ6NA301 EhrRus5ghj6na301
		{
			get
			{
				return (EHR_RUS_5GHJ6NA301)Fields[pEhrRus5ghj6na301].Value;
			}	
			set
			{
				Fields[pEhrRus5ghj6na301].Value = value;
			}
		}
		#endregion
#region EhrRusP5SPKC6M8Q (EHR_RUS_P5SPKC6M8Q)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSP5SPKC6M8Q="ID Источника данных"
		/// </summary>
		public EHR_RUS_P5SPKC6M8Q EhrRusP5SPKC6M8Q
		{
			get
			{
				return (EHR_RUS_P5SPKC6M8Q)Fields[pEhrRusP5SPKC6M8Q].Value;
			}	
			set
			{
				Fields[pEhrRusP5SPKC6M8Q].Value = value;
			}
		}
		#endregion
#region EhrRusNk0466 (EHR_RUS_NK0466)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSNK0466="Справочник ВОЗ V2.6 -Определяет, по какой системе классификации классифицирована опухоль (морфологический тип) – МКБ-О, SNOMED CT"
		/// </summary>
		public EHR_RUS_NK0466 EhrRusNk0466
		{
			get
			{
				return (EHR_RUS_NK0466)Fields[pEhrRusNk0466].Value;
			}	
			set
			{
				Fields[pEhrRusNk0466].Value = value;
			}
		}
		#endregion
#region EhrRusVaerkaoh7m (EHR_RUS_VAERKAOH7M)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSVAERKAOH7M="Код по МКБ-О"
		/// </summary>
		public EHR_RUS_VAERKAOH7M EhrRusVaerkaoh7m
		{
			get
			{
				return (EHR_RUS_VAERKAOH7M)Fields[pEhrRusVaerkaoh7m].Value;
			}	
			set
			{
				Fields[pEhrRusVaerkaoh7m].Value = value;
			}
		}
		#endregion
#region EhrRusNk0467 (EHR_RUS_NK0467)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSNK0467="Справочник ВОЗ V2.7 -Определяет, по какой системе классификации классифицирована стадия/распространенность опухоли - TMN (Патол-ая номенклатура онкол-их заболеваний), AJCC TNM staging (2011), AJCC TNM staging (2013), FIGO"
		/// </summary>
		public EHR_RUS_NK0467 EhrRusNk0467
		{
			get
			{
				return (EHR_RUS_NK0467)Fields[pEhrRusNk0467].Value;
			}	
			set
			{
				Fields[pEhrRusNk0467].Value = value;
			}
		}
		#endregion
#region EhrRusOmgv473n1g (EHR_RUS_OMGV473N1G)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSOMGV473N1G="Тип карты/таблица стадирования"
		/// </summary>
		public EHR_RUS_OMGV473N1G EhrRusOmgv473n1g
		{
			get
			{
				return (EHR_RUS_OMGV473N1G)Fields[pEhrRusOmgv473n1g].Value;
			}	
			set
			{
				Fields[pEhrRusOmgv473n1g].Value = value;
			}
		}
		#endregion
#region EhrRusKafr0muv26 (EHR_RUS_KAFR0MUV26)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSKAFR0MUV26="Дата установления диагноза"
		/// </summary>
		public EHR_RUS_KAFR0MUV26 EhrRusKafr0muv26
		{
			get
			{
				return (EHR_RUS_KAFR0MUV26)Fields[pEhrRusKafr0muv26].Value;
			}	
			set
			{
				Fields[pEhrRusKafr0muv26].Value = value;
			}
		}
		#endregion
#region EhrRusKc6jlhpngh (EHR_RUS_KC6JLHPNGH)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSKC6JLHPNGH="Вторичный признак"
		/// </summary>
		public EHR_RUS_KC6JLHPNGH EhrRusKc6jlhpngh
		{
			get
			{
				return (EHR_RUS_KC6JLHPNGH)Fields[pEhrRusKc6jlhpngh].Value;
			}	
			set
			{
				Fields[pEhrRusKc6jlhpngh].Value = value;
			}
		}
		#endregion
#region ConsiliumDgnStagingSystems (CONSILIUM_DGN_STAGING_SYSTEM)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_STAGING_SYSTEMID (uniqueidentifier)
		/// </summary>
		public ChildList ConsiliumDgnStagingSystems
		{
			get
			{
				// The same ChildList instance is returned on every call. InternalValidate reads
				// Count here to decide whether the list is checked.
				return (ChildList)Fields[cConsiliumDgnStagingSystems];
			}
		}
		#endregion
#region ConsiliumDgnDgu0h3gbk1Links (CONSILIUM_DGN_DGU0H3GBK1_LINK)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_DGU0H3GBK1_LINKID (uniqueidentifier)
		/// </summary>
		public ChildList ConsiliumDgnDgu0h3gbk1Links
		{
			get
			{
				return (ChildList)Fields[cConsiliumDgnDgu0h3gbk1Links];
			}
		}
		#endregion
#region ConsiliumDgnNk0444Links (CONSILIUM_DGN_NK0444_LINK)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_NK0444_LINKID (uniqueidentifier)
		/// </summary>
		public ChildList ConsiliumDgnNk0444Links
		{
			get
			{
				return (ChildList)Fields[cConsiliumDgnNk0444Links];
			}
		}
		#endregion
#region ConsiliumDgnRiskgroups (CONSILIUM_DGN_RISKGROUP)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_RISKGROUPID (uniqueidentifier)
		/// </summary>
		public ChildList ConsiliumDgnRiskgroups
		{
			get
			{
				return (ChildList)Fields[cConsiliumDgnRiskgroups];
			}
		}
		#endregion
#region ConsiliumDgnConfMethods (CONSILIUM_DGN_CONF_METHOD)
		/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_CONF_METHODID (uniqueidentifier)
		/// </summary>
		public ChildList ConsiliumDgnConfMethods
		{
			get
			{
				return (ChildList)Fields[cConsiliumDgnConfMethods];
			}
		}
		#endregion		
		#endregion
        
		#region Конструкторы
		public DGN_CLARIFICATION_ONKO()
			: base(_Entity) { }
		
		protected DGN_CLARIFICATION_ONKO(string DataName)
			: base(DataName) { }
		
		
		protected DGN_CLARIFICATION_ONKO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
			
		protected DGN_CLARIFICATION_ONKO(SerializationInfo info, StreamingContext context)
			: base(info, context) { }
		#endregion

		#region Переопределенные методы BaseObject
		/// <summary>
		/// Returns this class so that objects the base builds through this override survive the
		/// casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DGN_CLARIFICATION_ONKO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DGN_CLARIFICATION_ONKO(DataName);
		}
				
		#region OnInit
		protected override void Initialize()
		{
			base.Initialize();
			// This runs after base.Initialize, so whatever the base sets up first, false is the
			// value left in IsUnderlyingTumor.
			IsUnderlyingTumor.Value = false;
		}
		#endregion
		#region OnReset
		protected override void OnReset()
		{
			// Only the plain flag is cleared here; values held in Fields are left to the base.
			IsChildClarification = false;
		}
		#endregion
		
		
		#region Атрибуты объекта			
    		/// <summary>
    		/// Extends the base pattern only when the context is a ValidationContext. In that case
    		/// each child list path also requires the attributes its own entity demands, so
    		/// required fields of children count when this object is validated. For any other
    		/// context, the base pattern is returned unchanged.
    		/// </summary>
    		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
		PathsCollection pattern = base.GetRequiredAttributes(context);
		#region Проверки 
			if (context is PriteTra.ValidationContext)
			{
			// Each child list path is paired with its entity name by hand. A mismatch would apply
			// another entity's required attributes to these children.
			pattern.GetCollection(sicConsiliumDgnStagingSystems).Add(BaseObject.GetRequiredAttributes("AKUZ.CONSILIUM_DGN_STAGING_SYSTEM", context));
				pattern.GetCollection(sicConsiliumDgnDgu0h3gbk1Links).Add(BaseObject.GetRequiredAttributes("AKUZ.CONSILIUM_DGN_DGU0H3GBK1_LINK", context));
				pattern.GetCollection(sicConsiliumDgnNk0444Links).Add(BaseObject.GetRequiredAttributes("AKUZ.CONSILIUM_DGN_NK0444_LINK", context));
				pattern.GetCollection(sicConsiliumDgnRiskgroups).Add(BaseObject.GetRequiredAttributes("AKUZ.CONSILIUM_DGN_RISKGROUP", context));
				pattern.GetCollection(sicConsiliumDgnConfMethods).Add(BaseObject.GetRequiredAttributes("AKUZ.CONSILIUM_DGN_CONF_METHOD", context));
			}
		#endregion
		
		return pattern;
		}
		#endregion
		
		#region Инвариант объекта
		/// <summary>
		/// Starts from the base errors and appends the errors of every non-empty child list to the
		/// same collection. Lists are checked in the order written, which is also the order their
		/// errors appear.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			
			// An empty list is skipped, so an object with no children of a kind adds no errors for
			// that kind.
			if(ConsiliumDgnStagingSystems.Count > 0)
			{
				Validate(context, sicConsiliumDgnStagingSystems, errors);
			}
			if(ConsiliumDgnDgu0h3gbk1Links.Count > 0)
			{
				Validate(context, sicConsiliumDgnDgu0h3gbk1Links, errors);
			}
			if(ConsiliumDgnNk0444Links.Count > 0)
			{
				Validate(context, sicConsiliumDgnNk0444Links, errors);
			}
			if(ConsiliumDgnRiskgroups.Count > 0)
			{
				Validate(context, sicConsiliumDgnRiskgroups, errors);
			}
			if(ConsiliumDgnConfMethods.Count > 0)
			{
				Validate(context, sicConsiliumDgnConfMethods, errors);
			}

			// The collection holds this object's errors and its children's together. The caller
			// cannot tell from the collection alone which list an error came from.
			return errors;
		}
		#endregion
		#endregion
		
		#region Статические методы
		/// <summary>
		/// isNew defaults to true, so GetInstance() with no arguments asks for a new clarification.
		/// A null apartment routes the request to BaseObject.
		/// </summary>
		public static DGN_CLARIFICATION_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DGN_CLARIFICATION_ONKO)BaseObject.GetInstance(_Entity, isNew) : (DGN_CLARIFICATION_ONKO)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads an existing clarification by key. If the object returned is of another type, the
		/// cast throws.
		/// </summary>
		public static DGN_CLARIFICATION_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DGN_CLARIFICATION_ONKO)BaseObject.GetInstance(_Entity, primaryKey) : (DGN_CLARIFICATION_ONKO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Выражения
#region Атрибуты

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.SUSPICION_DATE (datetime)
		/// </summary>
		public static readonly StepString siaSuspicionDate = new StepString(aSuspicionDate);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.SUS_DGN_MKB (nvarchar(10))
		/// </summary>
		public static readonly StepString siaSusDgnMkb = new StepString(aSusDgnMkb);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.SUS_DGN_DESC (nvarchar(MAX))
		/// </summary>
		public static readonly StepString siaSusDgnDesc = new StepString(aSusDgnDesc);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.PATIENT_AGE ("Возраст пациента в момент установления стадии")
		/// </summary>
		public static readonly StepString siaPatientAge = new StepString(aPatientAge);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.PATIENT_NUMBER (int)
		/// </summary>
		public static readonly StepString siaPatientNumber = new StepString(aPatientNumber);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.IS_UNDERLYING_TUMOR (bit)
		/// </summary>
		public static readonly StepString siaIsUnderlyingTumor = new StepString(aIsUnderlyingTumor);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.DGN_CLARIFICATION_ONKOID (uniqueidentifier)
		/// </summary>
		public static readonly StepString siaDgnClarificationOnkoID = new StepString(aDgnClarificationOnkoID);
#endregion


#region Объекты

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.CDA_DGN_NOSOLOGICAL_UNITID (uniqueidentifier)
		/// </summary>
		public static readonly StepString sipCdaDgnNosologicalUnit = new StepString(pCdaDgnNosologicalUnit);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSLSBF6MFTCS="Признак контакта с пациентом"
		/// </summary>
		public static readonly StepString sipEhrRusLsbf6mftcs = new StepString(pEhrRusLsbf6mftcs);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUS2HS5M3SSNL="Задача обращения"
		/// </summary>
		public static readonly StepString sipEhrRus2hs5m3ssnl = new StepString(pEhrRus2hs5m3ssnl);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSM9JU40C9NC="Способ выявления (обоснования) подозрения на злокачественное новообразование"
		/// </summary>
		public static readonly StepString sipEhrRusM9JU40C9NC = new StepString(pEhrRusM9JU40C9NC);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSNK0369="Первичность"
		/// </summary>
		public static readonly StepString sipEhrRusNk0369 = new StepString(pEhrRusNk0369);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUS5GHJ6NA301="Возраст_ в днях"
		/// </summary>
		public static readonly StepString sipEhrRus5ghj6na301 = new StepString(pEhrRus5ghj6na301);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSP5SPKC6M8Q="ID Источника данных"
		/// </summary>
		public static readonly StepString sipEhrRusP5SPKC6M8Q = new StepString(pEhrRusP5SPKC6M8Q);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSNK0466="Справочник ВОЗ V2.6 -Определяет, по какой системе классификации классифицирована опухоль (морфологический тип) – МКБ-О, SNOMED CT"
		/// </summary>
		public static readonly StepString sipEhrRusNk0466 = new StepString(pEhrRusNk0466);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSVAERKAOH7M="Код по МКБ-О"
		/// </summary>
		public static readonly StepString sipEhrRusVaerkaoh7m = new StepString(pEhrRusVaerkaoh7m);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSNK0467="Справочник ВОЗ V2.7 -Определяет, по какой системе классификации классифицирована стадия/распространенность опухоли - TMN (Патол-ая номенклатура онкол-их заболеваний), AJCC TNM staging (2011), AJCC TNM staging (2013), FIGO"
		/// </summary>
		public static readonly StepString sipEhrRusNk0467 = new StepString(pEhrRusNk0467);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSOMGV473N1G="Тип карты/таблица стадирования"
		/// </summary>
		public static readonly StepString sipEhrRusOmgv473n1g = new StepString(pEhrRusOmgv473n1g);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSKAFR0MUV26="Дата установления диагноза"
		/// </summary>
		public static readonly StepString sipEhrRusKafr0muv26 = new StepString(pEhrRusKafr0muv26);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.EHR_RUSKC6JLHPNGH="Вторичный признак"
		/// </summary>
		public static readonly StepString sipEhrRusKc6jlhpngh = new StepString(pEhrRusKc6jlhpngh);
#endregion


#region Коллекции объектов

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_STAGING_SYSTEMID (uniqueidentifier)
		/// </summary>
		public static readonly StepString sicConsiliumDgnStagingSystems = new StepString(cConsiliumDgnStagingSystems);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_DGU0H3GBK1_LINKID (uniqueidentifier)
		/// </summary>
		public static readonly StepString sicConsiliumDgnDgu0h3gbk1Links = new StepString(cConsiliumDgnDgu0h3gbk1Links);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_NK0444_LINKID (uniqueidentifier)
		/// </summary>
		public static readonly StepString sicConsiliumDgnNk0444Links = new StepString(cConsiliumDgnNk0444Links);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_RISKGROUPID (uniqueidentifier)
		/// </summary>
		public static readonly StepString sicConsiliumDgnRiskgroups = new StepString(cConsiliumDgnRiskgroups);

		/// <summary>
		/// DGN_CLARIFICATION_ONKO.CONSILIUM_DGN_CONF_METHODID (uniqueidentifier)
		/// </summary>
		public static readonly StepString sicConsiliumDgnConfMethods = new StepString(cConsiliumDgnConfMethods);
#endregion
		#endregion
	}
}
