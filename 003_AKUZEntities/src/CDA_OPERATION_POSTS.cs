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
	/// Assigns one post to one CDA_OPERATION record. An operation with several executors has one
	/// row per post.
	/// </summary>
	[Serializable]
	public class CDA_OPERATION_POSTS: AKUZDataObject
	{
#region Data Constants
		// имена полей
        public const string aCdaOperationPostsID = "CdaOperationPostsID";
        /// <summary>
        /// The field name constants are the Fields keys that the properties use. The StepString
        /// literals repeat them, so renaming one without the other breaks the lookup.
        /// </summary>
        public const string pPost = "Post";
        public const string pCdaOperation = "CdaOperation";

        /// <summary>
		/// Наименование объектов класса (в единственном числе): <c>Наименование</c>
		/// </summary>
        public const string ObjectDescription = "Исполнители";
		/// <summary>
		/// Внутреннее имя класса
		/// </summary>
		public const string _Entity = "AKUZ.CDA_OPERATION_POSTS";
#endregion
#region Constructors
			/// <summary>
			/// Конструктор для создания объекта без контекста
			/// </summary>
		public CDA_OPERATION_POSTS () : base("AKUZ.CDA_OPERATION_POSTS") {}
		/// <summary>
		/// Used by KernelGetObject() so that a blank copy keeps the current data name.
		/// </summary>
		protected CDA_OPERATION_POSTS(string DataName):base(DataName) {}
			/// <summary>
			/// Основной конструктор
			/// </summary>
		protected CDA_OPERATION_POSTS(IObjectDescription od, Apartment apartment, Object pkValue): base(od, apartment, pkValue) {}

		/// <summary>
		/// Для поддержки сериализации
		/// </summary>
		protected CDA_OPERATION_POSTS(SerializationInfo info, StreamingContext context) : base(info, context) {}

		
  #endregion  Constructors
#region Properties
////////////////////////////// PROPERTIES FOR FIELDS //////////////////////

        public GuidField CdaOperationPostsID {
			get {
                // Returns the field object itself, not its value, so callers read and assign the
                // key through GuidField.
                return (GuidField)this.Fields[aCdaOperationPostsID];
			}

		}
        /// <summary>
        /// The stored value is cast to POST. A value of another type throws InvalidCastException,
        /// and an unset link returns null.
        /// </summary>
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

        public AKUZ.Entities.CDA_OPERATION CdaOperation
        {
			get
			{
				
					return ((AKUZ.Entities.CDA_OPERATION)(this.Fields[pCdaOperation].Value));				
				
			}
			set
			{
					this.Fields[pCdaOperation].Value = value;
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
			return new CDA_OPERATION_POSTS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_OPERATION_POSTS(this.DataName);
		}
#endregion
#region  Static Methods
		/// <summary>
		/// Возвращает объект по умолчанию
		/// </summary>
		/// <param name="isNew">Создавать новый объект ( если в контексте существует объект, его состояние изменится на 'новый' )</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_OPERATION_POSTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the global lookup is used. Otherwise the given context supplies or
			// creates the object.
			if (apartment == null)
			{
                return (CDA_OPERATION_POSTS)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
                return (CDA_OPERATION_POSTS)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Возвращает объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_OPERATION_POSTS GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_OPERATION_POSTS)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_OPERATION_POSTS)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
#endregion
#endregion
#region StepInformation
        /// <summary>
        /// These must stay equal to the field name constants.
        /// </summary>
        public static readonly StepString siaCdaOperationPostsID = new StepString("CdaOperationPostsID");
        public static readonly StepString sipPost = new StepString("Post");
        public static readonly StepString sipCdaOperation = new StepString("CdaOperation");
#endregion

	}
}
