using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Порезультатам обьекта Экстрагенотальные заболев. 3 2
	/// </summary>
	[Serializable]public class EXTRAGENITAL_DISEASE_PT3 : AKUZDataObject 
	{
		#region Константы с именами полей объекта
		///<summary>
		///Имя поля "ИД"
		///</summary>
		public const string aExtragenitalDiseasePt3ID = "ExtragenitalDiseasePt3ID";
		///<summary>
		///Имя поля "Компенсированная патология"
		///</summary>
		public const string aCompensatedRespiratoryPathology = "CompensatedRespiratoryPathology";
		///<summary>
		///Имя поля "Патология дыхательной системы"
		///</summary>
		public const string aRespiratoryPathology = "RespiratoryPathology";
		///<summary>
		///Имя поля "Бронхиальная астма"
		///</summary>
		public const string aBronchialAsthma = "BronchialAsthma";
		///<summary>
		///Имя поля "Травма, контузия"
		///</summary>
		public const string aEyeInjury = "EyeInjury";
		///<summary>
		///Имя поля "Миопия 1 ст"
		///</summary>
		public const string aMyopiaI = "MyopiaI";
		///<summary>
		///Имя поля "Миопия 2 ст"
		///</summary>
		public const string aMyopiaIi = "MyopiaIi";
		///<summary>
		///Имя поля "Миопия 3 ст"
		///</summary>
		public const string aMyopiaIii = "MyopiaIii";
		///<summary>
		///Имя поля "Изменения на глазном дне"
		///</summary>
		public const string aChangesInEyes = "ChangesInEyes";
		///<summary>
		///Имя поля "Отслойка сетчатки в анамнезе"
		///</summary>
		public const string aHistoryOfDetachment = "HistoryOfDetachment";
		///<summary>
		///Имя поля "Глаукома"
		///</summary>
		public const string aGlauck = "Glauck";
		///<summary>
		///Имя поля "слепота (снижение остроты зрения ниже 0,1)"
		///</summary>
		public const string aBlindness = "Blindness";
		///<summary>
		///Имя поля "Катаракта"
		///</summary>
		public const string aCataract = "Cataract";
		///<summary>
		///Имя поля "Урологическое заболевание"
		///</summary>
		public const string aUrolithiasisDisease = "UrolithiasisDisease";
		///<summary>
		///Имя поля "Трансплантация почки"
		///</summary>
		public const string aKidneyTransplant = "KidneyTransplant";
		///<summary>
		///Имя поля "Мочевыводящие пути"
		///</summary>
		public const string aUrinaryTract = "UrinaryTract";
		///<summary>
		///Имя поля "Заболевание почек"
		///</summary>
		public const string aKidneyDisease = "KidneyDisease";
		///<summary>
		///Имя поля "Аномалии мочевыделительной системы"
		///</summary>
		public const string aAnomaliesInUrinaryTract = "AnomaliesInUrinaryTract";
		///<summary>
		///Имя поля "Нефрэктомия в анамнезе"
		///</summary>
		public const string aHistoryOfNephrectomy = "HistoryOfNephrectomy";
		///<summary>
		///Имя поля "Единственная почка"
		///</summary>
		public const string aSingleKidney = "SingleKidney";
		///<summary>
		///Имя поля "Гломерулонефрит, цистит"
		///</summary>
		public const string aGlomerulonephritis = "Glomerulonephritis";
		///<summary>
		///Имя поля "Стеноз нефростомы"
		///</summary>
		public const string aStenosisNephrostomy = "StenosisNephrostomy";
		///<summary>
		///Имя поля "анкета"
		///</summary>
		public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";
		///<summary>
		///Наименование обьекта
		///</summary>
		public const string ObjectDescription = "Экстрагенитальные заболевания (3 часть)";
		///<summary>
		///Пользовательское имя обьекта
		///</summary>
		public const string _Entity = "AKUZ.EXTRAGENITAL_DISEASE_PT3";

		#endregion

		#region Выражения для шагов поиска
		///<summary>
		///ИД
		///</summary>
		public static readonly StepString siaExtragenitalDiseasePt3ID = new StepString(aExtragenitalDiseasePt3ID);
		///<summary>
		///Компенсированная патология
		///</summary>
		public static readonly StepString siaCompensatedRespiratoryPathology = new StepString(aCompensatedRespiratoryPathology);
		///<summary>
		///Патология дыхательной системы
		///</summary>
		public static readonly StepString siaRespiratoryPathology = new StepString(aRespiratoryPathology);
		///<summary>
		///Бронхиальная астма
		///</summary>
		public static readonly StepString siaBronchialAsthma = new StepString(aBronchialAsthma);
		///<summary>
		///Травма, контузия
		///</summary>
		public static readonly StepString siaEyeInjury = new StepString(aEyeInjury);
		///<summary>
		///Миопия 1 ст
		///</summary>
		public static readonly StepString siaMyopiaI = new StepString(aMyopiaI);
		///<summary>
		///Миопия 2 ст
		///</summary>
		public static readonly StepString siaMyopiaIi = new StepString(aMyopiaIi);
		///<summary>
		///Миопия 3 ст
		///</summary>
		public static readonly StepString siaMyopiaIii = new StepString(aMyopiaIii);
		///<summary>
		///Изменения на глазном дне
		///</summary>
		public static readonly StepString siaChangesInEyes = new StepString(aChangesInEyes);
		///<summary>
		///Отслойка сетчатки в анамнезе
		///</summary>
		public static readonly StepString siaHistoryOfDetachment = new StepString(aHistoryOfDetachment);
		///<summary>
		///Глаукома
		///</summary>
		public static readonly StepString siaGlauck = new StepString(aGlauck);
		///<summary>
		///слепота (снижение остроты зрения ниже 0,1)
		///</summary>
		public static readonly StepString siaBlindness = new StepString(aBlindness);
		///<summary>
		///Катаракта
		///</summary>
		public static readonly StepString siaCataract = new StepString(aCataract);
		///<summary>
		///Урологическое заболевание
		///</summary>
		public static readonly StepString siaUrolithiasisDisease = new StepString(aUrolithiasisDisease);
		///<summary>
		///Трансплантация почки
		///</summary>
		public static readonly StepString siaKidneyTransplant = new StepString(aKidneyTransplant);
		///<summary>
		///Мочевыводящие пути
		///</summary>
		public static readonly StepString siaUrinaryTract = new StepString(aUrinaryTract);
		///<summary>
		///Заболевание почек
		///</summary>
		public static readonly StepString siaKidneyDisease = new StepString(aKidneyDisease);
		///<summary>
		///Аномалии мочевыделительной системы
		///</summary>
		public static readonly StepString siaAnomaliesInUrinaryTract = new StepString(aAnomaliesInUrinaryTract);
		///<summary>
		///Нефрэктомия в анамнезе
		///</summary>
		public static readonly StepString siaHistoryOfNephrectomy = new StepString(aHistoryOfNephrectomy);
		///<summary>
		///Единственная почка
		///</summary>
		public static readonly StepString siaSingleKidney = new StepString(aSingleKidney);
		///<summary>
		///Гломерулонефрит, цистит
		///</summary>
		public static readonly StepString siaGlomerulonephritis = new StepString(aGlomerulonephritis);
		///<summary>
		///Стеноз нефростомы
		///</summary>
		public static readonly StepString siaStenosisNephrostomy = new StepString(aStenosisNephrostomy);
		///<summary>
		///анкета
		///</summary>
		public static readonly StepString sipObstetricsRisksAnketa = new StepString(pObstetricsRisksAnketa);
		#endregion

		#region Конструкторы
		/// <summary>
		/// конструктор класса.
		/// </summary>
		public EXTRAGENITAL_DISEASE_PT3() : base(_Entity) {}
		/// <summary>
		/// конструктор класса, по умолчанию является защищенным.
		/// </summary>
		protected EXTRAGENITAL_DISEASE_PT3(string DataName) : base(DataName) {}
		/// <summary>
		/// конструктор класса, по умолчанию является защищенным.
		/// </summary>
		protected EXTRAGENITAL_DISEASE_PT3(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// конструктор класса, по умолчанию является защищенным.
		/// </summary>
		protected EXTRAGENITAL_DISEASE_PT3(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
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
			// method would load as EXTRAGENITAL_DISEASE_PT3, not as itself.
			return new AKUZ.Entities.EXTRAGENITAL_DISEASE_PT3(od, apartment, pkValue);
		}
		/// <summary>
		/// Метод вызывается при создании нового обьекта, крайне не рекомендуется вызывать его самостоятельно!!!
		/// </summary>
		/// <returns></returns>
		override protected PriteTra.Common.BaseObject KernelGetObject()
		{
			// Uses the inherited DataName rather than _Entity, so the name comes from this
			// instance and is not fixed to this class.
			return new AKUZ.Entities.EXTRAGENITAL_DISEASE_PT3(DataName);
		}
		#endregion

		#region Поля
		///<summary>
		///ИД
		///</summary>
		public PriteTra.Common.Fields.GuidField ExtragenitalDiseasePt3ID
		{
			get
			{
				// The lookup key is the text of aExtragenitalDiseasePt3ID. The cast throws
				// InvalidCastException if the field under that key is not a GuidField. It returns
				// the field object, so callers read or set the value through it.
				return (PriteTra.Common.Fields.GuidField)this.Fields[aExtragenitalDiseasePt3ID];
			}
		}
		///<summary>
		///Компенсированная патология
		///</summary>
		public BoolField CompensatedRespiratoryPathology
		{
			get
			{
				// Each flag property returns the BoolField itself, not a bool. Changing a
				// constant's text changes which field is looked up, and the matching sia search
				// step is built from that same constant.
				return (BoolField)this.Fields[aCompensatedRespiratoryPathology];
			}
		}
		///<summary>
		///Патология дыхательной системы
		///</summary>
		public BoolField RespiratoryPathology
		{
			get
			{
				return (BoolField)this.Fields[aRespiratoryPathology];
			}
		}
		///<summary>
		///Бронхиальная астма
		///</summary>
		public BoolField BronchialAsthma
		{
			get
			{
				return (BoolField)this.Fields[aBronchialAsthma];
			}
		}
		///<summary>
		///Травма, контузия
		///</summary>
		public BoolField EyeInjury
		{
			get
			{
				return (BoolField)this.Fields[aEyeInjury];
			}
		}
		///<summary>
		///Миопия 1 ст
		///</summary>
		public BoolField MyopiaI
		{
			get
			{
				// MyopiaI, MyopiaIi and MyopiaIii are separate flags for grades 1 to 3. Nothing in
				// this class keeps them exclusive.
				return (BoolField)this.Fields[aMyopiaI];
			}
		}
		///<summary>
		///Миопия 2 ст
		///</summary>
		public BoolField MyopiaIi
		{
			get
			{
				return (BoolField)this.Fields[aMyopiaIi];
			}
		}
		///<summary>
		///Миопия 3 ст
		///</summary>
		public BoolField MyopiaIii
		{
			get
			{
				return (BoolField)this.Fields[aMyopiaIii];
			}
		}
		///<summary>
		///Изменения на глазном дне
		///</summary>
		public BoolField ChangesInEyes
		{
			get
			{
				return (BoolField)this.Fields[aChangesInEyes];
			}
		}
		///<summary>
		///Отслойка сетчатки в анамнезе
		///</summary>
		public BoolField HistoryOfDetachment
		{
			get
			{
				return (BoolField)this.Fields[aHistoryOfDetachment];
			}
		}
		///<summary>
		///Глаукома
		///</summary>
		public BoolField Glauck
		{
			get
			{
				return (BoolField)this.Fields[aGlauck];
			}
		}
		///<summary>
		///слепота (снижение остроты зрения ниже 0,1)
		///</summary>
		public BoolField Blindness
		{
			get
			{
				// This is a plain flag, and the acuity limit of 0.1 in its caption is not checked
				// here.
				return (BoolField)this.Fields[aBlindness];
			}
		}
		///<summary>
		///Катаракта
		///</summary>
		public BoolField Cataract
		{
			get
			{
				return (BoolField)this.Fields[aCataract];
			}
		}
		///<summary>
		///Урологическое заболевание
		///</summary>
		public BoolField UrolithiasisDisease
		{
			get
			{
				return (BoolField)this.Fields[aUrolithiasisDisease];
			}
		}
		///<summary>
		///Трансплантация почки
		///</summary>
		public BoolField KidneyTransplant
		{
			get
			{
				return (BoolField)this.Fields[aKidneyTransplant];
			}
		}
		///<summary>
		///Мочевыводящие пути
		///</summary>
		public BoolField UrinaryTract
		{
			get
			{
				return (BoolField)this.Fields[aUrinaryTract];
			}
		}
		///<summary>
		///Заболевание почек
		///</summary>
		public BoolField KidneyDisease
		{
			get
			{
				return (BoolField)this.Fields[aKidneyDisease];
			}
		}
		///<summary>
		///Аномалии мочевыделительной системы
		///</summary>
		public BoolField AnomaliesInUrinaryTract
		{
			get
			{
				return (BoolField)this.Fields[aAnomaliesInUrinaryTract];
			}
		}
		///<summary>
		///Нефрэктомия в анамнезе
		///</summary>
		public BoolField HistoryOfNephrectomy
		{
			get
			{
				// HistoryOfNephrectomy and SingleKidney are stored independently, and this class
				// derives neither from the other.
				return (BoolField)this.Fields[aHistoryOfNephrectomy];
			}
		}
		///<summary>
		///Единственная почка
		///</summary>
		public BoolField SingleKidney
		{
			get
			{
				return (BoolField)this.Fields[aSingleKidney];
			}
		}
		///<summary>
		///Гломерулонефрит, цистит
		///</summary>
		public BoolField Glomerulonephritis
		{
			get
			{
				return (BoolField)this.Fields[aGlomerulonephritis];
			}
		}
		///<summary>
		///Стеноз нефростомы
		///</summary>
		public BoolField StenosisNephrostomy
		{
			get
			{
				return (BoolField)this.Fields[aStenosisNephrostomy];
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
		public static AKUZ.Entities.EXTRAGENITAL_DISEASE_PT3 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// isNew defaults to true, so GetInstance() with no arguments asks for a new object. A
			// null apartment goes to the static BaseObject.GetInstance, and otherwise the given
			// apartment supplies the object. The cast throws InvalidCastException if the result is
			// another type.
			if (apartment == null) return (AKUZ.Entities.EXTRAGENITAL_DISEASE_PT3)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else return (AKUZ.Entities.EXTRAGENITAL_DISEASE_PT3)apartment.GetInstance(_Entity, isNew); 
		}

		/// <summary>
		/// Метод, с помощью кототого получают и создают экземпляры класа
		/// </summary>
		/// <param name="primaryKey">первичный ключ обьекта</param>
		/// <param name="apartment">ссылка на квартиру, в которой создается обьект</param>
		/// <returns></returns>
		public static AKUZ.Entities.EXTRAGENITAL_DISEASE_PT3 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			// GetInstance(true) binds to the bool overload above. GetInstance(null) binds here
			// because null cannot convert to bool. A bool key must be cast to object to reach this
			// overload.
			if (apartment == null) return (AKUZ.Entities.EXTRAGENITAL_DISEASE_PT3)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else return (AKUZ.Entities.EXTRAGENITAL_DISEASE_PT3)apartment.GetInstance(_Entity, primaryKey); 
		}



		#endregion
	}
}
