using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System;
using VCLib.Entities;
using PriteTra.Expression;

namespace AKUZ.Entities
{
/// <summary>
/// Экземпляр класса AKUZ.Entities.EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK
/// </summary>
[Serializable]
public class EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK : AKUZDataObject
{
        #region Имена полей
        /// <summary>ID. Имя: ExaminfoDocvisitS7L4S0Q4DGLinkID</summary>
        public const string aExaminfoDocvisitS7L4S0Q4DGLinkID = "ExaminfoDocvisitS7L4S0Q4DGLinkID";

        #endregion
        #region Имена путей свойств
        /// <summary>pCdaExaminfoDocvisitCardiology</summary>
        public const string pCdaExaminfoDocvisitCardiology = "CdaExaminfoDocvisitCardiology";

        /// <summary>pEhrRusS7L4S0Q4DG</summary>
        public const string pEhrRusS7L4S0Q4DG = "EhrRusS7L4S0Q4DG";

        #endregion
        /// <summary>
        /// Описание сущности модели
        /// </summary>
        public const string ObjectDescription = "Связка Осмотр врачей-специалистов - Описание пульса";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public new const string _Entity = "AKUZ.EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK";

    #region Конструкторы

        /// <summary>
        /// Конструктор
        /// </summary>
    public EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK() : base("AKUZ.EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK")
    {
    }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
    protected EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK(string DataName) : base(DataName)
	{
	}

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        protected EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
	protected EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
            // Kernel factory for a given description, apartment and key. It has to build this
            // class rather than a base type. Both GetInstance methods cast the kernel's result
            // straight to EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK, and any other type throws
            // InvalidCastException there.
            return new EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK(od, apartment, pkValue);
	}

        /// <summary>
	/// Создает экземпляр класса потомка
        /// </summary>
	protected override PriteTra.Common.BaseObject KernelGetObject()
	{
            // The copy takes this instance's DataName, not the _Entity constant, so it stays bound
            // to the entity name this object was made with. The public constructor repeats the
            // _Entity text literally, so the two must stay equal.
            return new EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK(DataName);
	}
	#endregion

    #region Поля и пути свойств

        /// <summary>
        /// ID. Поле: ExaminfoDocvisitS7L4S0Q4DGLinkID
        /// </summary>
        public GuidField ExaminfoDocvisitS7L4S0Q4DGLinkID { get { return (GuidField)Fields[aExaminfoDocvisitS7L4S0Q4DGLinkID]; } }

        /// <summary>
        /// Осмотр врачей-специалистов
        /// </summary>
        public CDA_EXAMINFO_DOCVISIT_CARDIOLOGY CdaExaminfoDocvisitCardiology
        {
            // One link holds a single examination and a single description. An unset field reads
            // as null through this cast. A value of another type throws InvalidCastException.
            get { return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)Fields[pCdaExaminfoDocvisitCardiology].Value; }
            set { Fields[pCdaExaminfoDocvisitCardiology].Value = value; }
        }

        /// <summary>
        /// Описание пульса
        /// </summary>
        public EHR.Entities.EHR_RUS_S7L4S0Q4DG EhrRusS7L4S0Q4DG
        {
            // Same rules as the examination side: null when unset, and InvalidCastException for a
            // value of another type.
            get { return (EHR.Entities.EHR_RUS_S7L4S0Q4DG)Fields[pEhrRusS7L4S0Q4DG].Value; }
            set { Fields[pEhrRusS7L4S0Q4DG].Value = value; }
        }
        #endregion

        #region Статические методы

        /// <summary>
        /// Создает экземпляр класса
        /// </summary>
        /// <param name="isNew">Будет ли экземпляр новым</param>
	/// <param name="apartment">Квартира, в которой необходимо создать компонент. По умолчанию основная квартира</param>
        /// <returns>Созданный экземпляр</returns>
        public static EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
	    // GetInstance() with no arguments lands here, because the key overload has no default for
	    // primaryKey. A bool argument also picks this overload, so a key that is a bool must be
	    // passed typed as object. A null apartment goes to the static BaseObject factory.
	    if (apartment == null) return (EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
	    else return (EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK)apartment.GetInstance(_Entity, isNew);
	}

        /// <summary>
        /// Создает экземпляр класса через поиск его по указанному первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
	/// <param name="apartment">Квартира, в которой необходимо создать компонент. По умолчанию основная квартира</param>
        /// <returns>BaseObject</returns>
        public static EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
	    // A Guid or any other non-bool key binds to this overload, since it cannot convert to
	    // bool.
	    if (apartment == null) return (EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
	    else return (EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Ссылки на шаги
        /// <summary>ID. Шаг: ExaminfoDocvisitS7L4S0Q4DGLinkID</summary>
        public static readonly PriteTra.Expression.StepString siaExaminfoDocvisitS7L4S0Q4DGLinkID = new PriteTra.Expression.StepString(aExaminfoDocvisitS7L4S0Q4DGLinkID);

        #endregion
        #region Ссылки на пути свойств

        /// <summary>pCdaExaminfoDocvisitCardiology</summary>
        public static readonly PriteTra.Expression.StepString sipCdaExaminfoDocvisitCardiology = new PriteTra.Expression.StepString(pCdaExaminfoDocvisitCardiology);

        /// <summary>pEhrRusS7L4S0Q4DG</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusS7L4S0Q4DG = new PriteTra.Expression.StepString(pEhrRusS7L4S0Q4DG);

        #endregion
}

}
