using System;
using System.Runtime.Serialization;
using System.Security;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Xml.XPath;
using System.Xml.Xsl;
using AKUZ.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// One member of the operating team for a CDA_SECTION_PLANSUR_PREOP_EPICRIS section, stored as
	/// a link to a POST. A team of several people needs one row per post.
	/// </summary>
	[Serializable]
	public class CDA_OPER_TEAM_PREOP_EPICRIS: AKUZDataObject
	{
#region Data Constants
		// имена полей
        public const string aCdaOperTeamPreopEpicrisID = "CdaOperTeamPreopEpicrisID";
        /// <summary>
        /// The properties index Fields with these keys, and the StepString literals at the end of
        /// the class repeat them. All copies must change together.
        /// </summary>
        public const string pCdaSectionPlansurPreopEpicris = "CdaSectionPlansurPreopEpicris";
        public const string pPost = "Post";

        /// <summary>
		/// Наименование объектов класса (в единственном числе): <c>Наименование</c>
		/// </summary>
        public const string ObjectDescription = "Сведения об операционной бригаде";
		/// <summary>
		/// Внутреннее имя класса
		/// </summary>
		public const string _Entity = "AKUZ.CDA_OPER_TEAM_PREOP_EPICRIS";
#endregion
#region Constructors
			/// <summary>
			/// Конструктор для создания объекта без контекста
			/// </summary>
		public CDA_OPER_TEAM_PREOP_EPICRIS () : base("AKUZ.CDA_OPER_TEAM_PREOP_EPICRIS") {}
		/// <summary>
		/// Lets KernelGetObject() build a blank object under this object's data name.
		/// </summary>
		protected CDA_OPER_TEAM_PREOP_EPICRIS(string DataName):base(DataName) {}
			/// <summary>
			/// Основной конструктор
			/// </summary>
		protected CDA_OPER_TEAM_PREOP_EPICRIS(IObjectDescription od, Apartment apartment, Object pkValue): base(od, apartment, pkValue) {}

		/// <summary>
		/// Для поддержки сериализации
		/// </summary>
		protected CDA_OPER_TEAM_PREOP_EPICRIS(SerializationInfo info, StreamingContext context) : base(info, context) {}

		
  #endregion  Constructors
#region Properties
////////////////////////////// PROPERTIES FOR FIELDS //////////////////////

        public GuidField CdaOperTeamPreopEpicrisID {
			get {
                return (GuidField)this.Fields[aCdaOperTeamPreopEpicrisID];
			}

		}
        /// <summary>
        /// The getter casts the stored value. An unset section gives null, and a value of another
        /// entity type throws InvalidCastException.
        /// </summary>
        public AKUZ.Entities.CDA_SECTION_PLANSUR_PREOP_EPICRIS CdaSectionPlansurPreopEpicris
		{
			get
			{
					return ((AKUZ.Entities.CDA_SECTION_PLANSUR_PREOP_EPICRIS)(this.Fields[pCdaSectionPlansurPreopEpicris].Value));
			}
			set
			{
					this.Fields[pCdaSectionPlansurPreopEpicris].Value = value;
			}
		}
        public AKUZ.Entities.POST Post
		{
			get
			{
					return ((AKUZ.Entities.POST)(this.Fields[pPost].Value));
			}
			set
			{
					this.Fields[pPost].Value = value;
			}
		}

#endregion
#region Methods
////////////////////////////// METHODS FOR FIELDS //////////////////////
#region KernelGetObject
		/// <summary>
		/// Основной метод доступа к данным объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Контекст объекта</param> 
		/// <param name="pkValue">Первичный ключ объекта</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_OPER_TEAM_PREOP_EPICRIS(od, apartment, pkValue);
		}
		/// <summary>
		/// Using this.DataName rather than _Entity means a blank copy keeps whatever data name the
		/// current object was created with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_OPER_TEAM_PREOP_EPICRIS(this.DataName);
		}
#endregion
#region  Static Methods
		/// <summary>
		/// Возвращает объект по умолчанию
		/// </summary>
		/// <param name="isNew">Создавать новый объект ( если в контексте существует объект, его состояние изменится на 'новый' )</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_OPER_TEAM_PREOP_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the global lookup. Otherwise the object is taken from
			// that context, and the returned object is cast to this type.
			if (apartment == null)
			{
                return (CDA_OPER_TEAM_PREOP_EPICRIS)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
                return (CDA_OPER_TEAM_PREOP_EPICRIS)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Возвращает объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_OPER_TEAM_PREOP_EPICRIS GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// A null literal passed here binds to this overload, not the bool one, because bool is
			// not nullable.
			if (apartment == null)
			{
				return (CDA_OPER_TEAM_PREOP_EPICRIS)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_OPER_TEAM_PREOP_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
#endregion
#endregion
#region StepInformation
        /// <summary>
        /// These duplicate the field name constants and must match them.
        /// </summary>
        public static readonly StepString siaCdaOperTeamPreopEpicrisID = new StepString("CdaOperTeamPreopEpicrisID");
        public static readonly StepString sipCdaSectionPlansurPreopEpicris = new StepString("CdaSectionPlansurPreopEpicris");
        public static readonly StepString sipPost = new StepString("Post");
#endregion

	}
}
