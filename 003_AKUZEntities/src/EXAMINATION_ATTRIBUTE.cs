using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{	
	/// <summary>
	/// Требуется для объединения атрибутов проекта ПРИЕМ(MedCertificate) и структур проекта АКУЗ(ExaminationStageType).
	/// </summary>
	/// <param name="ExaminationAttributeID">
	/// Описание не предусмотрено 
	/// </param>
	/// <param name="AttributeName">
	/// Описание не предусмотрено 
	/// </param>
	/// <param name="Lexem">
	/// Обозначение не предусмотрено. 
	/// </param>
	/// <param name="ExaminationType">
	/// Описание не предусмотрено. 
	/// </param>
	[Serializable]
	public class EXAMINATION_ATTRIBUTE : AKUZDataObject
	{				
		/// <summary>
		/// Имя параметра "ExaminationAttributeID".
		/// </summary>
		public const string aExaminationAttributeID = "ExaminationAttributeID";
		/// <summary>
		/// Имя параметра "AttributeName".
		/// </summary>
		public const string aAttributeName = "AttributeName";
		/// <summary>
		/// Имя параметра "Lexem".
		/// </summary>
		public const string aLexem = "Lexem";
		/// <summary>
		/// Имя параметра "ExaminationType".
		/// </summary>
		public const string pExaminationType = "ExaminationType";
		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Вычисление атрибутов медосмотра";
		/// <summary>
		/// Имя объекта в системе.
		/// </summary>
		public const string _Entity = "AKUZ.EXAMINATION_ATTRIBUTE";
		#region Конструктор (Constructor)
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public EXAMINATION_ATTRIBUTE() : base("AKUZ.EXAMINATION_ATTRIBUTE")
		{
		}
		#endregion

		#region Конструктор (Constructor) protected
		#pragma warning disable 1591
		/// <summary>
		/// Used by KernelGetObject() to make a blank object under the current data name.
		/// </summary>
		protected EXAMINATION_ATTRIBUTE(string DataName) : 
				base(DataName)
		{
		}
		#pragma warning restore 1591
		#endregion

		#region IObjectDescription/apartment/pkValue
		#pragma warning disable 1591
		/// <summary>
		/// Binds to an existing record by description, apartment and primary key.
		/// </summary>
		protected EXAMINATION_ATTRIBUTE(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		#pragma warning restore 1591
		#endregion
				
		#region Метод, вызываемый рефлексией
		#pragma warning disable 1591
		/// <summary>
		/// Deserialization constructor, looked up by signature at run time. Removing it breaks
		/// reading serialized objects of this type back.
		/// </summary>
		protected EXAMINATION_ATTRIBUTE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{
		}
		#pragma warning restore 1591
		#endregion


		#region Член KernelGetObject
		#pragma warning disable 1591
		/// <summary>
		/// Must construct EXAMINATION_ATTRIBUTE itself, because GetInstance casts the result to
		/// this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EXAMINATION_ATTRIBUTE(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName and not _Entity, so the data name is carried over.
			return new EXAMINATION_ATTRIBUTE(this.DataName); 
		}
		#pragma warning restore 1591
		#endregion

		#region Параметры атрибутов
		/// <summary>
		/// Доступ к параметру "ExaminationAttributeID".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public GuidField ExaminationAttributeID
		{
			get
			{
				// The Guid identifier of the attribute record.
				return (GuidField) this.Fields[aExaminationAttributeID];
			}
		}
		/// <summary>
		/// Доступ к параметру "AttributeName".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField AttributeName
		{
			get
			{
				return (StringField) this.Fields[aAttributeName];
			}
		}
		/// <summary>
		/// Доступ к параметру "Lexem".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public StringField Lexem
		{
			get
			{
				return (StringField) this.Fields[aLexem];
			}
		}
		#endregion


		#region Параметры соломленных атрибутов
		/// <summary>
		/// Значение параметра "ExaminationType".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>	
		public EXAMINATION_TYPE ExaminationType
		{
			get
			{
				// Returns the referenced EXAMINATION_TYPE object, or null if none is set. Any
				// other value type in the field makes the cast throw.
				return (EXAMINATION_TYPE) this.Fields[pExaminationType].Value;
			}
			set
			{
				// Stores the reference directly. Nothing here checks it, so null clears the link.
				this.Fields[pExaminationType].Value = value;
			}
		}
		#endregion


		#region Статические методы (Static Methods)
		#pragma warning disable 1591
		/// <summary>
		/// Each path string must equal its field-name constant above. A mismatch makes lookups
		/// point at a different field.
		/// </summary>
		public static readonly StepString siaExaminationAttributeID = new StepString("ExaminationAttributeID");
		public static readonly StepString siaAttributeName = new StepString("AttributeName");
		public static readonly StepString siaLexem = new StepString("Lexem");
		public static readonly StepString sipExaminationType = new StepString("ExaminationType");
		#pragma warning restore 1591
				
		/// <summary>
		/// Создает экземпляр объекта "Вычисление атрибутов медосмотра".
		/// </summary>
		/// <param name="isNew">
		/// Если <c>true</c>, то создается новый объект;
		/// в противном случае создается ссылка на существующий объект [по умолчанию <c>true</c>].
		/// </param>
		/// <param name="apartment">
		/// Ссылка на экземпляр класса <c>Apartment</c>.
		/// Если <c>null</c>, то создается глобальный экземпляр, в противном случае
		/// определяется экземпляр приложения [по умолчанию <c>null</c>].
		/// </param>
		/// <returns>
		/// Созданный или связанный объект <c>EXAMINATION_ATTRIBUTE</c>.
		/// </returns>
		public static EXAMINATION_ATTRIBUTE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment creates the object globally; otherwise it is created in the given
			// apartment. The cast throws if _Entity yields another type.
			if (apartment == null)
				return (EXAMINATION_ATTRIBUTE) BaseObject.GetInstance(_Entity, isNew);
			else
				return (EXAMINATION_ATTRIBUTE) apartment.GetInstance(_Entity, isNew);
		}
		
		
		/// <summary>
		/// Создает ссылку экземпляра объекта "Вычисление атрибутов медосмотра" по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">
		/// Значение первичного ключа.
		/// </param>
		/// <param name="apartment">
		/// Ссылка на экземпляр класса <c>Apartment</c>.
		/// Если <c>null</c>, то создается глобальный экземпляр, в противном случае
		/// определяется экземпляр приложения [по умолчанию <c>null</c>].
		/// </param>
		/// <returns>
		/// Cвязанный объект <c>EXAMINATION_ATTRIBUTE</c>.
		/// </returns>
		public static EXAMINATION_ATTRIBUTE GetInstance(
				object primaryKey, Apartment apartment = null)
		{
			// Key lookup with the same apartment rule and cast as the overload above.
			if (apartment == null)
				return (EXAMINATION_ATTRIBUTE) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (EXAMINATION_ATTRIBUTE) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion		
	}

}
