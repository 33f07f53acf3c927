using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Порезультатам обьекта Экстрагенотальные заболев. 4 2
	/// </summary>
	[Serializable]public class EXTRAGENITAL_DISEASE_PT4 : AKUZDataObject 
	{
		#region Константы с именами полей объекта
		///<summary>
		///Имя поля "ExtragenitalDiseasePt4ID"
		///</summary>
		public const string aExtragenitalDiseasePt4ID = "ExtragenitalDiseasePt4ID";
		///<summary>
		///Имя поля "Токсическое заболевание печени"
		///</summary>
		public const string aToxicHepatitis = "ToxicHepatitis";
		///<summary>
		///Имя поля "Острый инфекционный гепатит"
		///</summary>
		public const string aAcuteInfectious = "AcuteInfectious";
		///<summary>
		///Имя поля "Цирроз печени"
		///</summary>
		public const string aCirrhosisOfLiver = "CirrhosisOfLiver";
		///<summary>
		///Имя поля "ХАантиген АвирусV (Хр.гепатит)"
		///</summary>
		public const string aChronicHepatitis = "ChronicHepatitis";
		///<summary>
		///Имя поля "Хр.гепатит без анализов"
		///</summary>
		public const string aChronicHepatitisWithout = "ChronicHepatitisWithout";
		///<summary>
		///Имя поля "Криптогенный гепатит"
		///</summary>
		public const string aCryptogenicHepatitis = "CryptogenicHepatitis";
		///<summary>
		///Имя поля "Искусств. сердечный клапан"
		///</summary>
		public const string aArtificialHeart = "ArtificialHeart";
		///<summary>
		///Имя поля "Искусств. водитель ритма"
		///</summary>
		public const string aArtificialPacemaker = "ArtificialPacemaker";
		///<summary>
		///Имя поля "Геннодинамика-патология клапанов"
		///</summary>
		public const string aPathologyOfValvesWithout = "PathologyOfValvesWithout";
		///<summary>
		///Имя поля "Геннодинамика-патология клапанов"
		///</summary>
		public const string aPathologyOfValves = "PathologyOfValves";
		///<summary>
		///Имя поля "Ревматическое поражение сердца"
		///</summary>
		public const string aRheumaticHeart = "RheumaticHeart";
		///<summary>
		///Имя поля "Врожденные пороки сердца"
		///</summary>
		public const string aCongenitalHeartDefects = "CongenitalHeartDefects";
		///<summary>
		///Имя поля "Оперированные пороки сердца"
		///</summary>
		public const string aOperatedHeartDefects = "OperatedHeartDefects";
		///<summary>
		///Имя поля "Аритмия"
		///</summary>
		public const string aArrhythmias = "Arrhythmias";
		///<summary>
		///Имя поля "Миокардит"
		///</summary>
		public const string aMyocarditis = "Myocarditis";
		///<summary>
		///Имя поля "Кардиомиопатия"
		///</summary>
		public const string aCardiomyopathy = "Cardiomyopathy";
		///<summary>
		///Имя поля "Артериаяльная гипертензия I ст"
		///</summary>
		public const string aArterialHypertensionI = "ArterialHypertensionI";
		///<summary>
		///Имя поля "Артериаяльная гипертензия II ст"
		///</summary>
		public const string aArterialHypertensionii = "ArterialHypertensionii";
		///<summary>
		///Имя поля "Артериаяльная гипертензия III ст"
		///</summary>
		public const string aArterialHypertensionIii = "ArterialHypertensionIii";
		///<summary>
		///Имя поля "Варикозное рассшир. в-нижних конеч."
		///</summary>
		public const string aVaricoseVeinsLegs = "VaricoseVeinsLegs";
		///<summary>
		///Имя поля "Варикозное рассшир. в-генит.орган"
		///</summary>
		public const string aVaricoseVeinsGenital = "VaricoseVeinsGenital";
		///<summary>
		///Имя поля "Хр.заболевание вен"
		///</summary>
		public const string aChronicVenous = "ChronicVenous";
		///<summary>
		///Имя поля "Хр.сердечная недостаточность"
		///</summary>
		public const string aHeartFailure = "HeartFailure";
		///<summary>
		///Имя поля "анкета"
		///</summary>
		public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";
		///<summary>
		///Наименование обьекта
		///</summary>
		public const string ObjectDescription = "Экстрагенитальные заболевания (4 часть)";
		///<summary>
		///Пользовательское имя обьекта
		///</summary>
		public const string _Entity = "AKUZ.EXTRAGENITAL_DISEASE_PT4";

		#endregion

		#region Выражения для шагов поиска
		///<summary>
		///ExtragenitalDiseasePt4ID
		///</summary>
		public static readonly StepString siaExtragenitalDiseasePt4ID = new StepString(aExtragenitalDiseasePt4ID);
		///<summary>
		///Токсическое заболевание печени
		///</summary>
		public static readonly StepString siaToxicHepatitis = new StepString(aToxicHepatitis);
		///<summary>
		///Острый инфекционный гепатит
		///</summary>
		public static readonly StepString siaAcuteInfectious = new StepString(aAcuteInfectious);
		///<summary>
		///Цирроз печени
		///</summary>
		public static readonly StepString siaCirrhosisOfLiver = new StepString(aCirrhosisOfLiver);
		///<summary>
		///ХАантиген АвирусV (Хр.гепатит)
		///</summary>
		public static readonly StepString siaChronicHepatitis = new StepString(aChronicHepatitis);
		///<summary>
		///Хр.гепатит без анализов
		///</summary>
		public static readonly StepString siaChronicHepatitisWithout = new StepString(aChronicHepatitisWithout);
		///<summary>
		///Криптогенный гепатит
		///</summary>
		public static readonly StepString siaCryptogenicHepatitis = new StepString(aCryptogenicHepatitis);
		///<summary>
		///Искусств. сердечный клапан
		///</summary>
		public static readonly StepString siaArtificialHeart = new StepString(aArtificialHeart);
		///<summary>
		///Искусств. водитель ритма
		///</summary>
		public static readonly StepString siaArtificialPacemaker = new StepString(aArtificialPacemaker);
		///<summary>
		///Геннодинамика-патология клапанов
		///</summary>
		public static readonly StepString siaPathologyOfValvesWithout = new StepString(aPathologyOfValvesWithout);
		///<summary>
		///Геннодинамика-патология клапанов
		///</summary>
		public static readonly StepString siaPathologyOfValves = new StepString(aPathologyOfValves);
		///<summary>
		///Ревматическое поражение сердца
		///</summary>
		public static readonly StepString siaRheumaticHeart = new StepString(aRheumaticHeart);
		///<summary>
		///Врожденные пороки сердца
		///</summary>
		public static readonly StepString siaCongenitalHeartDefects = new StepString(aCongenitalHeartDefects);
		///<summary>
		///Оперированные пороки сердца
		///</summary>
		public static readonly StepString siaOperatedHeartDefects = new StepString(aOperatedHeartDefects);
		///<summary>
		///Аритмия
		///</summary>
		public static readonly StepString siaArrhythmias = new StepString(aArrhythmias);
		///<summary>
		///Миокардит
		///</summary>
		public static readonly StepString siaMyocarditis = new StepString(aMyocarditis);
		///<summary>
		///Кардиомиопатия
		///</summary>
		public static readonly StepString siaCardiomyopathy = new StepString(aCardiomyopathy);
		///<summary>
		///Артериаяльная гипертензия I ст
		///</summary>
		public static readonly StepString siaArterialHypertensionI = new StepString(aArterialHypertensionI);
		///<summary>
		///Артериаяльная гипертензия II ст
		///</summary>
		public static readonly StepString siaArterialHypertensionii = new StepString(aArterialHypertensionii);
		///<summary>
		///Артериаяльная гипертензия III ст
		///</summary>
		public static readonly StepString siaArterialHypertensionIii = new StepString(aArterialHypertensionIii);
		///<summary>
		///Варикозное рассшир. в-нижних конеч.
		///</summary>
		public static readonly StepString siaVaricoseVeinsLegs = new StepString(aVaricoseVeinsLegs);
		///<summary>
		///Варикозное рассшир. в-генит.орган
		///</summary>
		public static readonly StepString siaVaricoseVeinsGenital = new StepString(aVaricoseVeinsGenital);
		///<summary>
		///Хр.заболевание вен
		///</summary>
		public static readonly StepString siaChronicVenous = new StepString(aChronicVenous);
		///<summary>
		///Хр.сердечная недостаточность
		///</summary>
		public static readonly StepString siaHeartFailure = new StepString(aHeartFailure);
		///<summary>
		///анкета
		///</summary>
		public static readonly StepString sipObstetricsRisksAnketa = new StepString(pObstetricsRisksAnketa);
		#endregion

		#region Конструкторы
		/// <summary>
		/// конструктор класса.
		/// </summary>
		public EXTRAGENITAL_DISEASE_PT4() : base(_Entity) {}
		/// <summary>
		/// конструктор класса, по умолчанию является защищенным.
		/// </summary>
		protected EXTRAGENITAL_DISEASE_PT4(string DataName) : base(DataName) {}
		/// <summary>
		/// конструктор класса, по умолчанию является защищенным.
		/// </summary>
		protected EXTRAGENITAL_DISEASE_PT4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// конструктор класса, по умолчанию является защищенным.
		/// </summary>
		protected EXTRAGENITAL_DISEASE_PT4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		#region PriteTra обязательные методы
		/// <summary>
		/// Метод вызывается при загрузке обьекта, крайне не рекомендуется вызывать его самостоятельно!!!
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		override protected PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Creates the concrete type for the load path, so the object the framework returns
			// passes the cast in GetInstance(primaryKey). A subclass that does not override this
			// method would load as EXTRAGENITAL_DISEASE_PT4, not as itself.
			return new AKUZ.Entities.EXTRAGENITAL_DISEASE_PT4(od, apartment, pkValue);
		}
		/// <summary>
		/// Метод вызывается при создании нового обьекта, крайне не рекомендуется вызывать его самостоятельно!!!
		/// </summary>
		/// <returns></returns>
		override protected PriteTra.Common.BaseObject KernelGetObject()
		{
			// Uses the inherited DataName rather than _Entity, so the name comes from this
			// instance and is not fixed to this class.
			return new AKUZ.Entities.EXTRAGENITAL_DISEASE_PT4(DataName);
		}
		#endregion

		#region Поля
		///<summary>
		///ExtragenitalDiseasePt4ID
		///</summary>
		public PriteTra.Common.Fields.GuidField ExtragenitalDiseasePt4ID
		{
			get
			{
				// The lookup key is the text of aExtragenitalDiseasePt4ID. The cast throws
				// InvalidCastException if the field under that key is not a GuidField. It returns
				// the field object, not a Guid.
				return (PriteTra.Common.Fields.GuidField)this.Fields[aExtragenitalDiseasePt4ID];
			}
		}
		///<summary>
		///Токсическое заболевание печени
		///</summary>
		public BoolField ToxicHepatitis
		{
			get
			{
				// Each flag property returns the BoolField itself, not a bool. Changing a
				// constant's text changes which field is looked up, and the matching sia search
				// step is built from that same constant.
				return (BoolField)this.Fields[aToxicHepatitis];
			}
		}
		///<summary>
		///Острый инфекционный гепатит
		///</summary>
		public BoolField AcuteInfectious
		{
			get
			{
				return (BoolField)this.Fields[aAcuteInfectious];
			}
		}
		///<summary>
		///Цирроз печени
		///</summary>
		public BoolField CirrhosisOfLiver
		{
			get
			{
				return (BoolField)this.Fields[aCirrhosisOfLiver];
			}
		}
		///<summary>
		///ХАантиген АвирусV (Хр.гепатит)
		///</summary>
		public BoolField ChronicHepatitis
		{
			get
			{
				// ChronicHepatitis and ChronicHepatitisWithout use different keys. Setting one
				// does not set the other in this class.
				return (BoolField)this.Fields[aChronicHepatitis];
			}
		}
		///<summary>
		///Хр.гепатит без анализов
		///</summary>
		public BoolField ChronicHepatitisWithout
		{
			get
			{
				return (BoolField)this.Fields[aChronicHepatitisWithout];
			}
		}
		///<summary>
		///Криптогенный гепатит
		///</summary>
		public BoolField CryptogenicHepatitis
		{
			get
			{
				return (BoolField)this.Fields[aCryptogenicHepatitis];
			}
		}
		///<summary>
		///Искусств. сердечный клапан
		///</summary>
		public BoolField ArtificialHeart
		{
			get
			{
				return (BoolField)this.Fields[aArtificialHeart];
			}
		}
		///<summary>
		///Искусств. водитель ритма
		///</summary>
		public BoolField ArtificialPacemaker
		{
			get
			{
				// ArtificialHeart and ArtificialPacemaker are separate flags, so a record can
				// carry either, both or neither.
				return (BoolField)this.Fields[aArtificialPacemaker];
			}
		}
		///<summary>
		///Геннодинамика-патология клапанов
		///</summary>
		public BoolField PathologyOfValvesWithout
		{
			get
			{
				// The key here is PathologyOfValvesWithout, distinct from PathologyOfValves below.
				// Lookups go by the key string, not the caption, so the two never share a field.
				return (BoolField)this.Fields[aPathologyOfValvesWithout];
			}
		}
		///<summary>
		///Геннодинамика-патология клапанов
		///</summary>
		public BoolField PathologyOfValves
		{
			get
			{
				// This reads the PathologyOfValves key. Its caption matches the property above, so
				// the key string is the only thing that tells the two apart.
				return (BoolField)this.Fields[aPathologyOfValves];
			}
		}
		///<summary>
		///Ревматическое поражение сердца
		///</summary>
		public BoolField RheumaticHeart
		{
			get
			{
				return (BoolField)this.Fields[aRheumaticHeart];
			}
		}
		///<summary>
		///Врожденные пороки сердца
		///</summary>
		public BoolField CongenitalHeartDefects
		{
			get
			{
				return (BoolField)this.Fields[aCongenitalHeartDefects];
			}
		}
		///<summary>
		///Оперированные пороки сердца
		///</summary>
		public BoolField OperatedHeartDefects
		{
			get
			{
				// CongenitalHeartDefects and OperatedHeartDefects are independent flags, and this
				// class derives neither from the other.
				return (BoolField)this.Fields[aOperatedHeartDefects];
			}
		}
		///<summary>
		///Аритмия
		///</summary>
		public BoolField Arrhythmias
		{
			get
			{
				return (BoolField)this.Fields[aArrhythmias];
			}
		}
		///<summary>
		///Миокардит
		///</summary>
		public BoolField Myocarditis
		{
			get
			{
				return (BoolField)this.Fields[aMyocarditis];
			}
		}
		///<summary>
		///Кардиомиопатия
		///</summary>
		public BoolField Cardiomyopathy
		{
			get
			{
				return (BoolField)this.Fields[aCardiomyopathy];
			}
		}
		///<summary>
		///Артериаяльная гипертензия I ст
		///</summary>
		public BoolField ArterialHypertensionI
		{
			get
			{
				return (BoolField)this.Fields[aArterialHypertensionI];
			}
		}
		///<summary>
		///Артериаяльная гипертензия II ст
		///</summary>
		public BoolField ArterialHypertensionii
		{
			get
			{
				return (BoolField)this.Fields[aArterialHypertensionii];
			}
		}
		///<summary>
		///Артериаяльная гипертензия III ст
		///</summary>
		public BoolField ArterialHypertensionIii
		{
			get
			{
				return (BoolField)this.Fields[aArterialHypertensionIii];
			}
		}
		///<summary>
		///Варикозное рассшир. в-нижних конеч.
		///</summary>
		public BoolField VaricoseVeinsLegs
		{
			get
			{
				// VaricoseVeinsLegs and VaricoseVeinsGenital record the two sites separately, and
				// ChronicVenous is a third flag not derived from them.
				return (BoolField)this.Fields[aVaricoseVeinsLegs];
			}
		}
		///<summary>
		///Варикозное рассшир. в-генит.орган
		///</summary>
		public BoolField VaricoseVeinsGenital
		{
			get
			{
				return (BoolField)this.Fields[aVaricoseVeinsGenital];
			}
		}
		///<summary>
		///Хр.заболевание вен
		///</summary>
		public BoolField ChronicVenous
		{
			get
			{
				return (BoolField)this.Fields[aChronicVenous];
			}
		}
		///<summary>
		///Хр.сердечная недостаточность
		///</summary>
		public BoolField HeartFailure
		{
			get
			{
				return (BoolField)this.Fields[aHeartFailure];
			}
		}
		///<summary>
		///анкета
		///</summary>
		public AKUZ.Entities.OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa 
		{
			get
			{
				// Unlike the flag properties, this returns the linked questionnaire held in the
				// field's Value, not the field object.
				return (AKUZ.Entities.OBSTETRICS_RISKS_ANKETA)this.Fields[pObstetricsRisksAnketa].Value;
			}
			set
			{
				// Writes through the field object, since this class keeps no backing variable of
				// its own.
				this.Fields[pObstetricsRisksAnketa].Value = value;
			}
		}
		#endregion

		#region Получение экземпляра класса

		/// <summary>
		/// Метод, с помощью кототого получают и создают экземпляры класа
		/// </summary>
		/// <param name="isNew">признак того, что это новый обьект, аналогичен статическому методу AppEnvironment.AppBaseObject.GetInstance</param>
		/// <param name="apartment">ссылка на квартиру, в которой создается обьект</param>
		/// <returns></returns>
		public static AKUZ.Entities.EXTRAGENITAL_DISEASE_PT4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// isNew defaults to true, so GetInstance() with no arguments asks for a new object. A
			// null apartment goes to the static BaseObject.GetInstance, and otherwise the given
			// apartment supplies the object. The cast throws InvalidCastException if the result is
			// another type.
			if (apartment == null) return (AKUZ.Entities.EXTRAGENITAL_DISEASE_PT4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else return (AKUZ.Entities.EXTRAGENITAL_DISEASE_PT4)apartment.GetInstance(_Entity, isNew); 
		}

		/// <summary>
		/// Метод, с помощью кототого получают и создают экземпляры класа
		/// </summary>
		/// <param name="primaryKey">первичный ключ обьекта</param>
		/// <param name="apartment">ссылка на квартиру, в которой создается обьект</param>
		/// <returns></returns>
		public static AKUZ.Entities.EXTRAGENITAL_DISEASE_PT4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			// GetInstance(true) binds to the bool overload above. GetInstance(null) binds here
			// because null cannot convert to bool. A bool key must be cast to object to reach this
			// overload.
			if (apartment == null) return (AKUZ.Entities.EXTRAGENITAL_DISEASE_PT4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else return (AKUZ.Entities.EXTRAGENITAL_DISEASE_PT4)apartment.GetInstance(_Entity, primaryKey); 
		}



		#endregion
	}
}
