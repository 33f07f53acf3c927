using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
	/// Элемент счета-реестра
	/// </summary>
	[Serializable]
	public class HOSPITAL_REESTR_ITEM : AKUZDataObject
	{

		#region  Описание полей объекта

        /// <summary>
        /// Первичный ключ
        /// </summary>
        public const string aHospitalReestrItemID = "HospitalReestrItemID";
        /// <summary>
        /// Идентификатор территории страхования
        /// </summary>
        public const string aKODBK = "KODBK";
        /// <summary>
        /// Код организации, проводившей лечение
        /// </summary>
        public const string aNOMOTD = "NOMOTD";
        /// <summary>
        /// Наименование (ФИО) плательщика
        /// </summary>
        public const string aNOIS = "NOIS";
        /// <summary>
        /// Порядковый номер записи
        /// </summary>
        public const string aP_NOM = "P_NOM";
        /// <summary>
        /// Номер полиса (временного свидетельства)
        /// </summary>
        public const string aPOLIS = "POLIS";
        /// <summary>
        /// Серия и номер документа, удостоверяющего личность
        /// </summary>
        public const string aNOM_DOC = "NOM_DOC";
        /// <summary>
        /// Тип документа, удостоверяющего личность
        /// </summary>
        public const string aPR_DOC = "PR_DOC";
        /// <summary>
        /// Фамилия
        /// </summary>
        public const string aFAM = "FAM";
        /// <summary>
        /// Имя
        /// </summary>
        public const string aNAME = "NAME";
        /// <summary>
        /// Отчество
        /// </summary>
        public const string aOTCH = "OTCH";
        /// <summary>
        /// Пол
        /// </summary>
        public const string aPOL = "POL";
        /// <summary>
        /// Дата рождения
        /// </summary>
        public const string aDROD = "DROD";
        /// <summary>
        /// Адрес временной регистрации по месту пребывания
        /// </summary>
        public const string aIND = "IND";
        /// <summary>
        /// Код КЛАДР
        /// </summary>
        public const string aKODADR = "KODADR";
        /// <summary>
        /// Адрес временной регистрации по месту пребывания
        /// </summary>
        public const string aRA_NP = "RA_NP";
        /// <summary>
        /// Улица
        /// </summary>
        public const string aSTREET = "STREET";
        /// <summary>
        /// Номер дома
        /// </summary>
        public const string aHOUSE = "HOUSE";
        /// <summary>
        /// Буква
        /// </summary>
        public const string aHOUSELET = "HOUSELET";
        /// <summary>
        /// Номер корпуса/строения
        /// </summary>
        public const string aBLOCK = "BLOCK";
        /// <summary>
        /// Номер квартиры
        /// </summary>
        public const string aFLAT = "FLAT";
        /// <summary>
        /// Буква
        /// </summary>
        public const string aFLATLET = "FLATLET";
        /// <summary>
        /// Место работы (учебы, детского сада)
        /// </summary>
        public const string aRABOTA = "RABOTA";
        /// <summary>
        /// Код направившей организации
        /// </summary>
        public const string aNAPRAV = "NAPRAV";
        /// <summary>
        /// Цель посещения
        /// </summary>
        public const string aPLANT = "PLANT";
        /// <summary>
        /// Код страховой медицинской организации
        /// </summary>
        public const string aSTRAH_OR = "STRAH_OR";
        /// <summary>
        /// Номер страхового свидетельства государственного пенсионного страхования
        /// </summary>
        public const string aSOC = "SOC";
        /// <summary>
        /// Дата начала лечения
        /// </summary>
        public const string aDATIN = "DATIN";
        /// <summary>
        /// Дата окончания лечения
        /// </summary>
        public const string aDATOUT = "DATOUT";
        /// <summary>
        /// Диагноз по МКБ
        /// </summary>
        public const string aMKB = "MKB";
        /// <summary>
        /// Код медицинской услуги
        /// </summary>
        public const string aKOD = "KOD";
        /// <summary>
        /// Контрольные коды и поля расширения
        /// </summary>
        public const string aEXTRA = "EXTRA";
        /// <summary>
        /// Финансовые санкции (скидки)
        /// </summary>
        public const string aFIN = "FIN";
        /// <summary>
        /// Стоимость лечения тр.факт. (с учетом санкций)
        /// </summary>
        public const string aSTOO = "STOO";
        /// <summary>
        /// Стоимость лечения тарифная(по тарифу)
        /// </summary>
        public const string aSTO = "STO";
        public const string aPRI_G = "PRI_G";
        /// <summary>
        /// Код профкомиссии
        /// </summary>
        public const string aPROFK = "PROFK";
        /// <summary>
        /// Кол-во услуг (койко-дней)
        /// </summary>
        public const string aDNEV = "DNEV";
        /// <summary>
        /// Полных дней в стационаре
        /// </summary>
        public const string aDNIDN = "DNIDN";
        /// <summary>
        /// Норматив для диагноза по МКБ
        /// </summary>
        public const string aSROK = "SROK";
        /// <summary>
        /// Полных койко-дней за год
        /// </summary>
        public const string aFAKT = "FAKT";
        /// <summary>
        /// Сумма оплаты заказчиком
        /// </summary>
        public const string aOPLD = "OPLD";
        /// <summary>
        /// Диагноз заказчика
        /// </summary>
        public const string aMKB1 = "MKB1";
        /// <summary>
        /// Фамилия представителя
        /// </summary>
        public const string aFAM_R = "FAM_R";
        /// <summary>
        /// Имя представителя
        /// </summary>
        public const string aNAME_R = "NAME_R";
        /// <summary>
        /// Отчество представителя
        /// </summary>
        public const string aOTCH_R = "OTCH_R";
        /// <summary>
        /// Серия и номер документа представителя
        /// </summary>
        public const string aNOM_DOC_R = "NOM_DOC_R";
        /// <summary>
        /// Тип документа представителя
        /// </summary>
        public const string aTIP_DOC_R = "TIP_DOC_R";
        /// <summary>
        /// Тип дополнительного диагноза
        /// </summary>
        public const string aD_TYPE = "D_TYPE";
        public const string aVMP_FIN = "VMP_FIN";
        /// <summary>
        /// Код вида ВМП (стационар) как дополнительное поле
        /// </summary>
        public const string aVMP = "VMP";
        /// <summary>
        /// Дата первого осмотра
        /// </summary>
        public const string aDAT_P0 = "DAT_P0";
        /// <summary>
        /// Дата второго осмотра
        /// </summary>
        public const string aDAT_P1 = "DAT_P1";
        /// <summary>
        /// Like the names above, these must match attribute names in the entity description,
        /// because the accessors and StepString paths are built from them.
        /// </summary>
        public const string aReestrHasFixed = "ReestrHasFixed";
        public const string aReanimSTO = "ReanimSTO";
        public const string aDopuslsSTO = "DopuslsSTO";
        public const string aSTOO1 = "STOO1";
        public const string aVMP_TAR = "VMP_TAR";
        public const string aKODOKAZ = "KODOKAZ";
        public const string aFormula = "Formula";
        public const string aVPOLIS = "VPOLIS";
        public const string aSTAN_TAR = "STAN_TAR";

		#endregion

		#region  Описание родителей объекта

        /// <summary>
        /// Родитель "Расчет расхода талонов на МП"
        /// </summary>
        public const string pMovementResult = "MovementResult";
        /// <summary>
        /// Родитель "Счет-реестр на оказание медицинской помощи"
        /// </summary>
        public const string pHospitalReestrMain = "HospitalReestrMain";
        /// <summary>
        /// Родитель "Случай обращения за стационарным лечением"
        /// </summary>
        public const string pHospitalReestr = "HospitalReestr";
        /// <summary>
        /// Родитель "Случай обращения за скорой медицинской помощью"
        /// </summary>
        public const string pEmergencyEvent = "EmergencyEvent";
        /// <summary>
        /// Родитель "Пациент"
        /// </summary>
        public const string pHospitalReestrItemInMain = "HospitalReestrItemInMain";

		#endregion

		#region  Описание детей объекта

        /// <summary>
        /// Ребенок "Счет-реестр - иностранцы"
        /// </summary>
        public const string lHospitalReestrItemIno = "HospitalReestrItemIno";

		#endregion

		#region  Описываем коллекции

        /// <summary>
        /// Коллекция "Допуски для категории(ежедневно)"
        /// </summary>
        public const string cHospitalReestrDopusls = "HospitalReestrDopusls";
        /// <summary>
        /// Коллекция "Реанимация(ежедневно)"
        /// </summary>
        public const string cHospitalReestrReanims = "HospitalReestrReanims";
        /// <summary>
        /// Коллекция "Ресурсоемкие услуги (ВМП)(ежедневно)"
        /// </summary>
        public const string cHospitalReestrRVmps = "HospitalReestrRVmps";

		#endregion
	
        /// <summary>
        /// The public constructor binds the object to the entity name in _Entity. The protected
        /// ones let the framework and subclasses pass their own description, name or key.
        /// </summary>
        public HOSPITAL_REESTR_ITEM() :
            base(_Entity)
        {
        }

        /// <summary>
        /// Used by KernelGetObject so that a new empty object keeps the same data name as the one
        /// it was created from.
        /// </summary>
        protected HOSPITAL_REESTR_ITEM(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Builds an object for a known description, apartment and key. It is called from the
        /// KernelGetObject overload below.
        /// </summary>
        protected HOSPITAL_REESTR_ITEM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor required for [Serializable] on this type. Removing it would
        /// stop instances from being restored from a serialized stream.
        /// </summary>
        protected HOSPITAL_REESTR_ITEM(System.Runtime.Serialization.SerializationInfo info,
                                 System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Factory hook through which the framework creates loaded instances of this entity. A
        /// derived class must override both KernelGetObject methods, or it gets plain
        /// HOSPITAL_REESTR_ITEM objects back.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            return new HOSPITAL_REESTR_ITEM(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a new empty object with the current DataName, not with _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HOSPITAL_REESTR_ITEM(DataName);
        }

		#region  Описываем поля		


        /// <summary>
        /// Первичный ключ
        /// </summary>
        public GuidField HospitalReestrItemID
        {
            // Every typed accessor indexes Fields by its constant name and casts the result. The
            // constant must match the attribute name of AKUZ.HOSPITAL_REESTR_ITEM, and the cast
            // type must match the field type in the description. Otherwise the getter fails at run
            // time.
            get { return (GuidField)Fields[aHospitalReestrItemID]; }
        }        
        /// <summary>
        /// Идентификатор территории страхования
        /// </summary>
        public IntField KODBK
        {
            get { return (IntField)Fields[aKODBK]; }
        }        
        /// <summary>
        /// Код организации, проводившей лечение
        /// </summary>
        public IntField NOMOTD
        {
            get { return (IntField)Fields[aNOMOTD]; }
        }        
        /// <summary>
        /// Наименование (ФИО) плательщика
        /// </summary>
        public StringField NOIS
        {
            get { return (StringField)Fields[aNOIS]; }
        }        
        /// <summary>
        /// Порядковый номер записи
        /// </summary>
        public IntField P_NOM
        {
            get { return (IntField)Fields[aP_NOM]; }
        }        
        /// <summary>
        /// Номер полиса (временного свидетельства)
        /// </summary>
        public StringField POLIS
        {
            get { return (StringField)Fields[aPOLIS]; }
        }        
        /// <summary>
        /// Серия и номер документа, удостоверяющего личность
        /// </summary>
        public StringField NOM_DOC
        {
            get { return (StringField)Fields[aNOM_DOC]; }
        }        
        /// <summary>
        /// Тип документа, удостоверяющего личность
        /// </summary>
        public IntField PR_DOC
        {
            // Integer key into the "DocType" enumeration. It is the value that cDocument turns
            // into a readable name.
            get { return (IntField)Fields[aPR_DOC]; }
        }        
        /// <summary>
        /// Фамилия
        /// </summary>
        public StringField FAM
        {
            get { return (StringField)Fields[aFAM]; }
        }        
        /// <summary>
        /// Имя
        /// </summary>
        public StringField NAME
        {
            get { return (StringField)Fields[aNAME]; }
        }        
        /// <summary>
        /// Отчество
        /// </summary>
        public StringField OTCH
        {
            get { return (StringField)Fields[aOTCH]; }
        }        
        /// <summary>
        /// Пол
        /// </summary>
        public StringField POL
        {
            get { return (StringField)Fields[aPOL]; }
        }        
        /// <summary>
        /// Дата рождения
        /// </summary>
        public DateTimeField DROD
        {
            get { return (DateTimeField)Fields[aDROD]; }
        }        
        /// <summary>
        /// Адрес временной регистрации по месту пребывания
        /// </summary>
        public StringField IND
        {
            get { return (StringField)Fields[aIND]; }
        }        
        /// <summary>
        /// Код КЛАДР
        /// </summary>
        public StringField KODADR
        {
            get { return (StringField)Fields[aKODADR]; }
        }        
        /// <summary>
        /// Адрес временной регистрации по месту пребывания
        /// </summary>
        public StringField RA_NP
        {
            get { return (StringField)Fields[aRA_NP]; }
        }        
        /// <summary>
        /// Улица
        /// </summary>
        public StringField STREET
        {
            get { return (StringField)Fields[aSTREET]; }
        }        
        /// <summary>
        /// Номер дома
        /// </summary>
        public IntField HOUSE
        {
            // Only the number is an integer field; letters after the house number are kept
            // separately in HOUSELET.
            get { return (IntField)Fields[aHOUSE]; }
        }        
        /// <summary>
        /// Буква
        /// </summary>
        public StringField HOUSELET
        {
            get { return (StringField)Fields[aHOUSELET]; }
        }        
        /// <summary>
        /// Номер корпуса/строения
        /// </summary>
        public IntField BLOCK
        {
            get { return (IntField)Fields[aBLOCK]; }
        }        
        /// <summary>
        /// Номер квартиры
        /// </summary>
        public IntField FLAT
        {
            get { return (IntField)Fields[aFLAT]; }
        }        
        /// <summary>
        /// Буква
        /// </summary>
        public StringField FLATLET
        {
            get { return (StringField)Fields[aFLATLET]; }
        }        
        /// <summary>
        /// Место работы (учебы, детского сада)
        /// </summary>
        public StringField RABOTA
        {
            get { return (StringField)Fields[aRABOTA]; }
        }        
        /// <summary>
        /// Код направившей организации
        /// </summary>
        public IntField NAPRAV
        {
            get { return (IntField)Fields[aNAPRAV]; }
        }        
        /// <summary>
        /// Цель посещения
        /// </summary>
        public StringField PLANT
        {
            get { return (StringField)Fields[aPLANT]; }
        }        
        /// <summary>
        /// Код страховой медицинской организации
        /// </summary>
        public StringField STRAH_OR
        {
            get { return (StringField)Fields[aSTRAH_OR]; }
        }

        /// <summary>
        /// Номер страхового свидетельства государственного пенсионного страхования
        /// </summary>
        public StringField SOC
        {
            get { return (StringField)Fields[aSOC]; }
        }
        /// <summary>
        /// Дата начала лечения
        /// </summary>
        public DateTimeField DATIN
        {
            get { return (DateTimeField)Fields[aDATIN]; }
        }        
        /// <summary>
        /// Дата окончания лечения
        /// </summary>
        public DateTimeField DATOUT
        {
            get { return (DateTimeField)Fields[aDATOUT]; }
        }        
        /// <summary>
        /// Диагноз по МКБ
        /// </summary>
        public StringField MKB
        {
            get { return (StringField)Fields[aMKB]; }
        }        
        /// <summary>
        /// Код медицинской услуги
        /// </summary>
        public StringField KOD
        {
            // Matched against MES code for the cMes column. Changing it does not refresh an
            // already cached MES name.
            get { return (StringField)Fields[aKOD]; }
        }        
        /// <summary>
        /// Контрольные коды и поля расширения
        /// </summary>
        public StringField EXTRA
        {
            get { return (StringField)Fields[aEXTRA]; }
        }        
        /// <summary>
        /// Финансовые санкции (скидки)
        /// </summary>
        public StringField FIN
        {
            get { return (StringField)Fields[aFIN]; }
        }        
        /// <summary>
        /// Стоимость лечения тр.факт. (с учетом санкций)
        /// </summary>
        public DecimalField STOO
        {
            // Kept as a separate decimal field from STO. This object does not compute either one
            // from the other.
            get { return (DecimalField)Fields[aSTOO]; }
        }        
        /// <summary>
        /// Стоимость лечения тарифная(по тарифу)
        /// </summary>
        public DecimalField STO
        {
            get { return (DecimalField)Fields[aSTO]; }
        }

        public StringField PRI_G
        {
            get { return (StringField)Fields[aPRI_G]; }
        }        
        /// <summary>
        /// Код профкомиссии
        /// </summary>
        public StringField PROFK
        {
            get { return (StringField)Fields[aPROFK]; }
        }        
        /// <summary>
        /// Кол-во услуг (койко-дней)
        /// </summary>
        public StringField DNEV
        {
            // Held as a string although its description is a count. It must be parsed before any
            // arithmetic or comparison by value.
            get { return (StringField)Fields[aDNEV]; }
        }        
        /// <summary>
        /// Полных дней в стационаре
        /// </summary>
        public IntField DNIDN
        {
            get { return (IntField)Fields[aDNIDN]; }
        }        
        /// <summary>
        /// Норматив для диагноза по МКБ
        /// </summary>
        public DecimalField SROK
        {
            get { return (DecimalField)Fields[aSROK]; }
        }        
        /// <summary>
        /// Полных койко-дней за год
        /// </summary>
        public IntField FAKT
        {
            get { return (IntField)Fields[aFAKT]; }
        }        
        /// <summary>
        /// Сумма оплаты заказчиком
        /// </summary>
        public DecimalField OPLD
        {
            get { return (DecimalField)Fields[aOPLD]; }
        }        
        /// <summary>
        /// Диагноз заказчика
        /// </summary>
        public StringField MKB1
        {
            get { return (StringField)Fields[aMKB1]; }
        }        
        /// <summary>
        /// Фамилия представителя
        /// </summary>
        public StringField FAM_R
        {
            get { return (StringField)Fields[aFAM_R]; }
        }        
        /// <summary>
        /// Имя представителя
        /// </summary>
        public StringField NAME_R
        {
            get { return (StringField)Fields[aNAME_R]; }
        }        
        /// <summary>
        /// Отчество представителя
        /// </summary>
        public StringField OTCH_R
        {
            get { return (StringField)Fields[aOTCH_R]; }
        }        
        /// <summary>
        /// Серия и номер документа представителя
        /// </summary>
        public StringField NOM_DOC_R
        {
            get { return (StringField)Fields[aNOM_DOC_R]; }
        }        
        /// <summary>
        /// Тип документа представителя
        /// </summary>
        public IntField TIP_DOC_R
        {
            get { return (IntField)Fields[aTIP_DOC_R]; }
        }        
        /// <summary>
        /// Тип дополнительного диагноза
        /// </summary>
        public StringField D_TYPE
        {
            get { return (StringField)Fields[aD_TYPE]; }
        }        
        public StringField VMP_FIN
        {
            get { return (StringField)Fields[aVMP_FIN]; }
        }        
        /// <summary>
        /// Код вида ВМП (стационар) как дополнительное поле
        /// </summary>
        public StringField VMP
        {
            get { return (StringField)Fields[aVMP]; }
        }        
        /// <summary>
        /// Дата первого осмотра
        /// </summary>
        public DateTimeField DAT_P0
        {
            get { return (DateTimeField)Fields[aDAT_P0]; }
        }        
        /// <summary>
        /// Дата второго осмотра
        /// </summary>
        public DateTimeField DAT_P1
        {
            get { return (DateTimeField)Fields[aDAT_P1]; }
        }

        /// <summary>
        /// Read by GetStyle for the green correction colour, and requested for style contexts in
        /// GetRequiredAttributes.
        /// </summary>
        public BoolField ReestrHasFixed
        {
            get { return (BoolField)Fields[aReestrHasFixed]; }
        }        
        public DecimalField ReanimSTO
        {
            get { return (DecimalField)Fields[aReanimSTO]; }
        }        
        public DecimalField DopuslsSTO
        {
            get { return (DecimalField)Fields[aDopuslsSTO]; }
        }        
        public DecimalField STOO1
        {
            get { return (DecimalField)Fields[aSTOO1]; }
        }        
        public DecimalField VMP_TAR
        {
            get { return (DecimalField)Fields[aVMP_TAR]; }
        }        
        public StringField KODOKAZ
        {
            get { return (StringField)Fields[aKODOKAZ]; }
        }        
        public StringField Formula
        {
            get { return (StringField)Fields[aFormula]; }
        }        
        public IntField VPOLIS
        {
            get { return (IntField)Fields[aVPOLIS]; }
        }        
        public DecimalField STAN_TAR
        {
            get { return (DecimalField)Fields[aSTAN_TAR]; }
        }		
        #endregion
		#region  Описываем свойства родителей	

		/// <summary>
		/// Родитель "Расчет расхода талонов на МП"
		/// </summary>
		public MOVEMENT_RESULT MovementResult
		{
            // Parent properties get and set the referenced object through the field's Value. The
            // collection properties below return the field object itself instead.
            get { return (MOVEMENT_RESULT)Fields[pMovementResult].Value; }
            set { Fields[pMovementResult].Value = value; }
		}		
		/// <summary>
		/// Родитель "Счет-реестр на оказание медицинской помощи"
		/// </summary>
		public HOSPITAL_REESTR_MAIN HospitalReestrMain
		{
            get { return (HOSPITAL_REESTR_MAIN)Fields[pHospitalReestrMain].Value; }
            set { Fields[pHospitalReestrMain].Value = value; }
		}		
		/// <summary>
		/// Родитель "Случай обращения за стационарным лечением"
		/// </summary>
		public HOSPITAL_REESTR HospitalReestr
		{
            get { return (HOSPITAL_REESTR)Fields[pHospitalReestr].Value; }
            set { Fields[pHospitalReestr].Value = value; }
		}		
		/// <summary>
		/// Родитель "Случай обращения за скорой медицинской помощью"
		/// </summary>
		public EMERGENCY_EVENT EmergencyEvent
		{
            get { return (EMERGENCY_EVENT)Fields[pEmergencyEvent].Value; }
            set { Fields[pEmergencyEvent].Value = value; }
		}		
		/// <summary>
		/// Родитель "Пациент"
		/// </summary>
		public HOSPITAL_REESTR_ITEM HospitalReestrItemInMain
		{
            // This parent has the same entity type as the item itself, so an item can refer to
            // another register item. Setting it to this instance is not prevented here.
            get { return (HOSPITAL_REESTR_ITEM)Fields[pHospitalReestrItemInMain].Value; }
            set { Fields[pHospitalReestrItemInMain].Value = value; }
		}
		#endregion


		#region  Описываем свойства детей

		/// <summary>
		/// Ребенок "Счет-реестр - иностранцы"
		/// </summary>
		public HOSPITAL_REESTR_ITEM_INO HospitalReestrItemIno
		{
            // Single child object stored through the field's Value, like the parents. It is not a
            // ChildList.
            get { return (HOSPITAL_REESTR_ITEM_INO)Fields[lHospitalReestrItemIno].Value; }
            set { Fields[lHospitalReestrItemIno].Value = value; }
		}
		#endregion

		#region  Свойства для коллекций
		

        /// <summary>
        /// Коллекция "Допуски для категории(ежедневно)"
        /// </summary>
        public ChildList HospitalReestrDopusls
        {
            // Returns the collection field itself rather than its Value, so callers work on the
            // live list owned by this object.
            get { return (ChildList)Fields[cHospitalReestrDopusls]; }
        }        
        /// <summary>
        /// Коллекция "Реанимация(ежедневно)"
        /// </summary>
        public ChildList HospitalReestrReanims
        {
            get { return (ChildList)Fields[cHospitalReestrReanims]; }
        }        
        /// <summary>
        /// Коллекция "Ресурсоемкие услуги (ВМП)(ежедневно)"
        /// </summary>
        public ChildList HospitalReestrRVmps
        {
            get { return (ChildList)Fields[cHospitalReestrRVmps]; }
        }
		#endregion

        #region Вспомогательные StepString сущности
        /// <summary>
		/// Первичный ключ
		/// </summary>
		public readonly static StepString siaHospitalReestrItemID = new StepString(aHospitalReestrItemID);
		/// <summary>
		/// Идентификатор территории страхования
		/// </summary>
		public readonly static StepString siaKODBK = new StepString(aKODBK);
		/// <summary>
		/// Код организации, проводившей лечение
		/// </summary>
		public readonly static StepString siaNOMOTD = new StepString(aNOMOTD);
		/// <summary>
		/// Наименование (ФИО) плательщика
		/// </summary>
		public readonly static StepString siaNOIS = new StepString(aNOIS);
		/// <summary>
		/// Порядковый номер записи
		/// </summary>
		public readonly static StepString siaP_NOM = new StepString(aP_NOM);
		/// <summary>
		/// Номер полиса (временного свидетельства)
		/// </summary>
		public readonly static StepString siaPOLIS = new StepString(aPOLIS);
		/// <summary>
		/// Серия и номер документа, удостоверяющего личность
		/// </summary>
		public readonly static StepString siaNOM_DOC = new StepString(aNOM_DOC);
		/// <summary>
		/// Тип документа, удостоверяющего личность
		/// </summary>
		public readonly static StepString siaPR_DOC = new StepString(aPR_DOC);
		/// <summary>
		/// Фамилия
		/// </summary>
		public readonly static StepString siaFAM = new StepString(aFAM);
		/// <summary>
		/// Имя
		/// </summary>
		public readonly static StepString siaNAME = new StepString(aNAME);
		/// <summary>
		/// Отчество
		/// </summary>
		public readonly static StepString siaOTCH = new StepString(aOTCH);
		/// <summary>
		/// Пол
		/// </summary>
		public readonly static StepString siaPOL = new StepString(aPOL);
		/// <summary>
		/// Дата рождения
		/// </summary>
		public readonly static StepString siaDROD = new StepString(aDROD);
		/// <summary>
		/// Адрес временной регистрации по месту пребывания
		/// </summary>
		public readonly static StepString siaIND = new StepString(aIND);
		/// <summary>
		/// Код КЛАДР
		/// </summary>
		public readonly static StepString siaKODADR = new StepString(aKODADR);
		/// <summary>
		/// Адрес временной регистрации по месту пребывания
		/// </summary>
		public readonly static StepString siaRA_NP = new StepString(aRA_NP);
		/// <summary>
		/// Улица
		/// </summary>
		public readonly static StepString siaSTREET = new StepString(aSTREET);
		/// <summary>
		/// Номер дома
		/// </summary>
		public readonly static StepString siaHOUSE = new StepString(aHOUSE);
		/// <summary>
		/// Буква
		/// </summary>
		public readonly static StepString siaHOUSELET = new StepString(aHOUSELET);
		/// <summary>
		/// Номер корпуса/строения
		/// </summary>
		public readonly static StepString siaBLOCK = new StepString(aBLOCK);
		/// <summary>
		/// Номер квартиры
		/// </summary>
		public readonly static StepString siaFLAT = new StepString(aFLAT);
		/// <summary>
		/// Буква
		/// </summary>
		public readonly static StepString siaFLATLET = new StepString(aFLATLET);
		/// <summary>
		/// Место работы (учебы, детского сада)
		/// </summary>
		public readonly static StepString siaRABOTA = new StepString(aRABOTA);
		/// <summary>
		/// Код направившей организации
		/// </summary>
		public readonly static StepString siaNAPRAV = new StepString(aNAPRAV);
		/// <summary>
		/// Цель посещения
		/// </summary>
		public readonly static StepString siaPLANT = new StepString(aPLANT);
		/// <summary>
		/// Код страховой медицинской организации
		/// </summary>
		public readonly static StepString siaSTRAH_OR = new StepString(aSTRAH_OR);
		/// <summary>
		/// Номер страхового свидетельства государственного пенсионного страхования
		/// </summary>
		public readonly static StepString siaSOC = new StepString(aSOC);
		/// <summary>
		/// Дата начала лечения
		/// </summary>
		public readonly static StepString siaDATIN = new StepString(aDATIN);
		/// <summary>
		/// Дата окончания лечения
		/// </summary>
		public readonly static StepString siaDATOUT = new StepString(aDATOUT);
		/// <summary>
		/// Диагноз по МКБ
		/// </summary>
		public readonly static StepString siaMKB = new StepString(aMKB);
		/// <summary>
		/// Код медицинской услуги
		/// </summary>
		public readonly static StepString siaKOD = new StepString(aKOD);
		/// <summary>
		/// Контрольные коды и поля расширения
		/// </summary>
		public readonly static StepString siaEXTRA = new StepString(aEXTRA);
		/// <summary>
		/// Финансовые санкции (скидки)
		/// </summary>
		public readonly static StepString siaFIN = new StepString(aFIN);
		/// <summary>
		/// Стоимость лечения тр.факт. (с учетом санкций)
		/// </summary>
		public readonly static StepString siaSTOO = new StepString(aSTOO);
		/// <summary>
		/// Стоимость лечения тарифная(по тарифу)
		/// </summary>
		public readonly static StepString siaSTO = new StepString(aSTO);
		public readonly static StepString siaPRI_G = new StepString(aPRI_G);
		/// <summary>
		/// Код профкомиссии
		/// </summary>
		public readonly static StepString siaPROFK = new StepString(aPROFK);
		/// <summary>
		/// Кол-во услуг (койко-дней)
		/// </summary>
		public readonly static StepString siaDNEV = new StepString(aDNEV);
		/// <summary>
		/// Полных дней в стационаре
		/// </summary>
		public readonly static StepString siaDNIDN = new StepString(aDNIDN);
		/// <summary>
		/// Норматив для диагноза по МКБ
		/// </summary>
		public readonly static StepString siaSROK = new StepString(aSROK);
		/// <summary>
		/// Полных койко-дней за год
		/// </summary>
		public readonly static StepString siaFAKT = new StepString(aFAKT);
		/// <summary>
		/// Сумма оплаты заказчиком
		/// </summary>
		public readonly static StepString siaOPLD = new StepString(aOPLD);
		/// <summary>
		/// Диагноз заказчика
		/// </summary>
		public readonly static StepString siaMKB1 = new StepString(aMKB1);
		/// <summary>
		/// Фамилия представителя
		/// </summary>
		public readonly static StepString siaFAM_R = new StepString(aFAM_R);
		/// <summary>
		/// Имя представителя
		/// </summary>
		public readonly static StepString siaNAME_R = new StepString(aNAME_R);
		/// <summary>
		/// Отчество представителя
		/// </summary>
		public readonly static StepString siaOTCH_R = new StepString(aOTCH_R);
		/// <summary>
		/// Серия и номер документа представителя
		/// </summary>
		public readonly static StepString siaNOM_DOC_R = new StepString(aNOM_DOC_R);
		/// <summary>
		/// Тип документа представителя
		/// </summary>
		public readonly static StepString siaTIP_DOC_R = new StepString(aTIP_DOC_R);
		/// <summary>
		/// Тип дополнительного диагноза
		/// </summary>
		public readonly static StepString siaD_TYPE = new StepString(aD_TYPE);
		public readonly static StepString siaVMP_FIN = new StepString(aVMP_FIN);
		/// <summary>
		/// Код вида ВМП (стационар) как дополнительное поле
		/// </summary>
		public readonly static StepString siaVMP = new StepString(aVMP);
		/// <summary>
		/// Дата первого осмотра
		/// </summary>
		public readonly static StepString siaDAT_P0 = new StepString(aDAT_P0);
		/// <summary>
		/// Дата второго осмотра
		/// </summary>
		public readonly static StepString siaDAT_P1 = new StepString(aDAT_P1);
		/// <summary>
		/// Query path steps for the same attribute names. They are used in criteria and value paths
		/// the same way MES.siaCode and MES.siaName are used in MesName.
		/// </summary>
		public readonly static StepString siaReestrHasFixed = new StepString(aReestrHasFixed);
		public readonly static StepString siaReanimSTO = new StepString(aReanimSTO);
		public readonly static StepString siaDopuslsSTO = new StepString(aDopuslsSTO);
		public readonly static StepString siaSTOO1 = new StepString(aSTOO1);
		public readonly static StepString siaVMP_TAR = new StepString(aVMP_TAR);
		public readonly static StepString siaKODOKAZ = new StepString(aKODOKAZ);
		public readonly static StepString siaFormula = new StepString(aFormula);
		public readonly static StepString siaVPOLIS = new StepString(aVPOLIS);
		public readonly static StepString siaSTAN_TAR = new StepString(aSTAN_TAR);
		#endregion

        #region Вспомогательные StepString родителей
		/// <summary>
		/// Родитель "Расчет расхода талонов на МП"
		/// </summary>
		public readonly static StepString sipMovementResult = new StepString(pMovementResult);
		/// <summary>
		/// Родитель "Счет-реестр на оказание медицинской помощи"
		/// </summary>
		public readonly static StepString sipHospitalReestrMain = new StepString(pHospitalReestrMain);
		/// <summary>
		/// Родитель "Случай обращения за стационарным лечением"
		/// </summary>
		public readonly static StepString sipHospitalReestr = new StepString(pHospitalReestr);
		/// <summary>
		/// Родитель "Случай обращения за скорой медицинской помощью"
		/// </summary>
		public readonly static StepString sipEmergencyEvent = new StepString(pEmergencyEvent);
		/// <summary>
		/// Родитель "Пациент"
		/// </summary>
		public readonly static StepString sipHospitalReestrItemInMain = new StepString(pHospitalReestrItemInMain);
		#endregion

		#region Вспомогательные StepString детей

		/// <summary>
		/// Ребенок "Счет-реестр - иностранцы"
		/// </summary>
		public readonly static StepString silHospitalReestrItemIno = new StepString(lHospitalReestrItemIno);
		#endregion

		#region Вспомогательные StepString коллекций

		/// <summary>
		/// Коллекция "Допуски для категории(ежедневно)"
		/// </summary>
		public readonly static StepString sicHospitalReestrDopusls = new StepString(cHospitalReestrDopusls);
		/// <summary>
		/// Коллекция "Реанимация(ежедневно)"
		/// </summary>
		public readonly static StepString sicHospitalReestrReanims = new StepString(cHospitalReestrReanims);

		/// <summary>
		/// Коллекция "Ресурсоемкие услуги (ВМП)(ежедневно)"
		/// </summary>
		public readonly static StepString sicHospitalReestrRVmps = new StepString(cHospitalReestrRVmps);
		#endregion
		#region  Дополнительные колонки

        /// <summary>
        /// Computed columns that are not part of the stored attribute list. Their values come only
        /// from CalculateAttribute, which matches on these exact names.
        /// </summary>
        public const string acDocument = "cDocument";
        public readonly static StepString siacDocument = new StepString(acDocument);        
        /// <summary>
        /// Computed column for the service code and name. Reading it can trigger a MES query
        /// through MesName.
        /// </summary>
        public const string acMes = "cMes";
        public readonly static StepString siacMes = new StepString(acMes);
        #endregion

        /// <summary>
        /// Статический метод для получения экземпляра объекта
        /// </summary>
        public static HOSPITAL_REESTR_ITEM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the instance comes from the static base factory; otherwise it
            // comes from the given apartment. A bool argument always binds to this overload, so a
            // primary key must not be passed as a bool.
            return apartment == null ?
                       (HOSPITAL_REESTR_ITEM)GetInstance(_Entity, isNew)
                       : (HOSPITAL_REESTR_ITEM)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Статический метод для получения экземпляра объекта c первичным ключем primaryKey
        /// </summary>
        public static HOSPITAL_REESTR_ITEM GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key, either through the static base factory or the given apartment.
            // Any non-bool argument binds here, including a boxed Guid for HospitalReestrItemID.
            return apartment == null ?
                       (HOSPITAL_REESTR_ITEM)GetInstance(_Entity, primaryKey)
                       : (HOSPITAL_REESTR_ITEM)apartment.GetInstance(_Entity, primaryKey);
        }
        
        /// <summary>
        /// Описание сущности "Элемент счета-реестра"
        /// </summary>
        public const string ObjectDescription = "Элемент счета-реестра";
        /// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.HOSPITAL_REESTR_ITEM";
        #region IProfilable Members

        /// <summary>
        /// Drops the cached MES name, so the next cMes calculation queries again with the current
        /// KOD.
        /// </summary>
        protected override void OnReset()
        {
            mesName = null;
        }

        #endregion

        #region GetAttributeHelpValue implementation
        /// <summary>
        /// Fills the computed columns cDocument and cMes, which have no stored value of their own.
        /// Every other column name falls through to the base implementation. Each branch returns
        /// right after setting of.Value, so the base call never overwrites a computed value.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            
            // cDocument shows the name of the "DocType" enumeration entry whose key is PR_DOC. A
            // null PR_DOC gives an empty string, not the fallback label.
            if (of.Description.Name == acDocument)
            {
                string retVal = string.Empty;
                if (!PR_DOC.IsNull)
                {
                    // Any exception from the enumeration lookup, or from reading Name on its
                    // result, is swallowed. The column then shows the fixed label "Прочие", so an
                    // unknown document type never breaks the row.
                    try
                    {
                        retVal = BaseEnumHolder.CurrentHolder["DocType", this.PR_DOC.Value, null].Name.Value;
                    }
                    catch
                    { retVal = "Прочие";
                    }
                }
                of.Value = retVal;
                return;
            }

            // cMes shows the service code, one space, then the service name from MES. For example,
            // KOD "101" with MES name "Осмотр" gives "101 Осмотр". If no MES row has that code, it
            // gives "101 услуга не найдена".
            if (of.Description.Name == acMes)
            {
                string retVal = string.Empty;
                // When KOD is empty the column stays an empty string and MesName is not read, so
                // no query runs.
                if (!KOD.IsEmpty)
                {
                    retVal = KOD.Value + " " + MesName;
                }
                of.Value = retVal;
                return;
            }

            base.CalculateAttribute(of, step);
        }

        /// <summary>
        /// Cached service name for this instance. Null means it has not been looked up yet. It is
        /// not tied to the KOD value it was looked up with; only OnReset clears it. So a KOD change
        /// on the same instance keeps showing the old name until a reset.
        /// </summary>
        string mesName = null;
        /// <summary>
        /// Looks up the MES name for the current KOD on first read and caches it. The not-found
        /// text is cached too, so a missing code does not query again on every read.
        /// </summary>
        private string MesName
        {
            get
            {
                if (mesName == null)
                {
                    // Runs a query on the calling thread each time the cache is empty. For a list
                    // of items this means one query per item that shows cMes.
                    QueryValue query = new QueryValue();
                    query.EntityName = MES._Entity;
                    query.Condition = new Criterion(new Path(MES.siaCode), new ConstOperand(KOD.Value));
                    query.Value = new Path(MES.siaName);
                    // Only the first matching MES row is taken. If several rows share the same
                    // code, one of them is used and no error is raised.
                    query.Top = 1;
                    QueryValueResult result = (QueryValueResult)query.Run();
                    // Only an exact count of one counts as found. Zero rows falls to the fixed
                    // not-found text.
                    if (result.Count == 1)
                        mesName = (string)(object)result[0, 0];
                    else
                        mesName = "услуга не найдена";
                }

                return mesName;
            }
        }

        #endregion
        /// <summary>
        /// For style requests, adds ReestrHasFixed to the attributes that must be loaded, because
        /// GetStyle reads it. Without this the field could be unloaded when rows are styled, and
        /// GetStyle would return no colour.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection retVal = base.GetRequiredAttributes(context);
            if (context is StyleContext)
            {
                retVal.Add(siaReestrHasFixed);
            }
            return retVal;
        }

        public override string GetStyle(string styleType, string context)
        {
            // Only the pair COLOR_TYPE with context "correction" is handled. ReestrHasFixed must
            // be set and true to give GREEN. Null, false or any other style request returns null,
            // and the base class is not consulted.
            if ((styleType == "COLOR_TYPE") && (context == "correction") && (!ReestrHasFixed.IsNull) && (ReestrHasFixed.Value))
            {
                return "GREEN";
            }
            else
                return null;
        }
    }
}
