/*
 * Represents an operations section that points to one of three document records (hospital,
 * maternity or VIMIS epicrisis), records a user, and owns a child list of CDA_OPERATION entries.
 * Initialize sets that user from LocalConfiguration.CurrentUser after the base setup. The
 * GetInstance overloads create or fetch objects through BaseObject or an Apartment, and
 * KernelGetObject rebuilds this concrete type. In a validation context GetRequiredAttributes adds
 * the operation entity's rules and all three document references. InternalValidate first demands
 * at least one document link, and only when no error exists so far it requires a non-empty
 * operation list and validates it.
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
	#region CDA_SECTION_OPERATION

	[Serializable]
	public partial class CDA_SECTION_OPERATION: AKUZDataObject
	{

		

		/// <summary>
		/// Имя поля для доступа через индексатор: CdaSectionOperationID
		/// </summary>
		public const string							aCdaSectionOperationID = "CdaSectionOperationID";
		public static readonly StepString	siaCdaSectionOperationID = new StepString(aCdaSectionOperationID);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: Users
		/// </summary>
		public const string							pUsers = "Users";
		/// <summary>
		/// Name of the user reference that Initialize fills on setup.
		/// </summary>
		public static readonly StepString	sipUsers = new StepString(pUsers);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaHospitalEpicris
		/// </summary>
		public const string							pCdaHospitalEpicris = "CdaHospitalEpicris";
		/// <summary>
		/// This reference and the two below act as alternatives in InternalValidate: any one being
		/// non-null satisfies the document-link check.
		/// </summary>
		public static readonly StepString	sipCdaHospitalEpicris = new StepString(pCdaHospitalEpicris);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaMaterinityEpicris
		/// </summary>
		public const string							pCdaMaterinityEpicris = "CdaMaterinityEpicris";
		public static readonly StepString	sipCdaMaterinityEpicris = new StepString(pCdaMaterinityEpicris);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: VimisHospitalEpicrisis
		/// </summary>
		public const string							pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
		public static readonly StepString	sipVimisHospitalEpicrisis = new StepString(pVimisHospitalEpicrisis);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaOperations
		/// </summary>
		public const string							cCdaOperations = "CdaOperations";
		/// <summary>
		/// Child-list name shared by the CdaOperations property, the required-attribute path and
		/// both error branches in InternalValidate.
		/// </summary>
		public static readonly StepString	sicCdaOperations = new StepString(cCdaOperations);

		/// <summary>
		/// Строка-описание объекта <see cref="CDA_SECTION_OPERATION">CDA_SECTION_OPERATION</see>
		/// </summary>
		public const string ObjectDescription = "Операции";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string	_Entity = "AKUZ.CDA_SECTION_OPERATION";

		#region .ctor
		/// <summary>
		/// The literal matches _Entity, which GetInstance and GetRequiredAttributes rely on to name
		/// this entity.
		/// </summary>
		public CDA_SECTION_OPERATION() : base("AKUZ.CDA_SECTION_OPERATION")
		{
	}
	
		protected CDA_SECTION_OPERATION(string DataName) : base(DataName)
		{
		}
		
		protected CDA_SECTION_OPERATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Serialization constructor; the base restores the fields, including the document
		/// references and the user.
		/// </summary>
		protected CDA_SECTION_OPERATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		/// <summary>
		/// Keeps framework-built objects as this subclass so Users, the document references and
		/// CdaOperations stay typed.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_OPERATION(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Copies DataName only; the new object does not receive this one's user or references.
			return new CDA_SECTION_OPERATION(DataName);
		}

		



		/// <summary>
		/// <para>Операция</para>
		/// </summary>
		public GuidField CdaSectionOperationID { get { return (GuidField) Fields[aCdaSectionOperationID]; } }

		/// <summary>
		/// <para>Пользователь</para>
		/// </summary>
		public USERS Users {get{return (USERS) Fields[pUsers].Value;} set{Fields[pUsers].Value=value;}}
		/// <summary>
		/// <para>Выписка</para>
		/// </summary>
		public CDA_HOSPITAL_EPICRIS CdaHospitalEpicris {get{return (CDA_HOSPITAL_EPICRIS) Fields[pCdaHospitalEpicris].Value;} set{Fields[pCdaHospitalEpicris].Value=value;}}
		/// <summary>
		/// <para>Выписка Родовспоможения</para>
		/// </summary>
		public CDA_MATERINITY_EPICRIS CdaMaterinityEpicris {get{return (CDA_MATERINITY_EPICRIS) Fields[pCdaMaterinityEpicris].Value;} set{Fields[pCdaMaterinityEpicris].Value=value;}}
		/// <summary>
		/// <para>Выписка ВИМИС</para>
		/// </summary>
		public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis {get{return (VIMIS_HOSPITAL_EPICRISIS) Fields[pVimisHospitalEpicrisis].Value;} set{Fields[pVimisHospitalEpicrisis].Value=value;}}
		/// <summary>
		/// The cast throws InvalidCastException if the field under this name is not a ChildList.
		/// </summary>
		public ChildList CdaOperations { get { return (ChildList) Fields[cCdaOperations]; } }












		#region Методы (получение экземпляров объектов, получение обязательных атрибутов, проверка и т.д)
		
			/// <summary>
			/// A null apartment routes to BaseObject.GetInstance and any other value to the
			/// apartment's own GetInstance, both keyed by _Entity.
			/// </summary>
			public static CDA_SECTION_OPERATION GetInstance(
													bool isNew = true
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_OPERATION) BaseObject.GetInstance(_Entity, isNew)
					:(CDA_SECTION_OPERATION)apartment.GetInstance(_Entity, isNew)
					;
			}
		
			/// <summary>
			/// A bool literal binds to the isNew overload above; any other key typed as object
			/// comes here for lookup.
			/// </summary>
			public static CDA_SECTION_OPERATION GetInstance(
													object primaryKey
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_OPERATION) BaseObject.GetInstance(_Entity, primaryKey)
					:(CDA_SECTION_OPERATION)apartment.GetInstance(_Entity, primaryKey)
					;
			}
		
		
			/// <summary>
			/// Calls base.Initialize first, so whatever the base leaves in Users is replaced by the
			/// current user.
			/// </summary>
			protected override void Initialize()
			{
				base.Initialize();
				Users = LocalConfiguration.CurrentUser;
			}
			
			public override PriteTra.Expression.PathsCollection GetRequiredAttributes( PriteTra.RequiredAttributeContext context)
			{
				PriteTra.Expression.PathsCollection required = base.GetRequiredAttributes(context);
				
				if (context is ValidationContext)
				{
									// Files CDA_OPERATION's required attributes under the
									// operations path so each child is checked against its own
									// rules.
									required.GetCollection(sicCdaOperations).Add(BaseObject.GetRequiredAttributes(CDA_OPERATION._Entity, context));
										// Adds each of the three document references to the
										// required paths, while InternalValidate is satisfied by
										// any single one of them.
										required.Add(sipCdaHospitalEpicris);
										required.Add(sipCdaMaterinityEpicris);
										required.Add(sipVimisHospitalEpicrisis);
							}
				
				return required;
			}
	
			protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
			{
				PriteTra.Common.ValidateErrorsCollection errors;
				errors = base.InternalValidate(context);
					// Only the case where all three are null is an error, and the message is keyed
					// on the hospital reference even if the object belongs to the maternity or
					// VIMIS document.
					if(  CdaHospitalEpicris == null && CdaMaterinityEpicris == null && VimisHospitalEpicrisis == null  )
					errors[this,sipCdaHospitalEpicris] = "Отсутствует привязка к документу";
					// Counts every error so far, the base's included. Example: if the base reports
					// one error and the list is empty, only that one error returns and no
					// required-field message is added.
					if(errors.Count == 0)
					{
					// An empty list gets a required-field message on the operations path; a
					// non-empty one goes on to child validation.
					if (CdaOperations.Count == 0)
					{
				    errors[this, sicCdaOperations] = "Обязательное поле";
					}
					else
					{
					Validate(context, sicCdaOperations, errors);
					}
				}
					
				return errors;
			}
		#endregion
	}
	#endregion
}
