using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System;
using VCLib.Entities;
using PriteTra.Expression;

namespace AKUZ.Entities
{
/// <summary>
/// Экземпляр класса AKUZ.Entities.EXAMINFO_DOCVISIT_SIHG35B0GC_LINK
/// </summary>
[Serializable]
public class EXAMINFO_DOCVISIT_SIHG35B0GC_LINK : AKUZDataObject
{
        #region Имена полей
        /// <summary>ID. Имя: ExaminfoDocvisitSihg35b0gcLinkID</summary>
        public const string aExaminfoDocvisitSihg35b0gcLinkID = "ExaminfoDocvisitSihg35b0gcLinkID";

        #endregion
        #region Имена путей свойств
        /// <summary>pCdaExaminfoDocvisitCardiology</summary>
        public const string pCdaExaminfoDocvisitCardiology = "CdaExaminfoDocvisitCardiology";

        /// <summary>pEhrRusSihg35b0gc</summary>
        public const string pEhrRusSihg35b0gc = "EhrRusSihg35b0gc";

        #endregion
        /// <summary>
        /// Описание сущности модели
        /// </summary>
        public const string ObjectDescription = "Связка Осмотр врачей-специалистов - Описание языка";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public new const string _Entity = "AKUZ.EXAMINFO_DOCVISIT_SIHG35B0GC_LINK";

    #region Конструкторы

        /// <summary>
        /// Конструктор
        /// </summary>
    public EXAMINFO_DOCVISIT_SIHG35B0GC_LINK() : base("AKUZ.EXAMINFO_DOCVISIT_SIHG35B0GC_LINK")
    {
    }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
    protected EXAMINFO_DOCVISIT_SIHG35B0GC_LINK(string DataName) : base(DataName)
	{
	}

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        protected EXAMINFO_DOCVISIT_SIHG35B0GC_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
	protected EXAMINFO_DOCVISIT_SIHG35B0GC_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
            // Must build this class, not a base type. Both GetInstance methods cast the kernel's
            // result directly to EXAMINFO_DOCVISIT_SIHG35B0GC_LINK, and a different type throws
            // InvalidCastException.
            return new EXAMINFO_DOCVISIT_SIHG35B0GC_LINK(od, apartment, pkValue);
	}

        /// <summary>
	/// Создает экземпляр класса потомка
        /// </summary>
	protected override PriteTra.Common.BaseObject KernelGetObject()
	{
            // Passes this instance's DataName through instead of _Entity. The literal in the
            // public constructor and _Entity must keep the same text.
            return new EXAMINFO_DOCVISIT_SIHG35B0GC_LINK(DataName);
	}
	#endregion

    #region Поля и пути свойств

        /// <summary>
        /// ID. Поле: ExaminfoDocvisitSihg35b0gcLinkID
        /// </summary>
        public GuidField ExaminfoDocvisitSihg35b0gcLinkID { get { return (GuidField)Fields[aExaminfoDocvisitSihg35b0gcLinkID]; } }

        /// <summary>
        /// Осмотр врачей-специалистов
        /// </summary>
        public CDA_EXAMINFO_DOCVISIT_CARDIOLOGY CdaExaminfoDocvisitCardiology
        {
            // Each link carries exactly one examination and one description. An empty field gives
            // null. A stored value of a different type throws InvalidCastException on this cast.
            get { return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)Fields[pCdaExaminfoDocvisitCardiology].Value; }
            set { Fields[pCdaExaminfoDocvisitCardiology].Value = value; }
        }

        /// <summary>
        /// Описание языка
        /// </summary>
        public EHR.Entities.EHR_RUS_SIHG35B0GC EhrRusSihg35b0gc
        {
            // Null when nothing is linked, and InvalidCastException if the field holds another
            // type.
            get { return (EHR.Entities.EHR_RUS_SIHG35B0GC)Fields[pEhrRusSihg35b0gc].Value; }
            set { Fields[pEhrRusSihg35b0gc].Value = value; }
        }
        #endregion

        #region Статические методы

        /// <summary>
        /// Создает экземпляр класса
        /// </summary>
        /// <param name="isNew">Будет ли экземпляр новым</param>
	/// <param name="apartment">Квартира, в которой необходимо создать компонент. По умолчанию основная квартира</param>
        /// <returns>Созданный экземпляр</returns>
        public static EXAMINFO_DOCVISIT_SIHG35B0GC_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
	    // Calling GetInstance() with no arguments resolves here, since primaryKey in the other
	    // overload has no default. Any bool argument does too, so a bool key has to be typed as
	    // object to reach the lookup. Without an apartment the static BaseObject factory is used.
	    if (apartment == null) return (EXAMINFO_DOCVISIT_SIHG35B0GC_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
	    else return (EXAMINFO_DOCVISIT_SIHG35B0GC_LINK)apartment.GetInstance(_Entity, isNew);
	}

        /// <summary>
        /// Создает экземпляр класса через поиск его по указанному первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
	/// <param name="apartment">Квартира, в которой необходимо создать компонент. По умолчанию основная квартира</param>
        /// <returns>BaseObject</returns>
        public static EXAMINFO_DOCVISIT_SIHG35B0GC_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
	    // Keys of any type other than bool, such as a Guid, bind to this overload.
	    if (apartment == null) return (EXAMINFO_DOCVISIT_SIHG35B0GC_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
	    else return (EXAMINFO_DOCVISIT_SIHG35B0GC_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Ссылки на шаги
        /// <summary>ID. Шаг: ExaminfoDocvisitSihg35b0gcLinkID</summary>
        public static readonly PriteTra.Expression.StepString siaExaminfoDocvisitSihg35b0gcLinkID = new PriteTra.Expression.StepString(aExaminfoDocvisitSihg35b0gcLinkID);

        #endregion
        #region Ссылки на пути свойств

        /// <summary>pCdaExaminfoDocvisitCardiology</summary>
        public static readonly PriteTra.Expression.StepString sipCdaExaminfoDocvisitCardiology = new PriteTra.Expression.StepString(pCdaExaminfoDocvisitCardiology);

        /// <summary>pEhrRusSihg35b0gc</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusSihg35b0gc = new PriteTra.Expression.StepString(pEhrRusSihg35b0gc);

        #endregion
}

}
