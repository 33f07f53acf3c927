namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    
    using PriteTra.Common;   
    using PriteTra.Common.Fields;   
    using PriteTra.Common.Collections;   
    using PriteTra.Description;   
    using VCLib.SDProcessing;   
    using PriteTra.Expression;   
    using EHR.Entities;
        


    using Expression = PriteTra.Expression;

    #region CDA_SVEDEN_SVY_AUTOPSY

    #region ESampleObjects

    #endregion

    /// <summary>
    /// Сведения о связанном документе - медицинском свидетельстве о смерти
    /// </summary>
    [Serializable]
    public class CDA_SVEDEN_SVY_AUTOPSY : AKUZDataObject
    {
        #region Описание полей
        /// <summary>
        /// Имя поля "CdaSvedenSvyAutopsyID"
        /// </summary>
        public const string 	aCdaSvedenSvyAutopsyID = "CdaSvedenSvyAutopsyID";
        /// <summary>
        /// Имя поля "UnikIdentDokumVnutriEkzemplSEM"
        /// </summary>
        public const string 	aUnikIdentDokumVnutriEkzemplSEM = "UnikIdentDokumVnutriEkzemplSEM";
        /// <summary>
        /// Имя поля "PrimechDokum"
        /// </summary>
        public const string 	aPrimechDokum = "PrimechDokum";
        /// <summary>
        /// Имя поля "DataFormirDokum"
        /// </summary>
        public const string 	aDataFormirDokum = "DataFormirDokum";
        /// <summary>
        /// Имя поля "SeriDokum"
        /// </summary>
        public const string 	aSeriDokum = "SeriDokum";
        /// <summary>
        /// Имя поля "NomerDokum"
        /// </summary>
        public const string 	aNomerDokum = "NomerDokum";
        /// <summary>
        /// Имя поля "NeposrPrichinSmDataNachalPatol"
        /// </summary>
        public const string 	aNeposrPrichinSmDataNachalPatol = "NeposrPrichinSmDataNachalPatol";
        /// <summary>
        /// Имя поля "NeposrPrichinSmVremyaNachalPat"
        /// </summary>
        public const string 	aNeposrPrichinSmVremyaNachalPat = "NeposrPrichinSmVremyaNachalPat";
        /// <summary>
        /// Имя поля "NeposrPrichinSmMkbCode"
        /// </summary>
        public const string 	aNeposrPrichinSmMkbCode = "NeposrPrichinSmMkbCode";
        /// <summary>
        /// Имя поля "NeposrPrichinSmMkbDesc"
        /// </summary>
        public const string 	aNeposrPrichinSmMkbDesc = "NeposrPrichinSmMkbDesc";
        /// <summary>
        /// Имя поля "PatolSostoKotorDataNachalPatol"
        /// </summary>
        public const string 	aPatolSostoKotorDataNachalPatol = "PatolSostoKotorDataNachalPatol";
        /// <summary>
        /// Имя поля "PatolSostoKotorVremyaNachalPat"
        /// </summary>
        public const string 	aPatolSostoKotorVremyaNachalPat = "PatolSostoKotorVremyaNachalPat";
        /// <summary>
        /// Имя поля "PatolSostoKotorMkbCode"
        /// </summary>
        public const string 	aPatolSostoKotorMkbCode = "PatolSostoKotorMkbCode";
        /// <summary>
        /// Имя поля "PatolSostoKotorMkbDesc"
        /// </summary>
        public const string 	aPatolSostoKotorMkbDesc = "PatolSostoKotorMkbDesc";
        /// <summary>
        /// Имя поля "PervonPrichinSmDataNachalPatol"
        /// </summary>
        public const string 	aPervonPrichinSmDataNachalPatol = "PervonPrichinSmDataNachalPatol";
        /// <summary>
        /// Имя поля "PervonPrichinSmVremyaNachalPat"
        /// </summary>
        public const string 	aPervonPrichinSmVremyaNachalPat = "PervonPrichinSmVremyaNachalPat";
        /// <summary>
        /// Имя поля "PervonPrichinSmMkbCode"
        /// </summary>
        public const string 	aPervonPrichinSmMkbCode = "PervonPrichinSmMkbCode";
        /// <summary>
        /// Имя поля "PervonPrichinSmMkbDesc"
        /// </summary>
        public const string 	aPervonPrichinSmMkbDesc = "PervonPrichinSmMkbDesc";
        /// <summary>
        /// Имя поля "VneshnyaPrichinDataNachalPatol"
        /// </summary>
        public const string 	aVneshnyaPrichinDataNachalPatol = "VneshnyaPrichinDataNachalPatol";
        /// <summary>
        /// Имя поля "VneshnyaPrichinVremyaNachalPat"
        /// </summary>
        public const string 	aVneshnyaPrichinVremyaNachalPat = "VneshnyaPrichinVremyaNachalPat";
        /// <summary>
        /// Имя поля "VneshnyaPrichinMkbCode"
        /// </summary>
        public const string 	aVneshnyaPrichinMkbCode = "VneshnyaPrichinMkbCode";
        /// <summary>
        /// Имя поля "VneshnyaPrichinMkbDesc"
        /// </summary>
        public const string 	aVneshnyaPrichinMkbDesc = "VneshnyaPrichinMkbDesc";
        /// <summary>
        /// Имя поля "UnikIdentDokumMIS"
        /// </summary>
        public const string 	aUnikIdentDokumMIS = "UnikIdentDokumMIS";
        /// <summary>
        /// Имя поля "UnikIdentDokumREMD"
        /// </summary>
        public const string 	aUnikIdentDokumREMD = "UnikIdentDokumREMD";
        /// <summary>
        /// Имя ссылки "VidDokum"
        /// </summary>
        public const string 	pVidDokum = "VidDokum";
        /// <summary>
        /// Имя ссылки "VidSvidetSmerti"
        /// </summary>
        public const string 	pVidSvidetSmerti = "VidSvidetSmerti";
        /// <summary>
        /// Имя ссылки "FormaDokum"
        /// </summary>
        public const string 	pFormaDokum = "FormaDokum";
        /// <summary>
        /// Имя ссылки "CdaSectionLinkdocsAutopsy"
        /// </summary>
        public const string pCdaSectionLinkdocsAutopsy = "CdaSectionLinkdocsAutopsy";
        /// <summary>
        /// Имя дочернего элемента "CdaProchiVazAutopsy"
        /// </summary>
        public const string 	cCdaProchiVazAutopsy = "CdaProchiVazAutopsy";


        
        #endregion

        /// <summary>
        /// Описание объекта данных "Сведения о связанном документе - медицинском свидетельстве о смерти"
        /// </summary>
        public const string	ObjectDescription = "Сведения о связанном документе - медицинском свидетельстве о смерти";
        /// <summary>
        /// Описание объекта данных "CDA_SVEDEN_SVY_AUTOPSY"
        /// </summary>
        public const string	_Entity = "AKUZ.CDA_SVEDEN_SVY_AUTOPSY";
        
        #region Конструкторы

        /// <summary>
        /// При добавлении нового или создании существующего объекта данных
        /// </summary>
        public CDA_SVEDEN_SVY_AUTOPSY() : 
                base("AKUZ.CDA_SVEDEN_SVY_AUTOPSY")
        {
        }

        /// <summary>
        /// При использовании наследования
        /// </summary>
        /// <param name="DataName">Имя объекта описания</param>
        protected CDA_SVEDEN_SVY_AUTOPSY(string DataName) : base(DataName)
        {
        }
        
        /// <summary>
        /// При создании объекта на сервере
        /// </summary>
        protected CDA_SVEDEN_SVY_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Служебный конструктор для сериализации
        /// </summary>
        protected CDA_SVEDEN_SVY_AUTOPSY(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        #endregion
        #region Фабрики
        #pragma warning disable 693
        /// <summary>
        /// Метод создания объекта на сервере
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
        	// Returns this concrete class, so objects the base layer builds from a description
        	// have the typed properties below. A derived class must override this as well, or it
        	// receives instances of this class.
        	return new CDA_SVEDEN_SVY_AUTOPSY(od, apartment, pkValue);
        }
        /// <summary>
        /// Метод для наследования создания объектов других типов
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // DataName is passed on instead of the fixed _Entity name. An instance created this
            // way therefore keeps the description name of the current object, including a name
            // given to a derived class.
            return new CDA_SVEDEN_SVY_AUTOPSY(this.DataName);
        }
        #pragma warning restore 693
        #endregion
        
        #region Поля

	    #region Уникальный идентификатор записи
        /// <summary>
        /// Уникальный идентификатор записи
        /// Индикатор первичного ключа = true
        /// </summary>
        public GuidField CdaSvedenSvyAutopsyID
        {
            get
            {
                // The cast assumes the field registered under this name is a GuidField. If the
                // description registers it with another type, the getter throws
                // InvalidCastException. The name constant and the description must stay in step,
                // and the same holds for every typed getter below.
                return (GuidField) base.Fields[aCdaSvedenSvyAutopsyID];
            }
        }
	    #endregion

	    #region Уникальный идентификатор внутреннего экземпляра СЭМД
        /// <summary>
        /// Уникальный идентификатор внутреннего экземпляра СЭМД
        /// 
        /// </summary>
        public StringField UnikIdentDokumVnutriEkzemplSEM
        {
            get
            {
                // This identifier is a plain string. No format or uniqueness rule is applied in
                // this class.
                return (StringField) base.Fields[aUnikIdentDokumVnutriEkzemplSEM];
            }
        }
	    #endregion

	    #region Примечание к документу (медицинскому свидетельству о смерти)
        /// <summary>
        /// Примечание к документу (медицинскому свидетельству о смерти)
        /// 
        /// </summary>
        public StringField PrimechDokum
        {
            get
            {
                return (StringField) base.Fields[aPrimechDokum];
            }
        }
	    #endregion

	    #region Дата создания документа
        /// <summary>
        /// Дата создания документа
        /// 
        /// </summary>
        public DateTimeField DataFormirDokum
        {
            get
            {
                // The document date is held as a DateTimeField, while series and number are plain
                // strings. No format or range rule for any of them is applied in this class.
                return (DateTimeField) base.Fields[aDataFormirDokum];
            }
        }
	    #endregion

	    #region Серия документа
        /// <summary>
        /// Серия документа
        /// 
        /// </summary>
        public StringField SeriDokum
        {
            get
            {
                return (StringField) base.Fields[aSeriDokum];
            }
        }
	    #endregion

	    #region Номер документа
        /// <summary>
        /// Номер документа
        /// 
        /// </summary>
        public StringField NomerDokum
        {
            get
            {
                return (StringField) base.Fields[aNomerDokum];
            }
        }
	    #endregion

	    #region Дата начала патологического состояния, возникшего вследствие внешней причины или заболевания
        /// <summary>
        /// Дата начала патологического состояния, возникшего вследствие внешней причины или заболевания
        /// 
        /// </summary>
        public DateTimeField NeposrPrichinSmDataNachalPatol
        {
            get
            {
                return (DateTimeField) base.Fields[aNeposrPrichinSmDataNachalPatol];
            }
        }
	    #endregion

	    #region Время начала патологического состояния, возникшего вследствие внешней причины или заболевания
        /// <summary>
        /// Время начала патологического состояния, возникшего вследствие внешней причины или заболевания
        /// 
        /// </summary>
        public DateTimeField NeposrPrichinSmVremyaNachalPat
        {
            get
            {
                // The time of onset is a DateTimeField of its own, separate from the date field
                // above. The two are stored, set and read independently, and nothing in this class
                // keeps them consistent. The same split applies to each of the other three cause
                // groups.
                return (DateTimeField) base.Fields[aNeposrPrichinSmVremyaNachalPat];
            }
        }
	    #endregion

	    #region Код МКБ для кодирования непосредственной причины смерти
        /// <summary>
        /// Код МКБ для кодирования непосредственной причины смерти
        /// 
        /// </summary>
        public StringField NeposrPrichinSmMkbCode
        {
            get
            {
                // The code and its diagnosis text are independent strings. Nothing in this class
                // checks that they agree, or that one is present when the other is. The same holds
                // for the code and text pairs of the other three cause groups.
                return (StringField) base.Fields[aNeposrPrichinSmMkbCode];
            }
        }
	    #endregion

	    #region Текст диагноза непосредственной причины смерти
        /// <summary>
        /// Текст диагноза непосредственной причины смерти
        /// 
        /// </summary>
        public StringField NeposrPrichinSmMkbDesc
        {
            get
            {
                return (StringField) base.Fields[aNeposrPrichinSmMkbDesc];
            }
        }
	    #endregion

	    #region Дата начала патологического состояния, которое привело к смерти
        /// <summary>
        /// Дата начала патологического состояния, которое привело к смерти
        /// 
        /// </summary>
        public DateTimeField PatolSostoKotorDataNachalPatol
        {
            get
            {
                return (DateTimeField) base.Fields[aPatolSostoKotorDataNachalPatol];
            }
        }
	    #endregion

	    #region Время начала патологического состояния, которое привело к смерти
        /// <summary>
        /// Время начала патологического состояния, которое привело к смерти
        /// 
        /// </summary>
        public DateTimeField PatolSostoKotorVremyaNachalPat
        {
            get
            {
                return (DateTimeField) base.Fields[aPatolSostoKotorVremyaNachalPat];
            }
        }
	    #endregion

	    #region Код МКБ для кодирования патологического состояния, которое привело к смерти
        /// <summary>
        /// Код МКБ для кодирования патологического состояния, которое привело к смерти
        /// 
        /// </summary>
        public StringField PatolSostoKotorMkbCode
        {
            get
            {
                return (StringField) base.Fields[aPatolSostoKotorMkbCode];
            }
        }
	    #endregion

	    #region Текст диагноза патологического состояния, которое привело к смерти
        /// <summary>
        /// Текст диагноза патологического состояния, которое привело к смерти
        /// 
        /// </summary>
        public StringField PatolSostoKotorMkbDesc
        {
            get
            {
                return (StringField) base.Fields[aPatolSostoKotorMkbDesc];
            }
        }
	    #endregion

	    #region Дата начала патологического состояния, которое непосредственно привело к смерти
        /// <summary>
        /// Дата начала патологического состояния, которое непосредственно привело к смерти
        /// 
        /// </summary>
        public DateTimeField PervonPrichinSmDataNachalPatol
        {
            get
            {
                return (DateTimeField) base.Fields[aPervonPrichinSmDataNachalPatol];
            }
        }
	    #endregion

	    #region Время начала патологического состояния, которое непосредственно привело к смерти
        /// <summary>
        /// Время начала патологического состояния, которое непосредственно привело к смерти
        /// 
        /// </summary>
        public DateTimeField PervonPrichinSmVremyaNachalPat
        {
            get
            {
                return (DateTimeField) base.Fields[aPervonPrichinSmVremyaNachalPat];
            }
        }
	    #endregion

	    #region Код МКБ для кодирования патологического состояния, которое непосредственно привело к смерти
        /// <summary>
        /// Код МКБ для кодирования патологического состояния, которое непосредственно привело к смерти
        /// 
        /// </summary>
        public StringField PervonPrichinSmMkbCode
        {
            get
            {
                return (StringField) base.Fields[aPervonPrichinSmMkbCode];
            }
        }
	    #endregion

	    #region Текст диагноза патологического состояния, которое непосредственно привело к смерти
        /// <summary>
        /// Текст диагноза патологического состояния, которое непосредственно привело к смерти
        /// 
        /// </summary>
        public StringField PervonPrichinSmMkbDesc
        {
            get
            {
                return (StringField) base.Fields[aPervonPrichinSmMkbDesc];
            }
        }
	    #endregion

	    #region Дата начала патологического состояния,ведущего к смерти
        /// <summary>
        /// Дата начала патологического состояния, ведущего к смерти
        /// 
        /// </summary>
        public DateTimeField VneshnyaPrichinDataNachalPatol
        {
            get
            {
                return (DateTimeField) base.Fields[aVneshnyaPrichinDataNachalPatol];
            }
        }
	    #endregion

	    #region Время начала патологического состояния, ведущего к смерти
        /// <summary>
        /// Время начала патологического состояния, ведущего к смерти
        /// 
        /// </summary>
        public DateTimeField VneshnyaPrichinVremyaNachalPat
        {
            get
            {
                return (DateTimeField) base.Fields[aVneshnyaPrichinVremyaNachalPat];
            }
        }
	    #endregion

	    #region Код МКБ для кодирования патологического состояния, ведущего к смерти
        /// <summary>
        /// Код МКБ для кодирования патологического состояния, ведущего к смерти
        /// 
        /// </summary>
        public StringField VneshnyaPrichinMkbCode
        {
            get
            {
                return (StringField) base.Fields[aVneshnyaPrichinMkbCode];
            }
        }
	    #endregion

	    #region Текст диагноза патологического состояния, ведущего к смерти
        /// <summary>
        /// Текст диагноза патологического состояния, ведущего к смерти
        /// 
        /// </summary>
        public StringField VneshnyaPrichinMkbDesc
        {
            get
            {
                return (StringField) base.Fields[aVneshnyaPrichinMkbDesc];
            }
        }
	    #endregion

	    #region Уникальный идентификатор документа МИС
        /// <summary>
        /// Уникальный идентификатор документа МИС
        /// 
        /// </summary>
        public StringField UnikIdentDokumMIS
        {
            get
            {
                // This identifier and the one below are independent strings. No rule in this class
                // requires either to be set, or ties one to the other.
                return (StringField) base.Fields[aUnikIdentDokumMIS];
            }
        }
	    #endregion

	    #region Уникальный идентификатор документа РЭМД
        /// <summary>
        /// Уникальный идентификатор документа РЭМД
        /// 
        /// </summary>
        public StringField UnikIdentDokumREMD
        {
            get
            {
                return (StringField) base.Fields[aUnikIdentDokumREMD];
            }
        }
	    #endregion
        #endregion

	    #region Ссылки на примечательные объекты данных

		#region Вид документа
		/// <summary>
		/// Вид документа, который указан в свойствах источника данных для примечательной ссылки "VidDokum"
		/// </summary>
        public EHR_RUS_8CJUUR1FMQ VidDokum
        {
            get
            {
                // Unlike the plain fields above, which return the field object, this property
                // returns the referenced object held in the field's Value. If Value is null, the
                // cast yields null rather than throwing. It throws InvalidCastException only when
                // a non-null Value is of another type.
                return (EHR_RUS_8CJUUR1FMQ) base.Fields[pVidDokum].Value;
            }
			set
			{
				// The assignment goes through the same Value slot the getter reads, so assigning
				// null leaves the getter returning null.
				base.Fields[pVidDokum].Value = value;
			}
        }
		#endregion

		#region Вид свидетельства о смерти
		/// <summary>
		/// Вид свидетельства о смерти, который указан в свойствах источника данных для примечательной ссылки "VidSvidetSmerti"
		/// </summary>
        public EHR_RUS_45DUSF0KQ4 VidSvidetSmerti
        {
            get
            {
                // Returns the referenced object held in Value. A null Value casts to null, while a
                // Value of another type throws InvalidCastException.
                return (EHR_RUS_45DUSF0KQ4) base.Fields[pVidSvidetSmerti].Value;
            }
			set
			{
				base.Fields[pVidSvidetSmerti].Value = value;
			}
        }
		#endregion

		#region Форма медицинского документа
		/// <summary>
		/// Форма медицинского документа, который указан в свойствах источника данных для примечательной ссылки "FormaDokum"
		/// </summary>
        public EHR_RUS_VJQD8ITTOJ FormaDokum
        {
            get
            {
                // Returns the referenced object held in Value. A null Value casts to null, while a
                // Value of another type throws InvalidCastException.
                return (EHR_RUS_VJQD8ITTOJ) base.Fields[pFormaDokum].Value;
            }
			set
			{
				base.Fields[pFormaDokum].Value = value;
			}
        }
		#endregion

		#region Раздел медицинского документа квалифицируемый в указании на предыдущий документ
		/// <summary>
		/// Раздел медицинского документа квалифицируемый в указании на предыдущий документ, который указан в свойствах источника данных для примечательной ссылки "CdaSectionLinkdocsAutopsy"
		/// </summary>
        public CDA_SECTION_LINKDOCS_AUTOPSY CdaSectionLinkdocsAutopsy
        {
            get
            {
                // Returns the referenced object held in Value, not the field. A null Value casts
                // to null, while a Value of another type throws InvalidCastException.
                return (CDA_SECTION_LINKDOCS_AUTOPSY) base.Fields[pCdaSectionLinkdocsAutopsy].Value;
            }
			set
			{
				// The assignment writes the same Value slot the getter reads.
				base.Fields[pCdaSectionLinkdocsAutopsy].Value = value;
			}
        }
		#endregion

	    #endregion

	    #region Дочерние элементы объекта данных

		#region Прочие важные сведения, необходимые для патологоанатомического заключения
		/// <summary>
		///  Прочие важные сведения, необходимые для патологоанатомического заключения
		/// </summary>
        public ChildList CdaProchiVazAutopsy
        {
            get
            {
                // Returns the list object itself. Unlike the vital-parameter list of
                // CDA_SVEDEN_VIT_AUTOPSY, this class adds no required entry and no count check for
                // it, so an empty list raises no error from this class.
                return (ChildList) base.Fields[cCdaProchiVazAutopsy];
            }
        }
		#endregion

		#endregion

        #region Фабрики дрбежта данных
        /// <summary>
        /// Метод получения экземпляра объекта данных
        /// </summary>
        /// <param name='isNew'>Нужно создать новый объект данных или открыть для редактирования существующий</param>
        /// <param name='apartment'>Небольшое разделение памяти, в котором нужно создать объект. Необязательный параметр, если не указан, новый объект данных будет открыт в новом разделении памяти. Если указан, то объект данных будет открыт в указанном разделении памяти, которое будет создано если не существует.</param>
        public static CDA_SVEDEN_SVY_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// A bool argument always binds here and never to the primary-key overload. Calling
			// with no arguments asks for a new object with no apartment given. The apartment
			// branch is the only difference between the two paths.
			if (apartment == null)
				return (CDA_SVEDEN_SVY_AUTOPSY)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SVEDEN_SVY_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Метод получения экземпляра объекта данных
        /// </summary>
        /// <param name='primaryKey'>Первичный ключ открываемого объекта данных</param>
        /// <param name='apartment'>Небольшое разделение памяти, в котором нужно создать объект. Необязательный параметр, если не указан, новый объект данных будет открыт в новом разделении памяти. Если указан, то объект данных будет открыт в указанном разделении памяти, которое будет создано если не существует.</param>
        public static CDA_SVEDEN_SVY_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
        {
			// A null argument binds to this overload, because null cannot convert to bool. So
			// GetInstance(null) asks for an object with a null primary key, not for a new object.
			// A Guid key is boxed to object on the way in. The direct cast throws
			// InvalidCastException if the object produced for _Entity is not this class.
			if (apartment == null)
				return (CDA_SVEDEN_SVY_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SVEDEN_SVY_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Проверка

        #region Сообщения об ошибках

        #region Копирование содержимого полей объектов данных, которые могут участвовать в иерархии ссылок
        #endregion

        #region Вычисляемые свойства и скрыттые компоненты шаблонов форм
		#endregion

        #endregion

        #region Сохранённые свойства

		#region Атрибут DatesRegime
		#endregion

        #endregion

        #endregion

        #region Шаги выражений
        /// <summary>
        /// Шаги выражений для полей, ссылок и дочерних элементов
        /// </summary>
        public static readonly StepString siaCdaSvedenSvyAutopsyID = new StepString(aCdaSvedenSvyAutopsyID);
        /// <summary>
        /// Each step is built from the matching name constant. Those are compile-time constants, so
        /// the textual order of these static readonly fields does not affect their values. A step
        /// and its constant must be renamed together, or paths built from the step will name a
        /// field that does not exist.
        /// </summary>
        public static readonly StepString siaUnikIdentDokumVnutriEkzemplSEM = new StepString(aUnikIdentDokumVnutriEkzemplSEM);
        public static readonly StepString siaPrimechDokum = new StepString(aPrimechDokum);
        public static readonly StepString siaDataFormirDokum = new StepString(aDataFormirDokum);
        public static readonly StepString siaSeriDokum = new StepString(aSeriDokum);
        public static readonly StepString siaNomerDokum = new StepString(aNomerDokum);
        public static readonly StepString siaNeposrPrichinSmDataNachalPatol = new StepString(aNeposrPrichinSmDataNachalPatol);
        public static readonly StepString siaNeposrPrichinSmVremyaNachalPat = new StepString(aNeposrPrichinSmVremyaNachalPat);
        public static readonly StepString siaNeposrPrichinSmMkbCode = new StepString(aNeposrPrichinSmMkbCode);
        public static readonly StepString siaNeposrPrichinSmMkbDesc = new StepString(aNeposrPrichinSmMkbDesc);
        public static readonly StepString siaPatolSostoKotorDataNachalPatol = new StepString(aPatolSostoKotorDataNachalPatol);
        public static readonly StepString siaPatolSostoKotorVremyaNachalPat = new StepString(aPatolSostoKotorVremyaNachalPat);
        public static readonly StepString siaPatolSostoKotorMkbCode = new StepString(aPatolSostoKotorMkbCode);
        public static readonly StepString siaPatolSostoKotorMkbDesc = new StepString(aPatolSostoKotorMkbDesc);
        public static readonly StepString siaPervonPrichinSmDataNachalPatol = new StepString(aPervonPrichinSmDataNachalPatol);
        public static readonly StepString siaPervonPrichinSmVremyaNachalPat = new StepString(aPervonPrichinSmVremyaNachalPat);
        public static readonly StepString siaPervonPrichinSmMkbCode = new StepString(aPervonPrichinSmMkbCode);
        public static readonly StepString siaPervonPrichinSmMkbDesc = new StepString(aPervonPrichinSmMkbDesc);
        public static readonly StepString siaVneshnyaPrichinDataNachalPatol = new StepString(aVneshnyaPrichinDataNachalPatol);
        public static readonly StepString siaVneshnyaPrichinVremyaNachalPat = new StepString(aVneshnyaPrichinVremyaNachalPat);
        public static readonly StepString siaVneshnyaPrichinMkbCode = new StepString(aVneshnyaPrichinMkbCode);
        public static readonly StepString siaVneshnyaPrichinMkbDesc = new StepString(aVneshnyaPrichinMkbDesc);
        public static readonly StepString siaUnikIdentDokumMIS = new StepString(aUnikIdentDokumMIS);
        public static readonly StepString siaUnikIdentDokumREMD = new StepString(aUnikIdentDokumREMD);
        /// <summary>
        /// The sip steps wrap reference names rather than field names. Paths built from them
        /// address references, not plain values.
        /// </summary>
        public static readonly StepString sipVidDokum = new StepString(pVidDokum);
        public static readonly StepString sipVidSvidetSmerti = new StepString(pVidSvidetSmerti);
        public static readonly StepString sipFormaDokum = new StepString(pFormaDokum);
        public static readonly StepString sipCdaSectionLinkdocsAutopsy = new StepString(pCdaSectionLinkdocsAutopsy);
        /// <summary>
        /// This step addresses the child list. No required entry or validation error uses it in
        /// this class.
        /// </summary>
        public static readonly StepString sicCdaProchiVazAutopsy = new StepString(cCdaProchiVazAutopsy);
        #endregion

    }

    #endregion



    #region CDA_SVEDEN_VIT_AUTOPSY

    #region ESampleObjects

    #endregion

    /// <summary>
    /// Сведения о витальном параметре
    /// </summary>
    [Serializable]
    public class CDA_SVEDEN_VIT_AUTOPSY : AKUZDataObject
    {
        #region Описание полей
        /// <summary>
        /// Имя поля "CdaSvedenVitAutopsyID"
        /// </summary>
        public const string 	aCdaSvedenVitAutopsyID = "CdaSvedenVitAutopsyID";
        /// <summary>
        /// Имя поля "StatusIzmer"
        /// </summary>
        public const string 	aStatusIzmer = "StatusIzmer";
        /// <summary>
        /// Имя поля "DataIzmer"
        /// </summary>
        public const string 	aDataIzmer = "DataIzmer";
        /// <summary>
        /// Имя поля "KommentVrachaSobrannDannim"
        /// </summary>
        public const string 	aKommentVrachaSobrannDannim = "KommentVrachaSobrannDannim";
        /// <summary>
        /// Имя ссылки "CdaSectionSystemsBodyAutopsy"
        /// </summary>
        public const string pCdaSectionSystemsBodyAutopsy = "CdaSectionSystemsBodyAutopsy";
        /// <summary>
        /// Имя дочернего элемента "CdaVitaljnPaAutopsy"
        /// </summary>
        public const string 	cCdaVitaljnPaAutopsy = "CdaVitaljnPaAutopsy";


        
        #endregion

        /// <summary>
        /// Описание объекта данных "Сведения о витальном параметре"
        /// </summary>
        public const string	ObjectDescription = "Сведения о витальном параметре";
        /// <summary>
        /// Описание объекта данных "CDA_SVEDEN_VIT_AUTOPSY"
        /// </summary>
        public const string	_Entity = "AKUZ.CDA_SVEDEN_VIT_AUTOPSY";
        
        #region Конструкторы

        /// <summary>
        /// При добавлении нового или создании существующего объекта данных
        /// </summary>
        public CDA_SVEDEN_VIT_AUTOPSY() : 
                base("AKUZ.CDA_SVEDEN_VIT_AUTOPSY")
        {
        }

        /// <summary>
        /// При использовании наследования
        /// </summary>
        /// <param name="DataName">Имя объекта описания</param>
        protected CDA_SVEDEN_VIT_AUTOPSY(string DataName) : base(DataName)
        {
        }
        
        /// <summary>
        /// При создании объекта на сервере
        /// </summary>
        protected CDA_SVEDEN_VIT_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Служебный конструктор для сериализации
        /// </summary>
        protected CDA_SVEDEN_VIT_AUTOPSY(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        #endregion
        #region Фабрики
        #pragma warning disable 693
        /// <summary>
        /// Метод создания объекта на сервере
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
        	// Returns this concrete class, so objects the base layer builds from a description
        	// have the typed properties below. A derived class must override this as well, or it
        	// receives instances of this class.
        	return new CDA_SVEDEN_VIT_AUTOPSY(od, apartment, pkValue);
        }
        /// <summary>
        /// Метод для наследования создания объектов других типов
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // DataName is passed on instead of the fixed _Entity name. An instance created this
            // way therefore keeps the description name of the current object, which matters when a
            // derived description uses the protected string constructor.
            return new CDA_SVEDEN_VIT_AUTOPSY(this.DataName);
        }
        #pragma warning restore 693
        #endregion
        
        #region Поля

	    #region Уникальный идентификатор записи
        /// <summary>
        /// Уникальный идентификатор записи
        /// Индикатор первичного ключа = true
        /// </summary>
        public GuidField CdaSvedenVitAutopsyID
        {
            get
            {
                // The cast assumes the field registered under this name is a GuidField. If the
                // description registers it with another type, the getter throws
                // InvalidCastException. The name constant and the description must stay in step,
                // and the same holds for every typed getter below.
                return (GuidField) base.Fields[aCdaSvedenVitAutopsyID];
            }
        }
	    #endregion

	    #region Статус измерения
        /// <summary>
        /// Статус измерения
        /// 
        /// </summary>
        public StringField StatusIzmer
        {
            get
            {
                // The status is a free string. No permitted values are enforced in this class.
                return (StringField) base.Fields[aStatusIzmer];
            }
        }
	    #endregion

	    #region Дата измерения
        /// <summary>
        /// Дата измерения
        /// 
        /// </summary>
        public DateTimeField DataIzmer
        {
            get
            {
                // The measurement date has no range rule in this class and is not required by
                // GetRequiredAttributes here. Only the child list is added to the required set.
                return (DateTimeField) base.Fields[aDataIzmer];
            }
        }
	    #endregion

	    #region при предыдущих осмотрах в стационаре в секции Анамнез (вставляется значение из секции "Анамнез" и "Осмотр пациента")
        /// <summary>
        /// при предыдущих осмотрах в стационаре в секции Анамнез (вставляется значение из секции "Анамнез" и "Осмотр пациента")
        /// 
        /// </summary>
        public StringField KommentVrachaSobrannDannim
        {
            get
            {
                // This is a free string with no length or content rule in this class.
                return (StringField) base.Fields[aKommentVrachaSobrannDannim];
            }
        }
	    #endregion
        #endregion

	    #region Ссылки на примечательные объекты данных

		#region Раздел документа, описывающий исследованные анатомические структуры (единицы) организма
		/// <summary>
		/// Раздел документа, описывающий исследованные анатомические структуры (единицы) организма, который указан в свойствах источника данных для примечательной ссылки "CdaSectionSystemsBodyAutopsy"
		/// </summary>
        public CDA_SECTION_SYSTEMS_BODY_AUTOPSY CdaSectionSystemsBodyAutopsy
        {
            get
            {
                // Returns the referenced object held in Value, not the field. A null Value casts
                // to null, while a Value of another type throws InvalidCastException.
                return (CDA_SECTION_SYSTEMS_BODY_AUTOPSY) base.Fields[pCdaSectionSystemsBodyAutopsy].Value;
            }
			set
			{
				// The assignment writes the same Value slot the getter reads.
				base.Fields[pCdaSectionSystemsBodyAutopsy].Value = value;
			}
        }
		#endregion

	    #endregion

	    #region Дочерние элементы объекта данных

		#region Витальный параметр в патологоанатомическом документе
		/// <summary>
		///  Витальный параметр в патологоанатомическом документе
		/// </summary>
        public ChildList CdaVitaljnPaAutopsy
        {
            get
            {
                // Returns the list object itself, not a copy made here. Entries added or removed
                // through it change the Count that InternalValidate checks on the next validation.
                return (ChildList) base.Fields[cCdaVitaljnPaAutopsy];
            }
        }
		#endregion

		#endregion

        #region Фабрики дрбежта данных
        /// <summary>
        /// Метод получения экземпляра объекта данных
        /// </summary>
        /// <param name='isNew'>Нужно создать новый объект данных или открыть для редактирования существующий</param>
        /// <param name='apartment'>Небольшое разделение памяти, в котором нужно создать объект. Необязательный параметр, если не указан, новый объект данных будет открыт в новом разделении памяти. Если указан, то объект данных будет открыт в указанном разделении памяти, которое будет создано если не существует.</param>
        public static CDA_SVEDEN_VIT_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// A bool argument always binds here and never to the primary-key overload.
			// GetInstance() with no arguments asks for a new object outside any given apartment.
			// As in the other overload, the direct cast throws InvalidCastException if the object
			// produced for _Entity is not this class.
			if (apartment == null)
				return (CDA_SVEDEN_VIT_AUTOPSY)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SVEDEN_VIT_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Метод получения экземпляра объекта данных
        /// </summary>
        /// <param name='primaryKey'>Первичный ключ открываемого объекта данных</param>
        /// <param name='apartment'>Небольшое разделение памяти, в котором нужно создать объект. Необязательный параметр, если не указан, новый объект данных будет открыт в новом разделении памяти. Если указан, то объект данных будет открыт в указанном разделении памяти, которое будет создано если не существует.</param>
        public static CDA_SVEDEN_VIT_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
        {
			// A null argument binds to this overload, because null cannot convert to bool. So
			// GetInstance(null) asks for an object with a null primary key, not for a new object.
			// A bool passed as a literal binds to the other overload, so a bool key has to be
			// passed as object. With no apartment the base factory is asked; otherwise the given
			// apartment is. The direct cast throws InvalidCastException if the object produced for
			// _Entity is not this class.
			if (apartment == null)
				return (CDA_SVEDEN_VIT_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SVEDEN_VIT_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Проверка

        #region Сообщения об ошибках

        #region Копирование содержимого полей объектов данных, которые могут участвовать в иерархии ссылок
        #endregion

        #region Вычисляемые свойства и скрыттые компоненты шаблонов форм
		#endregion

        #endregion

        #region Сохранённые свойства

		#region Атрибут DatesRegime
		#endregion

        #endregion

        #endregion

        #region Методы
        #pragma warning disable 693




        #endregion 693

        #region Рассчитываемые над объектом данных функции

		#region RequiredAttributes
		/// <summary>
		/// Указание каких атрибутов требуемых
		/// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base set is taken first and extended in place, so requirements declared higher
            // up stay in force. Returning a fresh collection instead would drop them.
            PathsCollection propsCol = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // The child list is added to the required set only when the context is a
                // ValidationContext. Any other RequiredAttributeContext gets the base set
                // unchanged. Only the lower bound of one entry is expressed this way; the upper
                // bound of two lives solely in InternalValidate.
                propsCol.Add(sicCdaVitaljnPaAutopsy);
            }

            return propsCol;
		}
		#endregion

		#region InternalValidate
		/// <summary>
		/// Внутренняя функция проверки объекта данных при сохранении в базу данных.
		/// Функцию необходимо переопределить и в ней указать ошибки.
		/// Для указания ошибки в конкретном объекте данных и в конкретном поле,
		/// необходимо указать конструкцию:
		/// выражение_дети[ссылка_ребенок] = "Ошибка в объекте данных!" - при работе в коде и
		/// выражение[ссылка] = формула_результат - при работе с формами
		///
		/// Пример формулы:
		/// "IIF(FactPeriodEnd < FactPeriodStart, "Фактическая дата окончания периода оказания не раньше факт.даты начала.", null)" - Для работы в коде
		/// "iif(me.PERIOD.FactPeriodEnd.LT(me.PERIOD.FactPeriodStart), 'Фактическая дата окончания периода оказания не раньше факт.даты начала.', null)" - Для работы с формами
		/// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Errors from the base validation come first. This method only adds one entry to that
            // collection and never removes any, so a base error still stands even when the child
            // count is in range.
            ValidateErrorsCollection validateErrors = base.InternalValidate(context);

            // The child list must hold one or two entries to pass. An empty list and a list of
            // three or more fail with the same message. For example, Count 0 fails, Count 1 and
            // Count 2 pass, and Count 3 fails. The error is keyed on this object and the
            // child-list step, so it is attached to the list as a whole and not to any single
            // child. Adding a third vital parameter makes the object fail validation until one is
            // removed.
            if (this.CdaVitaljnPaAutopsy.Count == 0 || this.CdaVitaljnPaAutopsy.Count > 2)
                validateErrors[this, sicCdaVitaljnPaAutopsy] = "Необходимо внести от одного до двух витальных параметров";

            // The same collection is returned whether or not the count check added an entry to it.
            return validateErrors;
        }
        #endregion

        #endregion

        #region Шаги выражений
        /// <summary>
        /// Шаги выражений для полей, ссылок и дочерних элементов
        /// </summary>
        public static readonly StepString siaCdaSvedenVitAutopsyID = new StepString(aCdaSvedenVitAutopsyID);
        /// <summary>
        /// Each step wraps the matching name constant. Those are compile-time constants, so
        /// initialization order among these static fields is irrelevant.
        /// </summary>
        public static readonly StepString siaStatusIzmer = new StepString(aStatusIzmer);
        public static readonly StepString siaDataIzmer = new StepString(aDataIzmer);
        public static readonly StepString siaKommentVrachaSobrannDannim = new StepString(aKommentVrachaSobrannDannim);
        /// <summary>
        /// This step wraps a reference name, not a plain field name. Paths built from it address
        /// the reference itself.
        /// </summary>
        public static readonly StepString sipCdaSectionSystemsBodyAutopsy = new StepString(pCdaSectionSystemsBodyAutopsy);
        /// <summary>
        /// This step is the single key used both for the required-attribute entry and for the count
        /// error. Both therefore point at the same path, and renaming the child constant moves both
        /// together.
        /// </summary>
        public static readonly StepString sicCdaVitaljnPaAutopsy = new StepString(cCdaVitaljnPaAutopsy);
        #endregion

    }

    #endregion


}    
