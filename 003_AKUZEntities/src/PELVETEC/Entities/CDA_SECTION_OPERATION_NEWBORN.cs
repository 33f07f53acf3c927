/*
 * Represents an operations section for a newborn: a CDA_NEWBORN reference plus a child list of
 * operations, all held in the base Fields by name. The class has only accessors, constructors and
 * factories and overrides neither required-attribute collection nor validation. Any rule about an
 * empty operation list or a missing newborn must therefore come from the base class, not from this
 * file. GetInstance obtains objects through BaseObject or an Apartment, and the KernelGetObject
 * overrides let the framework recreate this concrete type.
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

namespace AKUZ.Entities
{
	#region CDA_SECTION_OPERATION_NEWBORN

	[Serializable]
	public partial class CDA_SECTION_OPERATION_NEWBORN: AKUZDataObject
	{

		

		/// <summary>
		/// Имя поля для доступа через индексатор: CdaSectionOperationNewbornID
		/// </summary>
		public const string							aCdaSectionOperationNewbornID = "CdaSectionOperationNewbornID";
		/// <summary>
		/// Created once per type load and shared by every lookup of the ID field.
		/// </summary>
		public static readonly StepString	siaCdaSectionOperationNewbornID = new StepString(aCdaSectionOperationNewbornID);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaNewborn
		/// </summary>
		public const string							pCdaNewborn = "CdaNewborn";
		/// <summary>
		/// The newborn reference is stored under this name; its property casts the stored value to
		/// CDA_NEWBORN on each read.
		/// </summary>
		public static readonly StepString	sipCdaNewborn = new StepString(pCdaNewborn);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaOperations
		/// </summary>
		public const string							cCdaOperations = "CdaOperations";
		/// <summary>
		/// Name of the child collection returned by CdaOperations; it is not referenced by any
		/// validation override here.
		/// </summary>
		public static readonly StepString	sicCdaOperations = new StepString(cCdaOperations);

		/// <summary>
		/// Строка-описание объекта <see cref="CDA_SECTION_OPERATION_NEWBORN">CDA_SECTION_OPERATION_NEWBORN</see>
		/// </summary>
		public const string ObjectDescription = "Операции (новорожденный)";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string	_Entity = "AKUZ.CDA_SECTION_OPERATION_NEWBORN";

		#region .ctor
		/// <summary>
		/// Passes the same text as _Entity, so objects from this constructor and from GetInstance
		/// name the same entity.
		/// </summary>
		public CDA_SECTION_OPERATION_NEWBORN() : base("AKUZ.CDA_SECTION_OPERATION_NEWBORN")
		{
	}
	
		protected CDA_SECTION_OPERATION_NEWBORN(string DataName) : base(DataName)
		{
		}
		
		protected CDA_SECTION_OPERATION_NEWBORN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Serialization constructor, needed for the Serializable attribute; the base restores all
		/// fields.
		/// </summary>
		protected CDA_SECTION_OPERATION_NEWBORN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		/// <summary>
		/// Framework hook that builds this subclass from a description, apartment and key, keeping
		/// the typed properties available.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_OPERATION_NEWBORN(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The new object gets only this instance's DataName, none of its field values.
			return new CDA_SECTION_OPERATION_NEWBORN(DataName);
		}

		



		/// <summary>
		/// <para>Операции (новорожденный)</para>
		/// </summary>
		public GuidField CdaSectionOperationNewbornID { get { return (GuidField) Fields[aCdaSectionOperationNewbornID]; } }

		/// <summary>
		/// <para>Сведения о новорожденном</para>
		/// </summary>
		public CDA_NEWBORN CdaNewborn {get{return (CDA_NEWBORN) Fields[pCdaNewborn].Value;} set{Fields[pCdaNewborn].Value=value;}}
		/// <summary>
		/// <para>Операции</para>
		/// </summary>
		public ChildList CdaOperations { get { return (ChildList) Fields[cCdaOperations]; } }









		#region Методы (получение экземпляров объектов, получение обязательных атрибутов, проверка и т.д)
		
			/// <summary>
			/// Without an apartment this uses BaseObject's static factory, with one it uses that
			/// apartment's; isNew defaults to true.
			/// </summary>
			public static CDA_SECTION_OPERATION_NEWBORN GetInstance(
													bool isNew = true
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_OPERATION_NEWBORN) BaseObject.GetInstance(_Entity, isNew)
					:(CDA_SECTION_OPERATION_NEWBORN)apartment.GetInstance(_Entity, isNew)
					;
			}
		
			/// <summary>
			/// Fetches by primary key through the same two paths; the cast throws
			/// InvalidCastException if the factory returns another type.
			/// </summary>
			public static CDA_SECTION_OPERATION_NEWBORN GetInstance(
													object primaryKey
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_OPERATION_NEWBORN) BaseObject.GetInstance(_Entity, primaryKey)
					:(CDA_SECTION_OPERATION_NEWBORN)apartment.GetInstance(_Entity, primaryKey)
					;
			}
		#endregion
	}
	#endregion
}
