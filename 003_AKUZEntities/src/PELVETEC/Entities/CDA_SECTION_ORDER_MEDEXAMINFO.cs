/*
 * Represents the section that lists issued referrals for a medical examination document: one
 * CDA_DOCUMENT_MEDEXAMINFO reference and a child list of CDA_ORDER_MEDEXAMINFO records. Objects
 * come from GetInstance through BaseObject or an Apartment, and the KernelGetObject overrides
 * rebuild this concrete type. In a ValidationContext, GetRequiredAttributes nests each referral's
 * required attributes under the child-list path. InternalValidate treats an empty list as an error
 * and otherwise validates the referrals, whatever the base already reported.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using PHARM.Entities;
using OBSC.Entities;
using VCLib.Entities;
using VMP.Entities;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.SDProcessing;
using STOR.Entities;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using PriteTra;

namespace AKUZ.Entities
{
	#region CDA_SECTION_ORDER_MEDEXAMINFO

	[Serializable]
	public partial class CDA_SECTION_ORDER_MEDEXAMINFO: AKUZDataObject
	{

		

		/// <summary>
		/// Имя поля для доступа через индексатор: CdaSectionOrderMedexaminfoID
		/// </summary>
		public const string							aCdaSectionOrderMedexaminfoID = "CdaSectionOrderMedexaminfoID";
		/// <summary>
		/// Static readonly, so the ID path is built once and shared.
		/// </summary>
		public static readonly StepString	siaCdaSectionOrderMedexaminfoID = new StepString(aCdaSectionOrderMedexaminfoID);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaDocumentMedexaminfo
		/// </summary>
		public const string							pCdaDocumentMedexaminfo = "CdaDocumentMedexaminfo";
		/// <summary>
		/// Name of the document reference; the typed property casts the stored value to
		/// CDA_DOCUMENT_MEDEXAMINFO on each read.
		/// </summary>
		public static readonly StepString	sipCdaDocumentMedexaminfo = new StepString(pCdaDocumentMedexaminfo);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaOrderMedexaminfos
		/// </summary>
		public const string							cCdaOrderMedexaminfos = "CdaOrderMedexaminfos";
		/// <summary>
		/// One name serves the child-list property, the required-attribute path and both branches
		/// of InternalValidate, so the error key and the checked collection always match.
		/// </summary>
		public static readonly StepString	sicCdaOrderMedexaminfos = new StepString(cCdaOrderMedexaminfos);

		/// <summary>
		/// Строка-описание объекта <see cref="CDA_SECTION_ORDER_MEDEXAMINFO">CDA_SECTION_ORDER_MEDEXAMINFO</see>
		/// </summary>
		public const string ObjectDescription = "Сведения о выданных направлениях";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string	_Entity = "AKUZ.CDA_SECTION_ORDER_MEDEXAMINFO";

		#region .ctor
		/// <summary>
		/// The literal equals _Entity; both must change together for GetInstance and this
		/// constructor to agree.
		/// </summary>
		public CDA_SECTION_ORDER_MEDEXAMINFO() : base("AKUZ.CDA_SECTION_ORDER_MEDEXAMINFO")
		{
	}
	
		protected CDA_SECTION_ORDER_MEDEXAMINFO(string DataName) : base(DataName)
		{
		}
		
		protected CDA_SECTION_ORDER_MEDEXAMINFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Restores state through the base for the Serializable attribute.
		/// </summary>
		protected CDA_SECTION_ORDER_MEDEXAMINFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		/// <summary>
		/// Returns this subclass so framework-built objects keep CdaOrderMedexaminfos and the
		/// document reference typed.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_ORDER_MEDEXAMINFO(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Carries over DataName only, not the referral list or the document link.
			return new CDA_SECTION_ORDER_MEDEXAMINFO(DataName);
		}

		



		/// <summary>
		/// <para>Направления</para>
		/// </summary>
		public GuidField CdaSectionOrderMedexaminfoID { get { return (GuidField) Fields[aCdaSectionOrderMedexaminfoID]; } }

		/// <summary>
		/// <para>Связка с документом</para>
		/// </summary>
		public CDA_DOCUMENT_MEDEXAMINFO CdaDocumentMedexaminfo {get{return (CDA_DOCUMENT_MEDEXAMINFO) Fields[pCdaDocumentMedexaminfo].Value;} set{Fields[pCdaDocumentMedexaminfo].Value=value;}}
		/// <summary>
		/// The cast throws InvalidCastException if the field under this name is not a ChildList.
		/// </summary>
		public ChildList CdaOrderMedexaminfos { get { return (ChildList) Fields[cCdaOrderMedexaminfos]; } }






		#region Методы (получение экземпляров объектов, получение обязательных атрибутов, проверка и т.д)
		
			/// <summary>
			/// A null apartment goes to BaseObject.GetInstance and any other value to the
			/// apartment's factory, both keyed by _Entity.
			/// </summary>
			public static CDA_SECTION_ORDER_MEDEXAMINFO GetInstance(
													bool isNew = true
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_ORDER_MEDEXAMINFO) BaseObject.GetInstance(_Entity, isNew)
					:(CDA_SECTION_ORDER_MEDEXAMINFO)apartment.GetInstance(_Entity, isNew)
					;
			}
		
			/// <summary>
			/// A bool literal binds to the isNew overload above; other keys typed as object are
			/// looked up here.
			/// </summary>
			public static CDA_SECTION_ORDER_MEDEXAMINFO GetInstance(
													object primaryKey
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_ORDER_MEDEXAMINFO) BaseObject.GetInstance(_Entity, primaryKey)
					:(CDA_SECTION_ORDER_MEDEXAMINFO)apartment.GetInstance(_Entity, primaryKey)
					;
			}
		
		
			public override PriteTra.Expression.PathsCollection GetRequiredAttributes( PriteTra.RequiredAttributeContext context)
			{
				PriteTra.Expression.PathsCollection required = base.GetRequiredAttributes(context);
				
				// Other context types get the base paths unchanged.
				if (context is ValidationContext)
				{
									// Files the referral entity's own required attributes under
									// the child-list path so each referral is checked by its
									// rules.
									required.GetCollection(sicCdaOrderMedexaminfos).Add(BaseObject.GetRequiredAttributes(CDA_ORDER_MEDEXAMINFO._Entity, context));
							}
				
				return required;
			}
	
			protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
			{
				PriteTra.Common.ValidateErrorsCollection errors;
				errors = base.InternalValidate(context);
					// Unlike the consultation sections, an empty list is itself a failure.
					// Example: zero referrals gives one required-field error on the list path and
					// no child validation; three referrals skip that error and are validated into
					// the same collection. The check runs even when the base already reported
					// errors.
					if (CdaOrderMedexaminfos.Count == 0)
				{
				    errors[this, sicCdaOrderMedexaminfos] = "Обязательное поле";
				}
				else
				{
					Validate(context, sicCdaOrderMedexaminfos, errors);
				}
							
				return errors;
			}
		#endregion
	}
	#endregion
}
