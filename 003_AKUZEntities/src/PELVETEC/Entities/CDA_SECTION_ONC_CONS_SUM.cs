/*
 * Models a consultation-summary section that links one CDA_ONC_CONS_PROTOCOL to a child list of
 * detail records, with every value kept in the base object's Fields and looked up by name.
 * Instances come from the static GetInstance overloads, which use either the global BaseObject
 * factory or a given Apartment. The framework recreates the concrete type through the
 * KernelGetObject overrides. During validation, GetRequiredAttributes nests the detail entity's
 * required attributes under the child-list path. InternalValidate validates the details only when
 * at least one exists, so an empty list adds no error of its own.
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
	#region CDA_SECTION_ONC_CONS_SUM

	[Serializable]
	public partial class CDA_SECTION_ONC_CONS_SUM: AKUZDataObject
	{

		

		/// <summary>
		/// Имя поля для доступа через индексатор: CdaSectionOncConsSumID
		/// </summary>
		public const string							aCdaSectionOncConsSumID = "CdaSectionOncConsSumID";
		/// <summary>
		/// Static readonly, so it is built once when the type loads, and each path lookup or error
		/// key that uses the ID field shares this one StepString.
		/// </summary>
		public static readonly StepString	siaCdaSectionOncConsSumID = new StepString(aCdaSectionOncConsSumID);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaOncConsProtocol
		/// </summary>
		public const string							pCdaOncConsProtocol = "CdaOncConsProtocol";
		/// <summary>
		/// The protocol reference is read and written through Fields under this name; the typed
		/// property casts whatever value is stored there.
		/// </summary>
		public static readonly StepString	sipCdaOncConsProtocol = new StepString(pCdaOncConsProtocol);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaOncConsSumDetails
		/// </summary>
		public const string							cCdaOncConsSumDetails = "CdaOncConsSumDetails";
		/// <summary>
		/// The child-list property, the required-attribute path and the validation call all depend
		/// on this one name, so it must match the field the base object registers.
		/// </summary>
		public static readonly StepString	sicCdaOncConsSumDetails = new StepString(cCdaOncConsSumDetails);

		/// <summary>
		/// Строка-описание объекта <see cref="CDA_SECTION_ONC_CONS_SUM">CDA_SECTION_ONC_CONS_SUM</see>
		/// </summary>
		public const string ObjectDescription = "Информация о лечении";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string	_Entity = "AKUZ.CDA_SECTION_ONC_CONS_SUM";

		#region .ctor
		/// <summary>
		/// Passes the same text that _Entity holds, so GetInstance and this constructor refer to
		/// one entity only while the two strings stay identical.
		/// </summary>
		public CDA_SECTION_ONC_CONS_SUM() : base("AKUZ.CDA_SECTION_ONC_CONS_SUM")
		{
	}
	
		/// <summary>
		/// Lets a subclass or KernelGetObject pass an entity name other than the fixed one.
		/// </summary>
		protected CDA_SECTION_ONC_CONS_SUM(string DataName) : base(DataName)
		{
		}
		
		/// <summary>
		/// Used by the framework to build an object from a description, an apartment and a primary
		/// key value.
		/// </summary>
		protected CDA_SECTION_ONC_CONS_SUM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Serialization constructor, needed because the class is marked Serializable and the base
		/// restores its state from info.
		/// </summary>
		protected CDA_SECTION_ONC_CONS_SUM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		/// <summary>
		/// Framework factory hook that returns this concrete subclass, so objects built from a
		/// description and key keep their typed properties.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_ONC_CONS_SUM(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Carries over only the current DataName; field values are not copied by this call.
			return new CDA_SECTION_ONC_CONS_SUM(DataName);
		}

		



		/// <summary>
		/// <para>Сводка консилиума</para>
		/// </summary>
		public GuidField CdaSectionOncConsSumID { get { return (GuidField) Fields[aCdaSectionOncConsSumID]; } }

		/// <summary>
		/// <para>Связывание консилиума и сведений о лечении</para>
		/// </summary>
		public CDA_ONC_CONS_PROTOCOL CdaOncConsProtocol {get{return (CDA_ONC_CONS_PROTOCOL) Fields[pCdaOncConsProtocol].Value;} set{Fields[pCdaOncConsProtocol].Value=value;}}
		/// <summary>
		/// The cast throws InvalidCastException if the field stored under this name is not a
		/// ChildList.
		/// </summary>
		public ChildList CdaOncConsSumDetails { get { return (ChildList) Fields[cCdaOncConsSumDetails]; } }










		#region Методы (получение экземпляров объектов, получение обязательных атрибутов, проверка и т.д)
		
			/// <summary>
			/// A null apartment routes to the static BaseObject factory and any other value to the
			/// apartment's factory; either way the result is cast to this type by the _Entity name.
			/// </summary>
			public static CDA_SECTION_ONC_CONS_SUM GetInstance(
													bool isNew = true
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_ONC_CONS_SUM) BaseObject.GetInstance(_Entity, isNew)
					:(CDA_SECTION_ONC_CONS_SUM)apartment.GetInstance(_Entity, isNew)
					;
			}
		
			/// <summary>
			/// A bool literal binds to the overload above, so GetInstance(true) creates an object
			/// while GetInstance(key) looks one up; a bool already typed as object would land here
			/// instead.
			/// </summary>
			public static CDA_SECTION_ONC_CONS_SUM GetInstance(
													object primaryKey
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_ONC_CONS_SUM) BaseObject.GetInstance(_Entity, primaryKey)
					:(CDA_SECTION_ONC_CONS_SUM)apartment.GetInstance(_Entity, primaryKey)
					;
			}
		
		
			public override PriteTra.Expression.PathsCollection GetRequiredAttributes( PriteTra.RequiredAttributeContext context)
			{
				PriteTra.Expression.PathsCollection required = base.GetRequiredAttributes(context);
				
				// Outside a ValidationContext the base set comes back unchanged.
				if (context is ValidationContext)
				{
									// Asks the detail entity for its own required attributes and
									// files them under the child-list path, so each detail is
									// checked against its own rules.
									required.GetCollection(sicCdaOncConsSumDetails).Add(BaseObject.GetRequiredAttributes(CDA_ONC_CONS_SUM_DETAIL._Entity, context));
							}
				
				return required;
			}
	
			protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
			{
				PriteTra.Common.ValidateErrorsCollection errors;
				errors = base.InternalValidate(context);
					// Example: with zero details only the base errors are returned; with two
					// details the list is validated into the same errors collection.
					if (CdaOncConsSumDetails.Count > 0)
				{
					Validate(context, sicCdaOncConsSumDetails, errors);
				}
							
				return errors;
			}
		#endregion
	}
	#endregion
}
