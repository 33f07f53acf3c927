using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;


namespace AKUZ.Entities
{
	/// <summary>
	/// Сведения об иногороднем пациенте по элементу счета-реестра
	/// </summary>
	[Serializable]
    public class REGISTER_ITEM_INO : AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Код субьекта РФ
		/// </summary>
		public const string aC_OKATO2 = "C_OKATO2";

		/// <summary>
		/// Территория страхования
		/// </summary>
		public const string aOKATO_OMS = "OKATO_OMS";

		/// <summary>
		/// Дата начала действия документа
		/// </summary>
		public const string aDATE_N = "DATE_N";

		/// <summary>
		/// Дата окончания действия документа
		/// </summary>
		public const string aDATE_E = "DATE_E";

		/// <summary>
		/// Регистрационный номер юридического лица
		/// </summary>
		public const string aQ_OGRN = "Q_OGRN";

		/// <summary>
		/// Код страны
		/// </summary>
		public const string aC_OKSM = "C_OKSM";

		/// <summary>
		/// Тип документа
		/// </summary>
		public const string aC_DOC = "C_DOC";

		/// <summary>
		/// Серия документа
		/// </summary>
		public const string aS_DOC = "S_DOC";

		/// <summary>
		/// Номер документа
		/// </summary>
		public const string aN_DOC = "N_DOC";

		/// <summary>
		/// Фамилия Имя Отчество
		/// </summary>
		public const string aR_NAME = "R_NAME";

		/// <summary>
		/// Код
		/// </summary>
		public const string aQ_NP = "Q_NP";

		/// <summary>
		/// Населенный пункт
		/// </summary>
		public const string aNP_NAME = "NP_NAME";

		/// <summary>
		/// Код
		/// </summary>
		public const string aQ_UL = "Q_UL";

		/// <summary>
		/// Улица
		/// </summary>
		public const string aUL_NAME = "UL_NAME";

		/// <summary>
		/// № дома
		/// </summary>
		public const string aDOM = "DOM";

		/// <summary>
		/// корп.
		/// </summary>
		public const string aKOR = "KOR";

		/// <summary>
		/// № кварт.
		/// </summary>
		public const string aKV = "KV";

		/// <summary>
		/// Тип учреждения, оказывающего медицинские услуги
		/// </summary>
		public const string aPLACE_W = "PLACE_W";

		/// <summary>
		/// Код типа мед.помощи
		/// </summary>
		public const string aPRMP = "PRMP";

		/// <summary>
		/// Код профиля по номенклатуре ОМС
		/// </summary>
		public const string aPRVS = "PRVS";

		/// <summary>
		/// Заключительный диагноз
		/// </summary>
		public const string aDS_S = "DS_S";

		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public const string aRegisterItemInoID = "RegisterItemInoID";



		/// <summary>
		/// Name of the STAT_P choice attribute; its allowed codes are the constants in _STAT_P.
		/// </summary>
		public const string chSTAT_P = "STAT_P";

		/// <summary>
		/// Name of the STAT_Z choice attribute; its allowed codes are the constants in _STAT_Z.
		/// </summary>
		public const string chSTAT_Z = "STAT_Z";

		/// <summary>
		/// Результат обращения
		/// </summary>
		public const string chRSLT = "RSLT";


		/// <summary>
		/// Элемент счета-реестра
		/// </summary>
		public const string pRegisterItemV2 = "RegisterItemV2";
		#endregion

		#region Constructors and Destructor

		/// <summary>
		/// Конструктор сущности
		/// </summary>
		public REGISTER_ITEM_INO() : base (_Entity) {}

		#endregion

		#region Inheriteds
		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "K_INO";

		/// <summary>
		/// Имя
		/// </summary>
		public new const string _Entity = "AKUZ.REGISTER_ITEM_INO";

		#endregion

