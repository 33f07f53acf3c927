/*
 * Describes a consultation section for surgical operations that ties one CDA_ONC_CONS_PROTOCOL to
 * a child list of operation details, all held in the base Fields by name. The GetInstance
 * overloads pick the BaseObject factory or an Apartment factory, and the KernelGetObject overrides
 * let the framework rebuild this type. When the context is a ValidationContext,
 * GetRequiredAttributes adds CDA_ONC_CONS_SUR_DETAIL's required attributes under the details path.
 * InternalValidate then validates the details only when there are any, so an empty list is
 * accepted.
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
	#region CDA_SECTION_ONC_CONS_SUR

	[Serializable]
	public partial class CDA_SECTION_ONC_CONS_SUR: AKUZDataObject
	{

		

		/// <summary>
		/// Имя поля для доступа через индексатор: CdaSectionOncConsSurID
		/// </summary>
		public const string							aCdaSectionOncConsSurID = "CdaSectionOncConsSurID";
		/// <summary>
		/// Created once per type load; the ID path used anywhere in this type is this shared
		/// instance.
		/// </summary>
		public static readonly StepString	siaCdaSectionOncConsSurID = new StepString(aCdaSectionOncConsSurID);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaOncConsProtocol
		/// </summary>
		public const string							pCdaOncConsProtocol = "CdaOncConsProtocol";
		/// <summary>
		/// Name under which the protocol reference sits in Fields; the property casts the stored
		/// value to CDA_ONC_CONS_PROTOCOL on each read.
		/// </summary>
		public static readonly StepString	sipCdaOncConsProtocol = new StepString(pCdaOncConsProtocol);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaOncConsSurDetails
		/// </summary>
		public const string							cCdaOncConsSurDetails = "CdaOncConsSurDetails";
		/// <summary>
		/// Shared by the child-list property, GetRequiredAttributes and InternalValidate, so all
		/// three refer to the same collection.
		/// </summary>
		public static readonly StepString	sicCdaOncConsSurDetails = new StepString(cCdaOncConsSurDetails);

		/// <summary>
		/// Строка-описание объекта <see cref="CDA_SECTION_ONC_CONS_SUR">CDA_SECTION_ONC_CONS_SUR</see>
		/// </summary>
		public const string ObjectDescription = "Хирургические операции";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string	_Entity = "AKUZ.CDA_SECTION_ONC_CONS_SUR";

		#region .ctor
		/// <summary>
		/// The literal equals _Entity; if one changes without the other, objects from this
		/// constructor and from GetInstance would name different entities.
		/// </summary>
		public CDA_SECTION_ONC_CONS_SUR() : base("AKUZ.CDA_SECTION_ONC_CONS_SUR")
		{
	}
	
		protected CDA_SECTION_ONC_CONS_SUR(string DataName) : base(DataName)
		{
		}
		
		protected CDA_SECTION_ONC_CONS_SUR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Required for the Serializable attribute to round-trip; all restoring is left to the
		/// base.
		/// </summary>
		protected CDA_SECTION_ONC_CONS_SUR(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		/// <summary>
		/// Returns this subclass rather than a generic object, which keeps CdaOncConsSurDetails and
		/// the other typed members available on framework-built instances.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_ONC_CONS_SUR(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Only DataName passes to the new instance; no field values are copied here.
			return new CDA_SECTION_ONC_CONS_SUR(DataName);
		}

		



		/// <summary>
		/// <para>Операции при консилиуме</para>
		/// </summary>
		public GuidField CdaSectionOncConsSurID { get { return (GuidField) Fields[aCdaSectionOncConsSurID]; } }

		/// <summary>
		/// <para>Связывание консилиума и сведений о лечении</para>
		/// </summary>
		public CDA_ONC_CONS_PROTOCOL CdaOncConsProtocol {get{return (CDA_ONC_CONS_PROTOCOL) Fields[pCdaOncConsProtocol].Value;} set{Fields[pCdaOncConsProtocol].Value=value;}}
		/// <summary>
		/// Throws InvalidCastException if the stored field under this name is not a ChildList.
		/// </summary>
		public ChildList CdaOncConsSurDetails { get { return (ChildList) Fields[cCdaOncConsSurDetails]; } }










		#region Методы (получение экземпляров объектов, получение обязательных атрибутов, проверка и т.д)
		
			/// <summary>
			/// With the default isNew = true and no apartment this goes to
			/// BaseObject.GetInstance(_Entity, true); passing an apartment switches to that
			/// apartment's factory.
			/// </summary>
			public static CDA_SECTION_ONC_CONS_SUR GetInstance(
													bool isNew = true
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_ONC_CONS_SUR) BaseObject.GetInstance(_Entity, isNew)
					:(CDA_SECTION_ONC_CONS_SUR)apartment.GetInstance(_Entity, isNew)
					;
			}
		
			/// <summary>
			/// Looks up by primary key through the same two factory paths; the cast fails if the
			/// factory returns an object of another type.
			/// </summary>
			public static CDA_SECTION_ONC_CONS_SUR GetInstance(
													object primaryKey
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_ONC_CONS_SUR) BaseObject.GetInstance(_Entity, primaryKey)
					:(CDA_SECTION_ONC_CONS_SUR)apartment.GetInstance(_Entity, primaryKey)
					;
			}
		
		
			public override PriteTra.Expression.PathsCollection GetRequiredAttributes( PriteTra.RequiredAttributeContext context)
			{
				PriteTra.Expression.PathsCollection required = base.GetRequiredAttributes(context);
				
				// Only a ValidationContext adds the details' rules; any other context gets the
				// base paths alone.
				if (context is ValidationContext)
				{
									// Nests the detail entity's required attributes under the
									// details collection so each child is checked against
									// CDA_ONC_CONS_SUR_DETAIL's own rules.
									required.GetCollection(sicCdaOncConsSurDetails).Add(BaseObject.GetRequiredAttributes(CDA_ONC_CONS_SUR_DETAIL._Entity, context));
							}
				
				return required;
			}
	
			protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
			{
				PriteTra.Common.ValidateErrorsCollection errors;
				errors = base.InternalValidate(context);
					// Example: with no details nothing beyond the base errors is reported; with
					// one detail it is validated and its errors join the same collection.
					if (CdaOncConsSurDetails.Count > 0)
				{
					Validate(context, sicCdaOncConsSurDetails, errors);
				}
							
				return errors;
			}
		#endregion
	}
	#endregion
}
