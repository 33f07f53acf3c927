/*
 * Links a CDA_MEDICAL_CERTIFICATE parent to a child list of past-disease records and validates
 * those records. For validation contexts only, GetRequiredAttributes contributes the child
 * entity's required attributes. InternalValidate appends the child records' validation to the base
 * errors when the list is non-empty; an empty list is allowed and adds no error here. Instances
 * come from the static GetInstance methods, either through BaseObject or through a given
 * Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_PRVDS : AKUZDataObject
	{

		#region Constants.

		/// <summary>
		/// Атрибут - Идентификатор записи
		/// </summary>
		public const string aCdaSectionPrvdsID = "CdaSectionPrvdsID";

		/// <summary>
		/// Указатель на родительский объект - Медицинское свидетельство о рождении
		/// </summary>
		public const string pCdaMedicalCertificate = "CdaMedicalCertificate";

		/// <summary>
		/// Коллекция - Перенесенные заболевания
		/// </summary>
		public const string cCdaTransferredDiseasess = "CdaTransferredDiseasess";

		public const string ObjectDescription = "Перенесенные заболевания";
		/// <summary>
		/// The public constructor and the GetInstance calls share this entity name. The cast in
		/// GetInstance expects the returned object to belong to this class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_PRVDS";

		#endregion

		#region Constructors.

		public CDA_SECTION_PRVDS()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_PRVDS(string DataName)
			: base(DataName)
		{
		}

		protected CDA_SECTION_PRVDS(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор клона. Создается клон объекта, сериализованного с потока.
		/// </summary>
		protected CDA_SECTION_PRVDS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Public.

		/// <summary>
		/// Builds the concrete class, so the hook yields a CDA_SECTION_PRVDS bound to the passed
		/// description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_PRVDS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_PRVDS(base.DataName);
		}

		/// <summary>
		/// Атрибут - Идентификатор записи
		/// </summary>
		public GuidField CdaSectionPrvdsID
		{
			get { return (GuidField)Fields[aCdaSectionPrvdsID]; }
		}

		/// <summary>
		/// Указатель на родительский объект - Медицинское свидетельство о рождении
		/// </summary>
		public CDA_MEDICAL_CERTIFICATE CdaMedicalCertificate
		{
			// A null Value yields null, while a Value of another type throws InvalidCastException.
			get { return (CDA_MEDICAL_CERTIFICATE)Fields[pCdaMedicalCertificate].Value; }
			set { Fields[pCdaMedicalCertificate].Value = value; }
		}

		/// <summary>
		/// Коллекция - Перенесенные заболевания
		/// </summary>
		public ChildList CdaTransferredDiseasess
		{
			get { return (ChildList)Fields[cCdaTransferredDiseasess]; }
		}

		/// <summary>
		/// A parameterless call binds to this overload. A bool-typed argument also binds here, so a
		/// bool primary key has to be passed as object.
		/// </summary>
		public static CDA_SECTION_PRVDS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SECTION_PRVDS)BaseObject.GetInstance(_Entity, isNew);
			}

			return (CDA_SECTION_PRVDS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_PRVDS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SECTION_PRVDS)BaseObject.GetInstance(_Entity, primaryKey);
			}

			return (CDA_SECTION_PRVDS)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base paths are kept and only extended, and non-validation contexts receive them
			// unchanged.
			PathsCollection result = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				result.GetCollection(sicCdaTransferredDiseasess).Add(GetRequiredAttributes("AKUZ.CDA_TRANSFERRED_DISEASES", context));
			}

			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);

			//
			// Проверка опустошенных объектов.
			//
			if (CdaTransferredDiseasess.Count > 0)
			{
				// Runs only for a non-empty list. For example, zero diseases leaves the result
				// exactly as the base produced it.
				Validate(context, sicCdaTransferredDiseasess, result);
			}

			return result;
		}

		#endregion

		#region Для механизма Expression.

		/// <summary>
		/// StepString wrappers of the name constants. sicCdaTransferredDiseasess is the path used
		/// above in both GetRequiredAttributes and InternalValidate.
		/// </summary>
		public static readonly StepString siaCdaSectionPrvdsID = new StepString(aCdaSectionPrvdsID);
		public static readonly StepString sipCdaMedicalCertificate = new StepString(pCdaMedicalCertificate);
		public static readonly StepString sicCdaTransferredDiseasess = new StepString(cCdaTransferredDiseasess);

		#endregion

	}
}