		#region Constructors
		/// <summary>
		/// Constructor taking only a data name; the parameterless KernelGetObject uses it to make
		/// an object not bound to an apartment.
		/// </summary>
		protected REGISTER_ITEM_INO(string DataName) : base(DataName) {}
		/// <summary>
		/// Binds the new object to a description, an apartment and a primary key value;
		/// KernelGetObject uses it with those three arguments.
		/// </summary>
		protected REGISTER_ITEM_INO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Passes the SerializationInfo to the base so a serialized record for a patient insured in
		/// another region can be rebuilt.
		/// </summary>
		protected REGISTER_ITEM_INO(SerializationInfo info, StreamingContext context) : base(info, context) {} 
		#endregion

		#region Overrided methods

		/// <summary>
		/// Returns a REGISTER_ITEM_INO bound to the given description, apartment and key, so
		/// objects made through this hook keep this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REGISTER_ITEM_INO(od, apartment, pkValue);
		}

		/// <summary>
		/// Makes a new REGISTER_ITEM_INO with the same data name, without an apartment or key.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REGISTER_ITEM_INO(this.DataName);
		}

		#endregion


		#region Properties

		/// <summary>
		/// Код субьекта РФ
		/// </summary>
		public StringField C_OKATO2 { get { return (StringField) Fields[aC_OKATO2]; } }

		/// <summary>
		/// Территория страхования
		/// </summary>
		public StringField OKATO_OMS { get { return (StringField) Fields[aOKATO_OMS]; } }

		/// <summary>
		/// Дата начала действия документа
		/// </summary>
		public DateTimeField DATE_N { get { return (DateTimeField) Fields[aDATE_N]; } }

		/// <summary>
		/// Дата окончания действия документа
		/// </summary>
		public DateTimeField DATE_E { get { return (DateTimeField) Fields[aDATE_E]; } }

		/// <summary>
		/// Регистрационный номер юридического лица
		/// </summary>
		public StringField Q_OGRN { get { return (StringField) Fields[aQ_OGRN]; } }

		/// <summary>
		/// Код страны
		/// </summary>
		public StringField C_OKSM { get { return (StringField) Fields[aC_OKSM]; } }

		/// <summary>
		/// Тип документа
		/// </summary>
		public IntField C_DOC { get { return (IntField) Fields[aC_DOC]; } }

		/// <summary>
		/// Серия документа
		/// </summary>
		public StringField S_DOC { get { return (StringField) Fields[aS_DOC]; } }

		/// <summary>
		/// Номер документа
		/// </summary>
		public StringField N_DOC { get { return (StringField) Fields[aN_DOC]; } }

		/// <summary>
		/// Фамилия Имя Отчество
		/// </summary>
		public StringField R_NAME { get { return (StringField) Fields[aR_NAME]; } }

		/// <summary>
		/// Код
		/// </summary>
		public IntField Q_NP { get { return (IntField) Fields[aQ_NP]; } }

		/// <summary>
		/// Населенный пункт
		/// </summary>
		public StringField NP_NAME { get { return (StringField) Fields[aNP_NAME]; } }

		/// <summary>
		/// Код
		/// </summary>
		public IntField Q_UL { get { return (IntField) Fields[aQ_UL]; } }

		/// <summary>
		/// Улица
		/// </summary>
		public StringField UL_NAME { get { return (StringField) Fields[aUL_NAME]; } }

		/// <summary>
		/// № дома
		/// </summary>
		public StringField DOM { get { return (StringField) Fields[aDOM]; } }

		/// <summary>
		/// корп.
		/// </summary>
		public StringField KOR { get { return (StringField) Fields[aKOR]; } }

		/// <summary>
		/// № кварт.
		/// </summary>
		public StringField KV { get { return (StringField) Fields[aKV]; } }

		/// <summary>
		/// Тип учреждения, оказывающего медицинские услуги
		/// </summary>
		public StringField PLACE_W { get { return (StringField) Fields[aPLACE_W]; } }

		/// <summary>
		/// Код типа мед.помощи
		/// </summary>
		public IntField PRMP { get { return (IntField) Fields[aPRMP]; } }

		/// <summary>
		/// Код профиля по номенклатуре ОМС
		/// </summary>
		public StringField PRVS { get { return (StringField) Fields[aPRVS]; } }

		/// <summary>
		/// Заключительный диагноз
		/// </summary>
		public StringField DS_S { get { return (StringField) Fields[aDS_S]; } }

		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public GuidField RegisterItemInoID { get { return (GuidField) Fields[aRegisterItemInoID]; } }



		/// <summary>
		/// Choice field whose codes are listed in _STAT_P. This is the only code set here that
		/// starts at 0, so it runs 0 to 5.
		/// </summary>
		public ChoiceField STAT_P { get { return (ChoiceField) Fields[chSTAT_P]; } }

		/// <summary>
		/// Choice field whose codes are listed in _STAT_Z, from 1 to 8.
		/// </summary>
		public ChoiceField STAT_Z { get { return (ChoiceField) Fields[chSTAT_Z]; } }

		/// <summary>
		/// Результат обращения
		/// </summary>
		public ChoiceField RSLT { get { return (ChoiceField) Fields[chRSLT]; } }


		/// <summary>
		/// Элемент счета-реестра
		/// </summary>
		public REGISTER_ITEM_V2 RegisterItemV2
		{
			// Points at a REGISTER_ITEM_V2, not a REGISTER_ITEM. The getter casts to that type and
			// throws InvalidCastException on any other object, while null comes back as null.
			get { return (REGISTER_ITEM_V2) Fields[pRegisterItemV2].Value; }
			set { Fields[pRegisterItemV2].Value = value; }
		}

		#endregion

		#region Static functions

		/// <summary>
		/// Получает экземпляр класса _Entity без привязки к апартаменту (неизменяемый) или с генерацией primary key (изменяемый) и привязкой к апартаменту
		/// </summary>
		/// <param name="isNew">Возвращаемый экземпляр - новый ли объект?</param>
		/// <param name="apartment">Апартамент в котором получить и зарегистрировать данный объект</param>
		/// <returns></returns>
        public static REGISTER_ITEM_INO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the object comes from BaseObject. Otherwise the apartment creates
            // it and registers it. isNew picks between a new object and one that cannot be
            // changed.
            if (apartment == null)
                return (REGISTER_ITEM_INO)BaseObject.GetInstance(_Entity, isNew);
            else
                return (REGISTER_ITEM_INO)apartment.GetInstance(_Entity, isNew);
        }

		/// <summary>
		/// Получает экземпляр класса _Entity (неизменяемый) с привязкой к апартаменту
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа ссылочного объекта</param>
		/// <param name="apartment">Апартамент в котором получить и зарегистрировать данный объект</param>
		public static REGISTER_ITEM_INO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key with the same apartment rule. The result is the object that
			// cannot be changed, described in the summary above.
			if (apartment==null)
				return (REGISTER_ITEM_INO) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REGISTER_ITEM_INO) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Public static members
		/// <summary>
		/// Код субьекта РФ
		/// </summary>
		public static readonly StepString siaC_OKATO2 = new StepString(aC_OKATO2);
		/// <summary>
		/// Территория страхования
		/// </summary>
		public static readonly StepString siaOKATO_OMS = new StepString(aOKATO_OMS);
		/// <summary>
		/// Дата начала действия документа
		/// </summary>
		public static readonly StepString siaDATE_N = new StepString(aDATE_N);
		/// <summary>
		/// Дата окончания действия документа
		/// </summary>
		public static readonly StepString siaDATE_E = new StepString(aDATE_E);
		/// <summary>
		/// Регистрационный номер юридического лица
		/// </summary>
		public static readonly StepString siaQ_OGRN = new StepString(aQ_OGRN);
		/// <summary>
		/// Код страны
		/// </summary>
		public static readonly StepString siaC_OKSM = new StepString(aC_OKSM);
		/// <summary>
		/// Тип документа
		/// </summary>
		public static readonly StepString siaC_DOC = new StepString(aC_DOC);
		/// <summary>
		/// Серия документа
		/// </summary>
		public static readonly StepString siaS_DOC = new StepString(aS_DOC);
		/// <summary>
		/// Номер документа
		/// </summary>
		public static readonly StepString siaN_DOC = new StepString(aN_DOC);
		/// <summary>
		/// Фамилия Имя Отчество
		/// </summary>
		public static readonly StepString siaR_NAME = new StepString(aR_NAME);
		/// <summary>
		/// Код
		/// </summary>
		public static readonly StepString siaQ_NP = new StepString(aQ_NP);
		/// <summary>
		/// Населенный пункт
		/// </summary>
		public static readonly StepString siaNP_NAME = new StepString(aNP_NAME);
		/// <summary>
		/// Код
		/// </summary>
		public static readonly StepString siaQ_UL = new StepString(aQ_UL);
		/// <summary>
		/// Улица
		/// </summary>
		public static readonly StepString siaUL_NAME = new StepString(aUL_NAME);
		/// <summary>
		/// № дома
		/// </summary>
		public static readonly StepString siaDOM = new StepString(aDOM);
		/// <summary>
		/// корп.
		/// </summary>
		public static readonly StepString siaKOR = new StepString(aKOR);
		/// <summary>
		/// № кварт.
		/// </summary>
		public static readonly StepString siaKV = new StepString(aKV);
		/// <summary>
		/// Тип учреждения, оказывающего медицинские услуги
		/// </summary>
		public static readonly StepString siaPLACE_W = new StepString(aPLACE_W);
		/// <summary>
		/// Код типа мед.помощи
		/// </summary>
		public static readonly StepString siaPRMP = new StepString(aPRMP);
		/// <summary>
		/// Код профиля по номенклатуре ОМС
		/// </summary>
		public static readonly StepString siaPRVS = new StepString(aPRVS);
		/// <summary>
		/// Заключительный диагноз
		/// </summary>
		public static readonly StepString siaDS_S = new StepString(aDS_S);
		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public static readonly StepString siaRegisterItemInoID = new StepString(aRegisterItemInoID);
		/// <summary>
		/// Step strings for the choice attributes use the sich prefix, unlike the sia prefix used
		/// for plain attributes.
		/// </summary>
		public static readonly StepString sichSTAT_P = new StepString(chSTAT_P);
		/// <summary>
		/// Same prefix rule as STAT_P; its values are the codes in _STAT_Z.
		/// </summary>
		public static readonly StepString sichSTAT_Z = new StepString(chSTAT_Z);
		/// <summary>
		/// Результат обращения
		/// </summary>
		public static readonly StepString sichRSLT = new StepString(chRSLT);
		/// <summary>
		/// Элемент счета-реестра
		/// </summary>
		public static readonly StepString sipRegisterItemV2 = new StepString(pRegisterItemV2);
		#endregion

		#region Public enums
		/// <summary>
		/// Класс для константных значений атрибута RSLT
		/// </summary>
		public static class _RSLT
		{		
			/// <summary>
			/// Прекращение с выздоровлением
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Прекращение с улучшением
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Без перемен
			/// </summary>
			public const int _3 = 3;
			/// <summary>
			/// Прекращение с ухудшением
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// Codes 5 to 7 have no description here. They carry on the sequence after 4 with no
			/// gaps, so RSLT takes values 1 to 7.
			/// </summary>
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
		}
		
		/// <summary>
		/// Класс для константных значений атрибута STAT_P
		/// </summary>
		public static class _STAT_P
		{		
			/// <summary>
			/// 0 is a listed code for STAT_P, so a zero value cannot be read as "not set" for this
			/// attribute.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		
		/// <summary>
		/// Класс для константных значений атрибута STAT_Z
		/// </summary>
		public static class _STAT_Z
		{		
			/// <summary>
			/// Eight codes, 1 to 8, with no gaps. 0 is not among them, unlike in STAT_P.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
		}
		#endregion
	}
}
