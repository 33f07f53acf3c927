/*
 * Represents one record of the "AKUZ.SCHET_KSLP" entity, a child of SCHET_SLUCH, with a GUID key,
 * a string N and a decimal K. Properties read their values from the inherited Fields collection. N
 * and K are looked up by string literals that equal their constants aN and aK. Callers get objects
 * through the GetInstance overloads, which route to the global BaseObject factory or to a given
 * Apartment.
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
	public class SCHET_KSLP : AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Имя аспекта SchetKslpId
		/// </summary> 
		public const string 
				aSchetKslpId = "SchetKslpId";

		/// <summary>
		/// Имя аспекта N
		/// </summary> 
		public const string 
				aN = "N";

		/// <summary>
		/// Имя аспекта K
		/// </summary> 
		public const string 
				aK = "K";

		/// <summary>
		/// Имя аспекта SchetSluch
		/// </summary> 
		public const string 
				pSchetSluch = "SchetSluch";

		/// <summary>
		/// Описание бизнес-сущности
		/// </summary> 
		public new const string 
				ObjectDescription = "Сведения о применяемых КСЛП";

		/// <summary>
		/// Тип бизнес-сущности
		/// </summary> 
		public new const string 
				_Entity = "AKUZ.SCHET_KSLP";

		#endregion

		#region Constructors

		/// <summary>
		/// Binds the object to "AKUZ.SCHET_KSLP" through the hiding _Entity constant.
		/// </summary>
		public SCHET_KSLP()
			: base(_Entity) 
		{
		}

		protected SCHET_KSLP(string DataName) 
			: base(DataName) 
		{
		}

		protected SCHET_KSLP(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue) 
			: base(od, apartment, pkValue) 
		{
		}

		protected SCHET_KSLP(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
		}

		#endregion

		#region Kernel

		/// <summary>
		/// Overrides the base creation hook so that the objects it builds are SCHET_KSLP.
		/// </summary>
		protected override BaseObject KernelGetObject(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue)
		{
			return new SCHET_KSLP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_KSLP(base.DataName);
		}

		#endregion

		#region Fields
				
		public GuidField SchetKslpId
		{
			get 
			{ 
				return (GuidField)Fields[aSchetKslpId]; 
			}
		}

		public StringField N
		{
			get 
			{ 
				// The literal "N" equals aN, so the lookup finds the same field. If either one
				// changes, the other must be changed by hand.
				return (StringField)Fields["N"]; 
			}
		}

		public DecimalField K
		{
			get 
			{ 
				// The literal "K" equals aK. Keep the two equal when renaming.
				return (DecimalField)Fields["K"]; 
			}
		}

		#endregion

		#region Parents

		public SCHET_SLUCH SchetSluch
		{
			get 
			{ 
				// Casts the stored value to SCHET_SLUCH. A value of another type throws, and null
				// comes back as null.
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
		/// Uses the static BaseObject factory when apartment is null, otherwise the given
		/// apartment. isNew defaults to true.
		/// </summary>
		public static SCHET_KSLP GetInstance(
			bool isNew = true,
			Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (SCHET_KSLP)BaseObject.GetInstance(
					_Entity, 
					isNew);
			}
			else
			{
				return (SCHET_KSLP)apartment.GetInstance(
					_Entity, 
					isNew);
			}
		}

		/// <summary>
		/// Looks up an object by primary key. The choice of apartment works the same way as in the
		/// other overload.
		/// </summary>
		public static SCHET_KSLP GetInstance(
			Object primaryKey,
			Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_KSLP)BaseObject.GetInstance(
					_Entity, 
					primaryKey);
			}
			else
			{
				return (SCHET_KSLP)apartment.GetInstance(
					_Entity, 
					primaryKey);
			}
		}

		#endregion

		#region Steps

		/// <summary>
		/// siaN and siaK are also built from literals rather than from aN and aK, so they match the
		/// properties only while the values stay equal.
		/// </summary>
		public static readonly StepString
				siaSchetKslpId = new StepString(aSchetKslpId),
				siaN = new StepString("N"),
				siaK = new StepString("K"),
				sipSchetSluch = new StepString(pSchetSluch);

		#endregion
	}
}
