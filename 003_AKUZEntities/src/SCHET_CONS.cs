/*
 * Represents one record of the "AKUZ.SCHET_CONS" entity, which holds a GUID key, an integer
 * PR_CONS and a date DT_CONS, and links to a parent SCHET_SLUCH. Each typed property reads its
 * value from the inherited Fields collection by one of the aspect-name constants declared below.
 * If the stored field has a different type, the cast throws. Callers get objects through the
 * static GetInstance overloads, which pass the request to the global BaseObject factory or to a
 * given Apartment. The KernelGetObject overrides make the objects built by that machinery
 * SCHET_CONS rather than a base type.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SCHET_CONS : AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Имя аспекта SchetConsID
		/// </summary> 
		public const string 
				aSchetConsID = "SchetConsID";

		/// <summary>
		/// Имя аспекта PR_CONS
		/// </summary> 
		public const string 
				aPR_CONS = "PR_CONS";

		/// <summary>
		/// Имя аспекта DT_CONS
		/// </summary> 
		public const string 
				aDT_CONS = "DT_CONS";

		/// <summary>
		/// Имя аспекта SchetSluch
		/// </summary> 
		public const string 
				pSchetSluch = "SchetSluch";

		/// <summary>
		/// Описание бизнес-сущности
		/// </summary> 
		public new const string 
				ObjectDescription = "Сведения о проведении консилиума";

		/// <summary>
		/// Тип бизнес-сущности
		/// </summary> 
		public new const string 
				_Entity = "AKUZ.SCHET_CONS";

		#endregion

		#region Constructors

		/// <summary>
		/// Passes this class's own _Entity, which hides the inherited constant because of the new
		/// modifier, so the object is bound to "AKUZ.SCHET_CONS".
		/// </summary>
		public SCHET_CONS()
			: base(_Entity) 
		{
		}

		protected SCHET_CONS(string DataName) 
			: base(DataName) 
		{
		}

		protected SCHET_CONS(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue) 
			: base(od, apartment, pkValue) 
		{
		}

		protected SCHET_CONS(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
		}

		#endregion

		#region Kernel

		/// <summary>
		/// Overrides the base creation hook, so an object it builds from a description, an
		/// apartment and a key has this class's type.
		/// </summary>
		protected override BaseObject KernelGetObject(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue)
		{
			return new SCHET_CONS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_CONS(base.DataName);
		}

		#endregion

		#region Fields
				
		public GuidField SchetConsID
		{
			get 
			{ 
				return (GuidField)Fields[aSchetConsID]; 
			}
		}

		public IntField PR_CONS
		{
			get 
			{ 
				return (IntField)Fields[aPR_CONS]; 
			}
		}

		public DateTimeField DT_CONS
		{
			get 
			{ 
				return (DateTimeField)Fields[aDT_CONS]; 
			}
		}

		#endregion

		#region Parents

		public SCHET_SLUCH SchetSluch
		{
			get 
			{ 
				// Casts the stored value to SCHET_SLUCH. A value of another type throws
				// InvalidCastException, and a null value comes back as null.
				return (SCHET_SLUCH)Fields[pSchetSluch].Value; 
			}
			set
			{
				Fields[pSchetSluch].Value = value; 
			}
		}

		#endregion


		#region Factory

		/// <summary>
		/// With no apartment the request goes to the static BaseObject factory, otherwise to the
		/// supplied apartment. isNew defaults to true.
		/// </summary>
		public static SCHET_CONS GetInstance(
			bool isNew = true,
			Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (SCHET_CONS)BaseObject.GetInstance(
					_Entity, 
					isNew);
			}
			else
			{
				return (SCHET_CONS)apartment.GetInstance(
					_Entity, 
					isNew);
			}
		}

		public static SCHET_CONS GetInstance(
			Object primaryKey,
			Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_CONS)BaseObject.GetInstance(
					_Entity, 
					primaryKey);
			}
			else
			{
				return (SCHET_CONS)apartment.GetInstance(
					_Entity, 
					primaryKey);
			}
		}

		#endregion


		#region Steps

		/// <summary>
		/// Holds one StepString per aspect, each built once from the same constant that the
		/// matching property uses, so renaming a constant updates both.
		/// </summary>
		public static readonly StepString
				siaSchetConsID = new StepString(aSchetConsID),
				siaPR_CONS = new StepString(aPR_CONS),
				siaDT_CONS = new StepString(aDT_CONS),
				sipSchetSluch = new StepString(pSchetSluch);

		#endregion
	}
}
