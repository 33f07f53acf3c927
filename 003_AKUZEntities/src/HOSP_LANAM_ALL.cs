using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System;
using VCLib.Entities;
using PriteTra.Expression;

namespace AKUZ.Entities
{
/// <summary>
/// Экземпляр класса AKUZ.Entities.HOSP_LANAM_ALL
/// </summary>
[Serializable]
public class HOSP_LANAM_ALL : AKUZDataObject
{
        #region Имена полей
        /// <summary>ID. Имя: HospLanamAllID</summary>
        public const string aHospLanamAllID = "HospLanamAllID";

        /// <summary>Дата выявления реакции. Имя: PathReactionDetectionDate</summary>
        /// <remark>Дата, с которой в МО отмечается аллергический анамнез пациента</remark>
        public const string aPathReactionDetectionDate = "PathReactionDetectionDate";

        /// <summary>Вещество. Имя: PathResponseAgent</summary>
        /// <remark>Вещество. На что у пациента зафиксирована аллергическая реакция</remark>
        public const string aPathResponseAgent = "PathResponseAgent";

        #endregion
        #region Имена путей свойств
        /// <summary>pEhrRusRs675</summary>
        public const string pEhrRusRs675 = "EhrRusRs675";

        /// <summary>pEhrRusDvl105</summary>
        public const string pEhrRusDvl105 = "EhrRusDvl105";

        /// <summary>pCdaHospLanamAll</summary>
        public const string pCdaHospLanamAll = "CdaHospLanamAll";

        #endregion
        /// <summary>
        /// Описание сущности модели
        /// </summary>
        public const string ObjectDescription = "Аллергические реакции в анамнезе";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public new const string _Entity = "AKUZ.HOSP_LANAM_ALL";

    #region Конструкторы

        /// <summary>
        /// Конструктор
        /// </summary>
    public HOSP_LANAM_ALL() : base("AKUZ.HOSP_LANAM_ALL")
    {
    }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
    protected HOSP_LANAM_ALL(string DataName) : base(DataName)
	{
	}

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        protected HOSP_LANAM_ALL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
	protected HOSP_LANAM_ALL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}


        /// <summary>
	/// Создает экземпляр класса потомка по указанному описанию и квартире
        /// </summary>
        /// <param name="od">Описание объекта, указанное в модели</param>
        /// <param name="apartment">Квартира, в которой создан объект</param>
        /// <returns>Этот же объект</returns>
	protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
            // Must create HOSP_LANAM_ALL itself, not a base type. Both GetInstance methods cast
            // the kernel result directly to this class, and any other type throws
            // InvalidCastException.
            return new HOSP_LANAM_ALL(od, apartment, pkValue);
	}

        /// <summary>
	/// Создает экземпляр класса потомка
        /// </summary>
	protected override PriteTra.Common.BaseObject KernelGetObject()
	{
            // Reuses this instance's DataName rather than _Entity. The literal in the public
            // constructor must keep the same text as _Entity.
            return new HOSP_LANAM_ALL(DataName);
	}
	#endregion

    #region Поля и пути свойств

        /// <summary>
        /// ID. Поле: HospLanamAllID
        /// </summary>
        public GuidField HospLanamAllID { get { return (GuidField)Fields[aHospLanamAllID]; } }

        /// <summary>
        /// Дата выявления реакции. Поле: PathReactionDetectionDate
        /// </summary>
        public DateTimeField PathReactionDetectionDate { get { return (DateTimeField)Fields[aPathReactionDetectionDate]; } }

        /// <summary>
        /// Вещество. Поле: PathResponseAgent
        /// </summary>
        public StringField PathResponseAgent { get { return (StringField)Fields[aPathResponseAgent]; } }

        /// <summary>
        /// Аллергическая реакция на &quot;аллерген&quot;-класс
        /// </summary>
        public EHR.Entities.EHR_RUS_RS675 EhrRusRs675
        {
            // PathReactionDetectionDate and PathResponseAgent hand back the field object itself,
            // so their emptiness is read with IsNull. This and the other path properties return
            // the linked object instead, which is null when unset. A stored value of another type
            // throws InvalidCastException.
            get { return (EHR.Entities.EHR_RUS_RS675)Fields[pEhrRusRs675].Value; }
            set { Fields[pEhrRusRs675].Value = value; }
        }

        /// <summary>
        /// Аллергическая реакция на &quot;аллерген&quot;-действующее вещество
        /// </summary>
        public EHR.Entities.EHR_RUS_DVL105 EhrRusDvl105
        {
            // This class sets no rule between EhrRusRs675 and this link. As far as its own code
            // goes, one, both or neither may be filled.
            get { return (EHR.Entities.EHR_RUS_DVL105)Fields[pEhrRusDvl105].Value; }
            set { Fields[pEhrRusDvl105].Value = value; }
        }

        /// <summary>
        /// Аллергические реакции в анамнезе
        /// </summary>
        public CDA_HOSP_LANAM_ALL CdaHospLanamAll
        {
            // The parent record of this entry. It is null until a parent is assigned.
            get { return (CDA_HOSP_LANAM_ALL)Fields[pCdaHospLanamAll].Value; }
            set { Fields[pCdaHospLanamAll].Value = value; }
        }
        #endregion

        #region Статические методы

        /// <summary>
        /// Создает экземпляр класса
        /// </summary>
        /// <param name="isNew">Будет ли экземпляр новым</param>
	/// <param name="apartment">Квартира, в которой необходимо создать компонент. По умолчанию основная квартира</param>
        /// <returns>Созданный экземпляр</returns>
        public static HOSP_LANAM_ALL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
	    // GetInstance() without arguments and any bool argument bind to this overload, since
	    // primaryKey has no default. A bool key must therefore be typed as object to reach the
	    // lookup. A null apartment uses the static BaseObject factory.
	    if (apartment == null) return (HOSP_LANAM_ALL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
	    else return (HOSP_LANAM_ALL)apartment.GetInstance(_Entity, isNew);
	}

        /// <summary>
        /// Создает экземпляр класса через поиск его по указанному первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
	/// <param name="apartment">Квартира, в которой необходимо создать компонент. По умолчанию основная квартира</param>
        /// <returns>BaseObject</returns>
        public static HOSP_LANAM_ALL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
	    // A Guid or any other non-bool key binds to this overload.
	    if (apartment == null) return (HOSP_LANAM_ALL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
	    else return (HOSP_LANAM_ALL)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Ссылки на шаги
        /// <summary>ID. Шаг: HospLanamAllID</summary>
        public static readonly PriteTra.Expression.StepString siaHospLanamAllID = new PriteTra.Expression.StepString(aHospLanamAllID);

        /// <summary>Дата выявления реакции. Шаг: PathReactionDetectionDate</summary>
        public static readonly PriteTra.Expression.StepString siaPathReactionDetectionDate = new PriteTra.Expression.StepString(aPathReactionDetectionDate);

        /// <summary>Вещество. Шаг: PathResponseAgent</summary>
        public static readonly PriteTra.Expression.StepString siaPathResponseAgent = new PriteTra.Expression.StepString(aPathResponseAgent);

        #endregion
        #region Ссылки на пути свойств

        /// <summary>pEhrRusRs675</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusRs675 = new PriteTra.Expression.StepString(pEhrRusRs675);

        /// <summary>pEhrRusDvl105</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusDvl105 = new PriteTra.Expression.StepString(pEhrRusDvl105);

        /// <summary>pCdaHospLanamAll</summary>
        public static readonly PriteTra.Expression.StepString sipCdaHospLanamAll = new PriteTra.Expression.StepString(pCdaHospLanamAll);

        #endregion
}

}
