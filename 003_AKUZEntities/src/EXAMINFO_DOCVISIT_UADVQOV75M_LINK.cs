using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System;
using VCLib.Entities;
using PriteTra.Expression;

namespace AKUZ.Entities
{
/// <summary>
/// Экземпляр класса AKUZ.Entities.EXAMINFO_DOCVISIT_UADVQOV75M_LINK
/// </summary>
[Serializable]
public class EXAMINFO_DOCVISIT_UADVQOV75M_LINK : AKUZDataObject
{
        #region Имена полей
        /// <summary>ID. Имя: ExaminfoDocvisitUadvqov75mLinkID</summary>
        public const string aExaminfoDocvisitUadvqov75mLinkID = "ExaminfoDocvisitUadvqov75mLinkID";

        #endregion
        #region Имена путей свойств
        /// <summary>pCdaExaminfoDocvisitCardiology</summary>
        public const string pCdaExaminfoDocvisitCardiology = "CdaExaminfoDocvisitCardiology";

        /// <summary>pEhrRusUadvqov75m</summary>
        public const string pEhrRusUadvqov75m = "EhrRusUadvqov75m";

        #endregion
        /// <summary>
        /// Описание сущности модели
        /// </summary>
        public const string ObjectDescription = "Связка Осмотр врачей-специалистов - Описание шума сердца";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public new const string _Entity = "AKUZ.EXAMINFO_DOCVISIT_UADVQOV75M_LINK";

    #region Конструкторы

        /// <summary>
        /// Конструктор
        /// </summary>
    public EXAMINFO_DOCVISIT_UADVQOV75M_LINK() : base("AKUZ.EXAMINFO_DOCVISIT_UADVQOV75M_LINK")
    {
    }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
    protected EXAMINFO_DOCVISIT_UADVQOV75M_LINK(string DataName) : base(DataName)
	{
	}

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        protected EXAMINFO_DOCVISIT_UADVQOV75M_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
	protected EXAMINFO_DOCVISIT_UADVQOV75M_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
            // Has to return this exact class. GetInstance casts whatever the kernel hands back to
            // EXAMINFO_DOCVISIT_UADVQOV75M_LINK and throws InvalidCastException for anything else.
            return new EXAMINFO_DOCVISIT_UADVQOV75M_LINK(od, apartment, pkValue);
	}

        /// <summary>
	/// Создает экземпляр класса потомка
        /// </summary>
	protected override PriteTra.Common.BaseObject KernelGetObject()
	{
            // The copy keeps this instance's DataName rather than _Entity. The constructor's
            // hard-coded entity name must match _Entity.
            return new EXAMINFO_DOCVISIT_UADVQOV75M_LINK(DataName);
	}
	#endregion

    #region Поля и пути свойств

        /// <summary>
        /// ID. Поле: ExaminfoDocvisitUadvqov75mLinkID
        /// </summary>
        public GuidField ExaminfoDocvisitUadvqov75mLinkID { get { return (GuidField)Fields[aExaminfoDocvisitUadvqov75mLinkID]; } }

        /// <summary>
        /// Осмотр врачей-специалистов
        /// </summary>
        public CDA_EXAMINFO_DOCVISIT_CARDIOLOGY CdaExaminfoDocvisitCardiology
        {
            // A link pairs one examination with one description. Reading an unset field yields
            // null. A value of another type makes this cast throw InvalidCastException.
            get { return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)Fields[pCdaExaminfoDocvisitCardiology].Value; }
            set { Fields[pCdaExaminfoDocvisitCardiology].Value = value; }
        }

        /// <summary>
        /// Описание шума сердца
        /// </summary>
        public EHR.Entities.EHR_RUS_UADVQOV75M EhrRusUadvqov75m
        {
            // Null when unset, and InvalidCastException for a value of another type.
            get { return (EHR.Entities.EHR_RUS_UADVQOV75M)Fields[pEhrRusUadvqov75m].Value; }
            set { Fields[pEhrRusUadvqov75m].Value = value; }
        }
        #endregion

        #region Статические методы

        /// <summary>
        /// Создает экземпляр класса
        /// </summary>
        /// <param name="isNew">Будет ли экземпляр новым</param>
	/// <param name="apartment">Квартира, в которой необходимо создать компонент. По умолчанию основная квартира</param>
        /// <returns>Созданный экземпляр</returns>
        public static EXAMINFO_DOCVISIT_UADVQOV75M_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
	    // GetInstance() without arguments resolves to this overload, because primaryKey has no
	    // default. A bool argument does as well, so a bool key must be passed as object to be
	    // looked up. A null apartment falls back to the static BaseObject factory.
	    if (apartment == null) return (EXAMINFO_DOCVISIT_UADVQOV75M_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
	    else return (EXAMINFO_DOCVISIT_UADVQOV75M_LINK)apartment.GetInstance(_Entity, isNew);
	}

        /// <summary>
        /// Создает экземпляр класса через поиск его по указанному первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
	/// <param name="apartment">Квартира, в которой необходимо создать компонент. По умолчанию основная квартира</param>
        /// <returns>BaseObject</returns>
        public static EXAMINFO_DOCVISIT_UADVQOV75M_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
	    // A Guid or any other key that is not a bool binds here.
	    if (apartment == null) return (EXAMINFO_DOCVISIT_UADVQOV75M_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
	    else return (EXAMINFO_DOCVISIT_UADVQOV75M_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Ссылки на шаги
        /// <summary>ID. Шаг: ExaminfoDocvisitUadvqov75mLinkID</summary>
        public static readonly PriteTra.Expression.StepString siaExaminfoDocvisitUadvqov75mLinkID = new PriteTra.Expression.StepString(aExaminfoDocvisitUadvqov75mLinkID);

        #endregion
        #region Ссылки на пути свойств

        /// <summary>pCdaExaminfoDocvisitCardiology</summary>
        public static readonly PriteTra.Expression.StepString sipCdaExaminfoDocvisitCardiology = new PriteTra.Expression.StepString(pCdaExaminfoDocvisitCardiology);

        /// <summary>pEhrRusUadvqov75m</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusUadvqov75m = new PriteTra.Expression.StepString(pEhrRusUadvqov75m);

        #endregion
}

}
