/*
 * Declares three serializable entity classes built on AKUZDataObject, each describing one section
 * of a death record: a perinatal deceased section, a deceased section for certificate edition 5
 * and a chemical-poisoning death section. Each class keys its data by string constants. Scalar
 * fields are exposed as typed field wrappers, and linked objects through a getter and setter on
 * Value. One static StepString path is built per key. Instances come from the static GetInstance
 * overloads, which ask either BaseObject or a given Apartment. The KernelGetObject overrides let
 * the framework construct the concrete type. Only the perinatal class adds rules, requiring and
 * validating its two ORG_ADDRESS objects.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities{
	/// <summary>
	/// Perinatal deceased section. The a-prefixed constants key scalar field wrappers, chSex keys a
	/// choice field, and the p-prefixed constants key linked objects read and written through
	/// Value. Every property and every static path takes its key from one of these constants, so
	/// each constant is the one place where its key is spelled.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DEADPATINFO_PERINATAL: AKUZDataObject
	{
		
		/// <summary>
		/// Фамилия временного предварительного захоронения (для неопознанных тел)
		/// </summary>
		public const string aLastName = "LastName";
					
		/// <summary>
		/// Дата рождения
		/// </summary>
		public const string aDateOfBirth = "DateOfBirth";
					
		/// <summary>
		/// Время смерти
		/// </summary>
		public const string aTimeOfDeath = "TimeOfDeath";
					
		/// <summary>
		/// Масса тела ребенка
		/// </summary>
		public const string aChildMass = "ChildMass";
					
		/// <summary>
		/// Длина тела (роста) ребенка
		/// </summary>
		public const string aChildLength = "ChildLength";
					
		/// <summary>
		/// По счету в данных родах (первенец и т. п.)
		/// </summary>
		public const string aChildInQueue = "ChildInQueue";
					
		/// <summary>
		/// По счету при многочисленных родах (первая двойня и т. п.)
		/// </summary>
		public const string aChildInCurrentQueue = "ChildInCurrentQueue";
					
		/// <summary>
		/// Время рождения
		/// </summary>
		public const string aTimeOfBirth = "TimeOfBirth";
					
		/// <summary>
		/// Дата смерти
		/// </summary>
		public const string aDeathDate = "DeathDate";
					
		/// <summary>
		/// Номер квартиры в месте рождения
		/// </summary>
		public const string aBirthPlaceFlat = "BirthPlaceFlat";
					
		/// <summary>
		/// Номер квартиры в месте смерти
		/// </summary>
		public const string aDeathPlaceFlat = "DeathPlaceFlat";
					
		/// <summary>
		/// Ключевое поле
		/// </summary>
		public const string aCdaSectionDeadpatinfoPerinatalID = "CdaSectionDeadpatinfoPerinatalID";
		
		/// <summary>
		/// Пол
		/// </summary>
		public const string chSex = "Sex";
				
		/// <summary>
		/// Смерть
		/// </summary>
		public const string pEhrRus2pgin0j8k4 = "EhrRus2pgin0j8k4";
					
		/// <summary>
		/// Последние 4 недели жизни
		/// </summary>
		public const string pEhrRusEl0ta37738 = "EhrRusEl0ta37738";
					
		/// <summary>
		/// Место смерти
		/// </summary>
		public const string pEhrRusL0T0ENKF8H = "EhrRusL0T0ENKF8H";
					
		/// <summary>
		/// Смерть произошла
		/// </summary>
		public const string pEhrRusPrk438 = "EhrRusPrk438";
					
		/// <summary>
		/// Причина смерти
		/// </summary>
		public const string pEhrRusSag7k9kve0 = "EhrRusSag7k9kve0";
					
		/// <summary>
		/// Адрес рождения (плоский вид)
		/// </summary>
		public const string pBirthPlace = "BirthPlace";
					
		/// <summary>
		/// Адрес смерти (плоский вид)
		/// </summary>
		public const string pDeathPlace = "DeathPlace";
					
		/// <summary>
		/// Адрес рождения
		/// </summary>
		public const string pBirthPlaceAddress = "BirthPlaceAddress";
					
		/// <summary>
		/// Адрес смерти
		/// </summary>
		public const string pDeathPlaceAddress = "DeathPlaceAddress";
					
		/// <summary>
		/// Свидетельство о перинатальной смерти
		/// </summary>
		public const string pCdaDeathSertificate = "CdaDeathSertificate";
					

		/// <summary>
		/// Caption text of the entity. _Entity below is the name that both GetInstance overloads
		/// hand to the framework to pick this type.
		/// </summary>
		public const string ObjectDescription = "Информация об умершем (перинатальная смерть)";
		/// <summary>
		/// Holds the same string that the public constructor passes to the base. GetInstance casts
		/// whatever the framework returns for this name to this class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DEADPATINFO_PERINATAL";
		
		/// <summary>
		/// Codes of the Sex choice field for this section, 0 and 1. The V5 section below uses 1 and
		/// 2 instead, so the two code sets do not line up code for code.
		/// </summary>
		public static class _Sex    
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		/// <summary>
		/// Public constructor for a fresh object. It gives the base the entity name directly, as a
		/// literal equal to _Entity.
		/// </summary>
		public CDA_SECTION_DEADPATINFO_PERINATAL() : base("AKUZ.CDA_SECTION_DEADPATINFO_PERINATAL")
		{
		}
		
		/// <summary>
		/// Lets a derived class reuse this class under its own entity name. KernelGetObject() calls
		/// it with the current DataName.
		/// </summary>
		protected CDA_SECTION_DEADPATINFO_PERINATAL(string DataName) : base(DataName)
		{
		}
		
		/// <summary>
		/// Used by the three-argument KernelGetObject. The description, Apartment and primary-key
		/// value all go to the base unchanged.
		/// </summary>
		protected CDA_SECTION_DEADPATINFO_PERINATAL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor. The class declares no instance fields of its own, so all
		/// restored state comes from the base.
		/// </summary>
		protected CDA_SECTION_DEADPATINFO_PERINATAL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		// Фабричный метод (возвпат  Bll-обертки для данного) 
		// Заменяет оператор new для объектов (используется во множестве мест кода)
		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Builds this concrete class, not the base one, from the given description, Apartment
			// and key, passing all three to the protected constructor as they are.
			return new CDA_SECTION_DEADPATINFO_PERINATAL(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Copies this object's DataName rather than _Entity. An instance created under another
			// name through the protected constructor therefore yields new objects under that same
			// name.
			return new CDA_SECTION_DEADPATINFO_PERINATAL(base.DataName);
		}
		
		/// <summary>
		/// Scalar accessors return the field wrapper itself, not its value, and have no setter:
		/// callers read and write through the wrapper. The cast assumes the entry under aLastName
		/// is a StringField. If another field type sits there, every read of this property throws.
		/// </summary>
		public PriteTra.Common.Fields.StringField LastName
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aLastName]; }
		}
		
		public PriteTra.Common.Fields.DateTimeField DateOfBirth
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDateOfBirth]; }
		}
		
		public PriteTra.Common.Fields.DateTimeField TimeOfDeath
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aTimeOfDeath]; }
		}
		
		/// <summary>
		/// ChildMass and ChildLength are held in IntField wrappers, so both are whole numbers.
		/// </summary>
		public PriteTra.Common.Fields.IntField ChildMass
		{
			get { return (PriteTra.Common.Fields.IntField)this.Fields[aChildMass]; }
		}
		
		public PriteTra.Common.Fields.IntField ChildLength
		{
			get { return (PriteTra.Common.Fields.IntField)this.Fields[aChildLength]; }
		}
		
		/// <summary>
		/// ChildInQueue and ChildInCurrentQueue are two separate integer fields with their own
		/// keys. Setting one leaves the other as it was.
		/// </summary>
		public PriteTra.Common.Fields.IntField ChildInQueue
		{
			get { return (PriteTra.Common.Fields.IntField)this.Fields[aChildInQueue]; }
		}
		
		public PriteTra.Common.Fields.IntField ChildInCurrentQueue
		{
			get { return (PriteTra.Common.Fields.IntField)this.Fields[aChildInCurrentQueue]; }
		}
		
		/// <summary>
		/// Birth and death each keep date and time in separate DateTimeField entries: DateOfBirth
		/// with TimeOfBirth, DeathDate with TimeOfDeath. A full moment of birth or death takes both
		/// fields of the pair.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField TimeOfBirth
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aTimeOfBirth]; }
		}
		
		public PriteTra.Common.Fields.DateTimeField DeathDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDeathDate]; }
		}
		
		/// <summary>
		/// Flat numbers are plain strings, stored apart from the address objects further down.
		/// </summary>
		public PriteTra.Common.Fields.StringField BirthPlaceFlat
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aBirthPlaceFlat]; }
		}
		
		public PriteTra.Common.Fields.StringField DeathPlaceFlat
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aDeathPlaceFlat]; }
		}
		
		/// <summary>
		/// Key field of this section, held as a GuidField.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionDeadpatinfoPerinatalID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionDeadpatinfoPerinatalID]; }
		}
		
		/// <summary>
		/// The codes for this choice field are the constants in _Sex above. The wrapper is returned
		/// as is, with no check of its current code.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField Sex
		{
			get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chSex]; }
		}
		
		/// <summary>
		/// Linked-object accessors cast Value to the entity type. A null Value yields null; a Value
		/// of another type makes the cast throw. The setter assigns whatever it is given, null
		/// included, straight to Value.
		/// </summary>
		public EHR.Entities.EHR_RUS_2PGIN0J8K4 EhrRus2pgin0j8k4
		{
			get { return (EHR.Entities.EHR_RUS_2PGIN0J8K4)this.Fields[pEhrRus2pgin0j8k4].Value; }
			set { this.Fields[pEhrRus2pgin0j8k4].Value = value; }
		}
		public EHR.Entities.EHR_RUS_EL0TA37738 EhrRusEl0ta37738
		{
			get { return (EHR.Entities.EHR_RUS_EL0TA37738)this.Fields[pEhrRusEl0ta37738].Value; }
			set { this.Fields[pEhrRusEl0ta37738].Value = value; }
		}
		public EHR.Entities.EHR_RUS_L0T0ENKF8H EhrRusL0T0ENKF8H
		{
			get { return (EHR.Entities.EHR_RUS_L0T0ENKF8H)this.Fields[pEhrRusL0T0ENKF8H].Value; }
			set { this.Fields[pEhrRusL0T0ENKF8H].Value = value; }
		}
		public EHR.Entities.EHR_RUS_PRK438 EhrRusPrk438
		{
			get { return (EHR.Entities.EHR_RUS_PRK438)this.Fields[pEhrRusPrk438].Value; }
			set { this.Fields[pEhrRusPrk438].Value = value; }
		}
		public EHR.Entities.EHR_RUS_SAG7K9KVE0 EhrRusSag7k9kve0
		{
			get { return (EHR.Entities.EHR_RUS_SAG7K9KVE0)this.Fields[pEhrRusSag7k9kve0].Value; }
			set { this.Fields[pEhrRusSag7k9kve0].Value = value; }
		}
		/// <summary>
		/// BirthPlace and DeathPlace hold CDA_ADDRESS objects, while BirthPlaceAddress and
		/// DeathPlaceAddress hold ORG_ADDRESS objects. Only the two ORG_ADDRESS links are made
		/// required and validated further down.
		/// </summary>
		public CDA_ADDRESS BirthPlace
		{
			get { return (CDA_ADDRESS)this.Fields[pBirthPlace].Value; }
			set { this.Fields[pBirthPlace].Value = value; }
		}
		public CDA_ADDRESS DeathPlace
		{
			get { return (CDA_ADDRESS)this.Fields[pDeathPlace].Value; }
			set { this.Fields[pDeathPlace].Value = value; }
		}
		public ORG_ADDRESS BirthPlaceAddress
		{
			get { return (ORG_ADDRESS)this.Fields[pBirthPlaceAddress].Value; }
			set { this.Fields[pBirthPlaceAddress].Value = value; }
		}
		public ORG_ADDRESS DeathPlaceAddress
		{
			get { return (ORG_ADDRESS)this.Fields[pDeathPlaceAddress].Value; }
			set { this.Fields[pDeathPlaceAddress].Value = value; }
		}
		/// <summary>
		/// Link to a CDA_DEATH_SERTIFICATE object, read and written through Value like the other
		/// references.
		/// </summary>
		public CDA_DEATH_SERTIFICATE CdaDeathSertificate
		{
			get { return (CDA_DEATH_SERTIFICATE)this.Fields[pCdaDeathSertificate].Value; }
			set { this.Fields[pCdaDeathSertificate].Value = value; }
		}
		/// <summary>
		/// With no Apartment the request goes to the static BaseObject.GetInstance; otherwise it
		/// goes to that Apartment's GetInstance. A bare call GetInstance() picks this overload with
		/// isNew true. The result is cast to this class, so an object of another type from the
		/// framework makes the call throw.
		/// </summary>
		public static CDA_SECTION_DEADPATINFO_PERINATAL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DEADPATINFO_PERINATAL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DEADPATINFO_PERINATAL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Overload that fetches by primary key, with the same routing as above. Passing a Guid
		/// selects this overload, because Guid has no conversion to bool. Only a bool argument
		/// reaches the isNew overload.
		/// </summary>
		public static CDA_SECTION_DEADPATINFO_PERINATAL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DEADPATINFO_PERINATAL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DEADPATINFO_PERINATAL)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// One static path per key constant, made from the same strings, for framework calls that
		/// take paths instead of names, as GetRequiredAttributes does below. The constants are
		/// compile-time values, so the order of these initializers does not matter.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLastName = new PriteTra.Expression.StepString(aLastName);
		public static readonly PriteTra.Expression.StepString siaDateOfBirth = new PriteTra.Expression.StepString(aDateOfBirth);
		public static readonly PriteTra.Expression.StepString siaTimeOfDeath = new PriteTra.Expression.StepString(aTimeOfDeath);
		public static readonly PriteTra.Expression.StepString siaChildMass = new PriteTra.Expression.StepString(aChildMass);
		public static readonly PriteTra.Expression.StepString siaChildLength = new PriteTra.Expression.StepString(aChildLength);
		public static readonly PriteTra.Expression.StepString siaChildInQueue = new PriteTra.Expression.StepString(aChildInQueue);
		public static readonly PriteTra.Expression.StepString siaChildInCurrentQueue = new PriteTra.Expression.StepString(aChildInCurrentQueue);
		public static readonly PriteTra.Expression.StepString siaTimeOfBirth = new PriteTra.Expression.StepString(aTimeOfBirth);
		public static readonly PriteTra.Expression.StepString siaDeathDate = new PriteTra.Expression.StepString(aDeathDate);
		public static readonly PriteTra.Expression.StepString siaBirthPlaceFlat = new PriteTra.Expression.StepString(aBirthPlaceFlat);
		public static readonly PriteTra.Expression.StepString siaDeathPlaceFlat = new PriteTra.Expression.StepString(aDeathPlaceFlat);
		public static readonly PriteTra.Expression.StepString siaCdaSectionDeadpatinfoPerinatalID = new PriteTra.Expression.StepString(aCdaSectionDeadpatinfoPerinatalID);
		public static readonly PriteTra.Expression.StepString sichSex = new PriteTra.Expression.StepString(chSex);
		public static readonly PriteTra.Expression.StepString sipEhrRus2pgin0j8k4 = new PriteTra.Expression.StepString(pEhrRus2pgin0j8k4);
		public static readonly PriteTra.Expression.StepString sipEhrRusEl0ta37738 = new PriteTra.Expression.StepString(pEhrRusEl0ta37738);
		public static readonly PriteTra.Expression.StepString sipEhrRusL0T0ENKF8H = new PriteTra.Expression.StepString(pEhrRusL0T0ENKF8H);
		public static readonly PriteTra.Expression.StepString sipEhrRusPrk438 = new PriteTra.Expression.StepString(pEhrRusPrk438);
		public static readonly PriteTra.Expression.StepString sipEhrRusSag7k9kve0 = new PriteTra.Expression.StepString(pEhrRusSag7k9kve0);
		public static readonly PriteTra.Expression.StepString sipBirthPlace = new PriteTra.Expression.StepString(pBirthPlace);
		public static readonly PriteTra.Expression.StepString sipDeathPlace = new PriteTra.Expression.StepString(pDeathPlace);
		public static readonly PriteTra.Expression.StepString sipBirthPlaceAddress = new PriteTra.Expression.StepString(pBirthPlaceAddress);
		public static readonly PriteTra.Expression.StepString sipDeathPlaceAddress = new PriteTra.Expression.StepString(pDeathPlaceAddress);
		public static readonly PriteTra.Expression.StepString sipCdaDeathSertificate = new PriteTra.Expression.StepString(pCdaDeathSertificate);

		#region Реквизиты и их видимость

		/// <summary>
		/// Starts from the set the base returns and adds the two ORG_ADDRESS paths. Add is called
		/// on the very collection the base returned, which is then handed back. For a context that
		/// is not a ValidationContext, that collection comes back with nothing added.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection include = base.GetRequiredAttributes(context);
			// An is-test, so contexts derived from ValidationContext also get the two address
			// paths.
			if (context is PriteTra.ValidationContext)
			{
				include.Add(sipBirthPlaceAddress);//ДАННЫЕ ОБ ИЗВЕЩЕНИИ 										
				include.Add(sipDeathPlaceAddress);//ДАННЫЕ ОБ ИЗВЕЩЕНИИ 
			}
			return include;
		}		

		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		//Проверка вводимых значений и целостности данных ВМЕСТЕ С ПОДЧИНЕННЫМИ ВМЕСТЕ С ТЕЛАМИ
		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Errors from the base come first in coll. Errors of the nested addresses are joined
			// after them, birth address before death address.
			PriteTra.Common.ValidateErrorsCollection coll = base.InternalValidate(context);

			// A null address is skipped, so no nested validation runs for it and this step adds no
			// error.
			if (this.BirthPlaceAddress != null)
				coll.Join(BirthPlaceAddress.Validate(context));

			if (this.DeathPlaceAddress != null)
				coll.Join(DeathPlaceAddress.Validate(context));

			return coll;
		}
		#endregion
		
		

	}

	/// <summary>
	/// Deceased section for certificate edition 5, built on the same pattern as the perinatal
	/// class. It overrides neither GetRequiredAttributes nor InternalValidate, so required
	/// attributes and validation are whatever AKUZDataObject provides. No code in this class
	/// validates its linked objects.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DEADPATINFO_V5: AKUZDataObject
	{
		
		/// <summary>
		/// Фамилия умершего
		/// </summary>
		public const string aLastName = "LastName";
					
		/// <summary>
		/// Имя умершего
		/// </summary>
		public const string aFirstName = "FirstName";
					
		/// <summary>
		/// Отчество (при наличии) умершего
		/// </summary>
		public const string aFatherName = "FatherName";
					
		/// <summary>
		/// Дата рождения
		/// </summary>
		public const string aBirthDate = "BirthDate";
					
		/// <summary>
		/// Дата смерти
		/// </summary>
		public const string aDeathDate = "DeathDate";
					
		/// <summary>
		/// Место фактического проживания
		/// </summary>
		public const string aLocation = "Location";
					
		/// <summary>
		/// Место смерти
		/// </summary>
		public const string aDeathLocation = "DeathLocation";
					
		/// <summary>
		/// Масса тела ребенка при рождении
		/// </summary>
		public const string aChildMass = "ChildMass";
					
		/// <summary>
		/// Многоплодность
		/// </summary>
		public const string aChildCount = "ChildCount";
					
		/// <summary>
		/// СНИЛС
		/// </summary>
		public const string aSNILS = "SNILS";
					
		/// <summary>
		/// ЕНП
		/// </summary>
		public const string aOMS = "OMS";
					
		/// <summary>
		/// Время смерти
		/// </summary>
		public const string aDeathTime = "DeathTime";
					
		/// <summary>
		/// Ключевое поле
		/// </summary>
		public const string aCdaSectionDeadpatinfoV5ID = "CdaSectionDeadpatinfoV5ID";
		
		/// <summary>
		/// Пол
		/// </summary>
		public const string chSex = "Sex";
				
		/// <summary>
		/// Смерть произошла
		/// </summary>
		public const string pEhrRusPrk438 = "EhrRusPrk438";
					
		/// <summary>
		/// Причина смерти
		/// </summary>
		public const string pEhrRusJjd6fhfvqc = "EhrRusJjd6fhfvqc";
					
		/// <summary>
		/// Смерть наступила в период
		/// </summary>
		public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
					
		/// <summary>
		/// Беременность
		/// </summary>
		public const string pEhrRusSrml41u2ge = "EhrRusSrml41u2ge";
					
		/// <summary>
		/// Роды
		/// </summary>
		public const string pEhrRus71DRHAEA4K = "EhrRus71DRHAEA4K";
					
		/// <summary>
		/// Место смерти
		/// </summary>
		public const string pEhrRusL0T0ENKF8H = "EhrRusL0T0ENKF8H";
					
		/// <summary>
		/// Смерть наступила
		/// </summary>
		public const string pEhrRusPrk438_1 = "EhrRusPrk438_1";
					
		/// <summary>
		/// Дополнительные данные о причинах смерти
		/// </summary>
		public const string pEhrRusJ5PHS5F9RA = "EhrRusJ5PHS5F9RA";
					
		/// <summary>
		/// Свидетельство о смерти
		/// </summary>
		public const string pCdaDeathCertificateV5 = "CdaDeathCertificateV5";
					

		/// <summary>
		/// Caption text of the entity. _Entity is the name that GetInstance passes to the
		/// framework.
		/// </summary>
		public const string ObjectDescription = "Информация об умершем (Свидетельство о смерти. Редакция 5)";
		public const string _Entity = "AKUZ.CDA_SECTION_DEADPATINFO_V5";
		
		/// <summary>
		/// Sex codes here are 1 and 2, with no 0 as in the perinatal class, so code written for one
		/// class does not fit the other unchanged.
		/// </summary>
		public static class _Sex    
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}
		
		/// <summary>
		/// Passes the base a literal equal to _Entity.
		/// </summary>
		public CDA_SECTION_DEADPATINFO_V5() : base("AKUZ.CDA_SECTION_DEADPATINFO_V5")
		{
		}
		
		/// <summary>
		/// Lets a derived class reuse this class under another entity name, as KernelGetObject()
		/// does with the current DataName.
		/// </summary>
		protected CDA_SECTION_DEADPATINFO_V5(string DataName) : base(DataName)
		{
		}
		
		/// <summary>
		/// Target of the three-argument KernelGetObject. All three arguments go to the base
		/// unchanged.
		/// </summary>
		protected CDA_SECTION_DEADPATINFO_V5(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor. With no instance fields declared here, the base restores all
		/// state.
		/// </summary>
		protected CDA_SECTION_DEADPATINFO_V5(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		// Фабричный метод (возвпат  Bll-обертки для данного) 
		// Заменяет оператор new для объектов (используется во множестве мест кода)
		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Builds this concrete class from the description, Apartment and key given by the
			// framework.
			return new CDA_SECTION_DEADPATINFO_V5(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Reuses this object's DataName rather than _Entity, so objects made under another
			// name through the protected constructor keep that name.
			return new CDA_SECTION_DEADPATINFO_V5(base.DataName);
		}
		
		/// <summary>
		/// The name parts are three separate StringField entries: LastName, FirstName and
		/// FatherName. Each is read and written through its own wrapper.
		/// </summary>
		public PriteTra.Common.Fields.StringField LastName
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aLastName]; }
		}
		
		public PriteTra.Common.Fields.StringField FirstName
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aFirstName]; }
		}
		
		public PriteTra.Common.Fields.StringField FatherName
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aFatherName]; }
		}
		
		public PriteTra.Common.Fields.DateTimeField BirthDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aBirthDate]; }
		}
		
		public PriteTra.Common.Fields.DateTimeField DeathDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDeathDate]; }
		}
		
		/// <summary>
		/// Location and DeathLocation are free strings. They sit alongside the coded place-of-death
		/// link EhrRusL0T0ENKF8H further down and are stored apart from it.
		/// </summary>
		public PriteTra.Common.Fields.StringField Location
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aLocation]; }
		}
		
		public PriteTra.Common.Fields.StringField DeathLocation
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aDeathLocation]; }
		}
		
		/// <summary>
		/// ChildMass and ChildCount are IntField wrappers, so both hold whole numbers.
		/// </summary>
		public PriteTra.Common.Fields.IntField ChildMass
		{
			get { return (PriteTra.Common.Fields.IntField)this.Fields[aChildMass]; }
		}
		
		public PriteTra.Common.Fields.IntField ChildCount
		{
			get { return (PriteTra.Common.Fields.IntField)this.Fields[aChildCount]; }
		}
		
		/// <summary>
		/// SNILS and OMS are plain StringField entries. This class applies no format or length rule
		/// to them.
		/// </summary>
		public PriteTra.Common.Fields.StringField SNILS
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aSNILS]; }
		}
		
		public PriteTra.Common.Fields.StringField OMS
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aOMS]; }
		}
		
		/// <summary>
		/// DeathTime is its own DateTimeField, kept apart from DeathDate, so a full moment of death
		/// takes both.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DeathTime
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDeathTime]; }
		}
		
		/// <summary>
		/// Key field of this section, held as a GuidField.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionDeadpatinfoV5ID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionDeadpatinfoV5ID]; }
		}
		
		public PriteTra.Common.Fields.ChoiceField Sex
		{
			get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chSex]; }
		}
		
		/// <summary>
		/// Linked objects are cast from Value on read. A null Value gives null, and an object of
		/// another type makes the cast throw. The setter assigns its argument to Value as given.
		/// </summary>
		public EHR.Entities.EHR_RUS_PRK438 EhrRusPrk438
		{
			get { return (EHR.Entities.EHR_RUS_PRK438)this.Fields[pEhrRusPrk438].Value; }
			set { this.Fields[pEhrRusPrk438].Value = value; }
		}
		public EHR.Entities.EHR_RUS_JJD6FHFVQC EhrRusJjd6fhfvqc
		{
			get { return (EHR.Entities.EHR_RUS_JJD6FHFVQC)this.Fields[pEhrRusJjd6fhfvqc].Value; }
			set { this.Fields[pEhrRusJjd6fhfvqc].Value = value; }
		}
		public EHR.Entities.EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
		{
			get { return (EHR.Entities.EHR_RUS_H6K2RK7817)this.Fields[pEhrRusH6K2RK7817].Value; }
			set { this.Fields[pEhrRusH6K2RK7817].Value = value; }
		}
		public EHR.Entities.EHR_RUS_SRML41U2GE EhrRusSrml41u2ge
		{
			get { return (EHR.Entities.EHR_RUS_SRML41U2GE)this.Fields[pEhrRusSrml41u2ge].Value; }
			set { this.Fields[pEhrRusSrml41u2ge].Value = value; }
		}
		public EHR.Entities.EHR_RUS_71DRHAEA4K EhrRus71DRHAEA4K
		{
			get { return (EHR.Entities.EHR_RUS_71DRHAEA4K)this.Fields[pEhrRus71DRHAEA4K].Value; }
			set { this.Fields[pEhrRus71DRHAEA4K].Value = value; }
		}
		public EHR.Entities.EHR_RUS_L0T0ENKF8H EhrRusL0T0ENKF8H
		{
			get { return (EHR.Entities.EHR_RUS_L0T0ENKF8H)this.Fields[pEhrRusL0T0ENKF8H].Value; }
			set { this.Fields[pEhrRusL0T0ENKF8H].Value = value; }
		}
		/// <summary>
		/// Same entity type as EhrRusPrk438, but under its own key pEhrRusPrk438_1. Each property
		/// therefore holds its own object, and setting one does not touch the other.
		/// </summary>
		public EHR.Entities.EHR_RUS_PRK438 EhrRusPrk438_1
		{
			get { return (EHR.Entities.EHR_RUS_PRK438)this.Fields[pEhrRusPrk438_1].Value; }
			set { this.Fields[pEhrRusPrk438_1].Value = value; }
		}
		public EHR.Entities.EHR_RUS_J5PHS5F9RA EhrRusJ5PHS5F9RA
		{
			get { return (EHR.Entities.EHR_RUS_J5PHS5F9RA)this.Fields[pEhrRusJ5PHS5F9RA].Value; }
			set { this.Fields[pEhrRusJ5PHS5F9RA].Value = value; }
		}
		/// <summary>
		/// Link to the CDA_DEATH_CERTIFICATE_V5 object, cast from Value on read.
		/// </summary>
		public CDA_DEATH_CERTIFICATE_V5 CdaDeathCertificateV5
		{
			get { return (CDA_DEATH_CERTIFICATE_V5)this.Fields[pCdaDeathCertificateV5].Value; }
			set { this.Fields[pCdaDeathCertificateV5].Value = value; }
		}
		/// <summary>
		/// Same routing as the perinatal GetInstance: a null Apartment goes to BaseObject,
		/// otherwise the Apartment is asked. The result is cast to this class.
		/// </summary>
		public static CDA_SECTION_DEADPATINFO_V5 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DEADPATINFO_V5)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DEADPATINFO_V5)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches an existing object by primary key. A Guid argument lands here because it cannot
		/// convert to bool.
		/// </summary>
		public static CDA_SECTION_DEADPATINFO_V5 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DEADPATINFO_V5)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DEADPATINFO_V5)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Static paths for callers that work with StepString. No override in this class reads
		/// them.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLastName = new PriteTra.Expression.StepString(aLastName);
		public static readonly PriteTra.Expression.StepString siaFirstName = new PriteTra.Expression.StepString(aFirstName);
		public static readonly PriteTra.Expression.StepString siaFatherName = new PriteTra.Expression.StepString(aFatherName);
		public static readonly PriteTra.Expression.StepString siaBirthDate = new PriteTra.Expression.StepString(aBirthDate);
		public static readonly PriteTra.Expression.StepString siaDeathDate = new PriteTra.Expression.StepString(aDeathDate);
		public static readonly PriteTra.Expression.StepString siaLocation = new PriteTra.Expression.StepString(aLocation);
		public static readonly PriteTra.Expression.StepString siaDeathLocation = new PriteTra.Expression.StepString(aDeathLocation);
		public static readonly PriteTra.Expression.StepString siaChildMass = new PriteTra.Expression.StepString(aChildMass);
		public static readonly PriteTra.Expression.StepString siaChildCount = new PriteTra.Expression.StepString(aChildCount);
		public static readonly PriteTra.Expression.StepString siaSNILS = new PriteTra.Expression.StepString(aSNILS);
		public static readonly PriteTra.Expression.StepString siaOMS = new PriteTra.Expression.StepString(aOMS);
		public static readonly PriteTra.Expression.StepString siaDeathTime = new PriteTra.Expression.StepString(aDeathTime);
		public static readonly PriteTra.Expression.StepString siaCdaSectionDeadpatinfoV5ID = new PriteTra.Expression.StepString(aCdaSectionDeadpatinfoV5ID);
		public static readonly PriteTra.Expression.StepString sichSex = new PriteTra.Expression.StepString(chSex);
		public static readonly PriteTra.Expression.StepString sipEhrRusPrk438 = new PriteTra.Expression.StepString(pEhrRusPrk438);
		public static readonly PriteTra.Expression.StepString sipEhrRusJjd6fhfvqc = new PriteTra.Expression.StepString(pEhrRusJjd6fhfvqc);
		public static readonly PriteTra.Expression.StepString sipEhrRusH6K2RK7817 = new PriteTra.Expression.StepString(pEhrRusH6K2RK7817);
		public static readonly PriteTra.Expression.StepString sipEhrRusSrml41u2ge = new PriteTra.Expression.StepString(pEhrRusSrml41u2ge);
		public static readonly PriteTra.Expression.StepString sipEhrRus71DRHAEA4K = new PriteTra.Expression.StepString(pEhrRus71DRHAEA4K);
		public static readonly PriteTra.Expression.StepString sipEhrRusL0T0ENKF8H = new PriteTra.Expression.StepString(pEhrRusL0T0ENKF8H);
		public static readonly PriteTra.Expression.StepString sipEhrRusPrk438_1 = new PriteTra.Expression.StepString(pEhrRusPrk438_1);
		public static readonly PriteTra.Expression.StepString sipEhrRusJ5PHS5F9RA = new PriteTra.Expression.StepString(pEhrRusJ5PHS5F9RA);
		public static readonly PriteTra.Expression.StepString sipCdaDeathCertificateV5 = new PriteTra.Expression.StepString(pCdaDeathCertificateV5);
		#region Реквизиты и их видимость

		#endregion
		
		

	}

	/// <summary>
	/// Death section of a chemical-poisoning record. Like the V5 class, it has no overrides of
	/// required attributes or validation, so both come from AKUZDataObject.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DEATH_CHEM_POISON: AKUZDataObject
	{
		
		/// <summary>
		/// время от времени заболевания до смерти
		/// </summary>
		public const string aTimeFromAdmissionToDeath = "TimeFromAdmissionToDeath";
					
		/// <summary>
		/// Ключевое поле
		/// </summary>
		public const string aCdaSectionDeathChemPoisonID = "CdaSectionDeathChemPoisonID";
		
		/// <summary>
		/// место смерти
		/// </summary>
		public const string pDeathPlaceType = "DeathPlaceType";
					
		/// <summary>
		/// время от времени заболевания до смерти
		/// </summary>
		public const string pTimeFromDeath = "TimeFromDeath";
					
		/// <summary>
		/// Интоксикация химическим веществом
		/// </summary>
		public const string pCdaDocumentChemicalPoisoning = "CdaDocumentChemicalPoisoning";
					

		/// <summary>
		/// Caption text of the entity. _Entity is the name passed to the framework by GetInstance
		/// and by the public constructor.
		/// </summary>
		public const string ObjectDescription = "Смерть";
		public const string _Entity = "AKUZ.CDA_SECTION_DEATH_CHEM_POISON";
		
		/// <summary>
		/// Public constructor. It passes the base a literal equal to _Entity.
		/// </summary>
		public CDA_SECTION_DEATH_CHEM_POISON() : base("AKUZ.CDA_SECTION_DEATH_CHEM_POISON")
		{
		}
		
		/// <summary>
		/// Lets a derived class reuse this class under another entity name.
		/// </summary>
		protected CDA_SECTION_DEATH_CHEM_POISON(string DataName) : base(DataName)
		{
		}
		
		/// <summary>
		/// Target of the three-argument KernelGetObject. All three arguments are handed to the base
		/// unchanged.
		/// </summary>
		protected CDA_SECTION_DEATH_CHEM_POISON(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor. No instance fields are declared here, so state comes from the
		/// base.
		/// </summary>
		protected CDA_SECTION_DEATH_CHEM_POISON(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		// Фабричный метод (возвпат  Bll-обертки для данного) 
		// Заменяет оператор new для объектов (используется во множестве мест кода)
		//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Builds this concrete class from the framework's description, Apartment and key.
			return new CDA_SECTION_DEATH_CHEM_POISON(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps this object's DataName for the new object rather than falling back to _Entity.
			return new CDA_SECTION_DEATH_CHEM_POISON(base.DataName);
		}
		
		/// <summary>
		/// TimeFromAdmissionToDeath is a free string. TimeFromDeath below is a linked
		/// EHR_RUS_S0JLHGTLBJ object under a different key, so the two are stored and set
		/// independently.
		/// </summary>
		public PriteTra.Common.Fields.StringField TimeFromAdmissionToDeath
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aTimeFromAdmissionToDeath]; }
		}
		
		/// <summary>
		/// Key field of this section, held as a GuidField.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionDeathChemPoisonID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionDeathChemPoisonID]; }
		}
		
		/// <summary>
		/// DeathPlaceType has the same entity type as EhrRusL0T0ENKF8H in the other two classes,
		/// but its key name is different. Paths or keys from those classes do not reach it.
		/// </summary>
		public EHR.Entities.EHR_RUS_L0T0ENKF8H DeathPlaceType
		{
			get { return (EHR.Entities.EHR_RUS_L0T0ENKF8H)this.Fields[pDeathPlaceType].Value; }
			set { this.Fields[pDeathPlaceType].Value = value; }
		}
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ TimeFromDeath
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pTimeFromDeath].Value; }
			set { this.Fields[pTimeFromDeath].Value = value; }
		}
		/// <summary>
		/// Link to a CDA_DOCUMENT_CHEMICAL_POISONING object. A null Value reads as null, and the
		/// setter assigns as given.
		/// </summary>
		public CDA_DOCUMENT_CHEMICAL_POISONING CdaDocumentChemicalPoisoning
		{
			get { return (CDA_DOCUMENT_CHEMICAL_POISONING)this.Fields[pCdaDocumentChemicalPoisoning].Value; }
			set { this.Fields[pCdaDocumentChemicalPoisoning].Value = value; }
		}
		/// <summary>
		/// Null Apartment routes to BaseObject.GetInstance, otherwise to the Apartment. The result
		/// is cast to this class. GetInstance() with no arguments takes this overload with isNew
		/// true.
		/// </summary>
		public static CDA_SECTION_DEATH_CHEM_POISON GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DEATH_CHEM_POISON)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DEATH_CHEM_POISON)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetch by primary key, with the same routing and cast as the overload above.
		/// </summary>
		public static CDA_SECTION_DEATH_CHEM_POISON GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DEATH_CHEM_POISON)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DEATH_CHEM_POISON)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// One static path per key constant, made from the same strings.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaTimeFromAdmissionToDeath = new PriteTra.Expression.StepString(aTimeFromAdmissionToDeath);
		public static readonly PriteTra.Expression.StepString siaCdaSectionDeathChemPoisonID = new PriteTra.Expression.StepString(aCdaSectionDeathChemPoisonID);
		public static readonly PriteTra.Expression.StepString sipDeathPlaceType = new PriteTra.Expression.StepString(pDeathPlaceType);
		public static readonly PriteTra.Expression.StepString sipTimeFromDeath = new PriteTra.Expression.StepString(pTimeFromDeath);
		public static readonly PriteTra.Expression.StepString sipCdaDocumentChemicalPoisoning = new PriteTra.Expression.StepString(pCdaDocumentChemicalPoisoning);
		#region Реквизиты и их видимость

		#endregion
		
		

	}


}
