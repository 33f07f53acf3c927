/*
 * Defines a serializable entity that joins one EHR_RUS_EC7L1A1ICM record to one
 * CDA_DROPOUT_SURGERY_LINK object, together with its own Guid id. Both references are stored in
 * the base Fields collection under string keys, with StepString paths built from the same keys.
 * Its GetInstance factories create or load instances through the given apartment, or through the
 * static BaseObject default.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
	/// <summary>
	/// Paired with the protected SerializationInfo constructor, which hands deserialization to
	/// AKUZDataObject.
	/// </summary>
	[Serializable()]
	public class CDA_DROPOUT_ANESTESIA_CARE : AKUZDataObject
	{
		//Данные объекта
	
		public const string aCdaDropoutAnestesiaCareID = "CdaDropoutAnestesiaCareID";
		/// <summary>
		/// Key for the reference-record field. Its path is built from this same string.
		/// </summary>
		public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";
		/// <summary>
		/// Key for the field that holds the surgery-link object.
		/// </summary>
		public const string pCdaDropoutSurgeryLink = "CdaDropoutSurgeryLink";
		public const string ObjectDescription = "Сведения об анестезиологическом пособии";
		/// <summary>
		/// Entity name used by the public constructor and by every GetInstance call.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DROPOUT_ANESTESIA_CARE";
		
		
		/// <summary>
		/// Static paths built once from the keys. Their text must match the Fields keys.
		/// </summary>
		public static readonly StepString siaCdaDropoutAnestesiaCareID = new StepString(aCdaDropoutAnestesiaCareID);
		public static readonly StepString sipEhrRusEc7l1a1icm = new StepString(pEhrRusEc7l1a1icm);
		public static readonly StepString sipCdaDropoutSurgeryLink = new StepString(pCdaDropoutSurgeryLink);
	
		
		/// <summary>
		/// Creates a fresh object bound to _Entity.
		/// </summary>
		public CDA_DROPOUT_ANESTESIA_CARE(): base(_Entity)
		{
		}
		
		protected CDA_DROPOUT_ANESTESIA_CARE(string DataName): base (DataName)
		{
		}
		
		protected CDA_DROPOUT_ANESTESIA_CARE(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base (od, apartment, pkValue)
		{
			
		}
		
		protected CDA_DROPOUT_ANESTESIA_CARE(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Returns this class so kernel-built objects keep the typed properties.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DROPOUT_ANESTESIA_CARE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Reuses the current DataName instead of _Entity.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_DROPOUT_ANESTESIA_CARE(DataName);
		}
		
		//Построенные поля
		
		// Уникальный идентификатор
		public PriteTra.Common.Fields.GuidField CdaDropoutAnestesiaCareID
		{
			// Exposes the GuidField object and has no setter.
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaDropoutAnestesiaCareID]; }
		}
		
		// Анестезиологическое пособие при проведении хирургического вмешательства
		public EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
		{
			// A null value casts to null. A value of another type throws InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_EC7L1A1ICM)this.Fields[pEhrRusEc7l1a1icm].Value; }
			set { this.Fields[pEhrRusEc7l1a1icm].Value = value; }
		}
		
		// Выявленные осложнения при хирургическом воздействии
		public CDA_DROPOUT_SURGERY_LINK CdaDropoutSurgeryLink
		{
			// Reads and writes the surgery-link object this record is attached to.
			get { return (CDA_DROPOUT_SURGERY_LINK)this.Fields[pCdaDropoutSurgeryLink].Value; }
			set { this.Fields[pCdaDropoutSurgeryLink].Value = value; }
		}
		
		///<summary> Создать новый или получить существующий объект типа CDA_DROPOUT_ANESTESIA_CARE в указанном апартаменте</summary>	
		///<param name="isNew">Создать новый объект</param>
        ///<param name="apartment">Апартамент</param>
		public static new CDA_DROPOUT_ANESTESIA_CARE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the static BaseObject factory is used. With one, that apartment
			// creates the object, or fetches an existing one when isNew is false.
			if (apartment == null)
				return (CDA_DROPOUT_ANESTESIA_CARE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DROPOUT_ANESTESIA_CARE)apartment.GetInstance(_Entity, isNew);
		}
		///<summary> Создать новый или получить существующий объект типа CDA_DROPOUT_ANESTESIA_CARE в указанном апартаменте</summary>	
		///<param name="primaryKey">Значение первичного ключа</param>
		///<param name="apartment">Апартамент</param>
		public static new CDA_DROPOUT_ANESTESIA_CARE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Looks the object up by primary key, through the given apartment or the static
			// default when it is null.
			if (apartment == null)
				return (CDA_DROPOUT_ANESTESIA_CARE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DROPOUT_ANESTESIA_CARE)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
