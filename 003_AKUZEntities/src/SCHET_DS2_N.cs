/*
 * Represents one record of the "AKUZ.SCHET_DS2_N" entity, a child of SCHET_SLUCH. It holds a GUID
 * key, a string DS2, an integer DS2_PR and a choice field PR_DS2_N. Properties read their values
 * from the inherited Fields collection by the constants below. The integer values allowed for the
 * choice field are listed in the nested _PR_DS2_N class. Callers get objects through the
 * GetInstance overloads, which route to the global BaseObject factory or to a given Apartment.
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
	public class SCHET_DS2_N : AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Имя аспекта SchetDs2NID
		/// </summary> 
		public const string 
				aSchetDs2NID = "SchetDs2NID";

		/// <summary>
		/// Имя аспекта DS2
		/// </summary> 
		public const string 
				aDS2 = "DS2";

		/// <summary>
		/// Имя аспекта DS2_PR
		/// </summary> 
		public const string 
				aDS2_PR = "DS2_PR";

		/// <summary>
		/// Имя аспекта PR_DS2_N
		/// </summary> 
		public const string 
				chPR_DS2_N = "PR_DS2_N";

		/// <summary>
		/// Имя аспекта SchetSluch
		/// </summary> 
		public const string 
				pSchetSluch = "SchetSluch";

		/// <summary>
		/// Описание бизнес-сущности
		/// </summary> 
		public new const string 
				ObjectDescription = "Сопутствующие заболевания";

		/// <summary>
		/// Тип бизнес-сущности
		/// </summary> 
		public new const string 
				_Entity = "AKUZ.SCHET_DS2_N";

		#endregion

		#region Variants

		/// <summary>
		/// Gives the integer values 0 through 3 as named constants. The code attaches no meaning to
		/// them beyond the numbers.
		/// </summary>
		public static class _PR_DS2_N
		{
			public const int _0 = 0;

			public const int _1 = 1;

			public const int _2 = 2;

			public const int _3 = 3;
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Binds the object to "AKUZ.SCHET_DS2_N" through the hiding _Entity constant.
		/// </summary>
		public SCHET_DS2_N()
			: base(_Entity) 
		{
		}

		protected SCHET_DS2_N(string DataName) 
			: base(DataName) 
		{
		}

		protected SCHET_DS2_N(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue) 
			: base(od, apartment, pkValue) 
		{
		}

		protected SCHET_DS2_N(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
		}

		#endregion

		#region Kernel

		/// <summary>
		/// Overrides the base creation hook so that the objects it builds are SCHET_DS2_N.
		/// </summary>
		protected override BaseObject KernelGetObject(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue)
		{
			return new SCHET_DS2_N(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_DS2_N(base.DataName);
		}

		#endregion

		#region Fields
				
		public GuidField SchetDs2NID
		{
			get 
			{ 
				return (GuidField)Fields[aSchetDs2NID]; 
			}
		}

		public StringField DS2
		{
			get 
			{ 
				return (StringField)Fields[aDS2]; 
			}
		}

		/// <summary>
		/// DS2_PR is a plain IntField, separate from the PR_DS2_N choice field, and nothing here
		/// checks its range.
		/// </summary>
		public IntField DS2_PR
		{
			get 
			{ 
				return (IntField)Fields[aDS2_PR]; 
			}
		}

		/// <summary>
		/// The constant for this field uses the ch prefix rather than a. Compare its value against
		/// the _PR_DS2_N constants.
		/// </summary>
		public ChoiceField PR_DS2_N
		{
			get 
			{ 
				return (ChoiceField)Fields[chPR_DS2_N]; 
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
		/// Routes to the static BaseObject factory when apartment is null, otherwise to that
		/// apartment. isNew defaults to true.
		/// </summary>
		public static SCHET_DS2_N GetInstance(
			bool isNew = true,
			Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (SCHET_DS2_N)BaseObject.GetInstance(
					_Entity, 
					isNew);
			}
			else
			{
				return (SCHET_DS2_N)apartment.GetInstance(
					_Entity, 
					isNew);
			}
		}

		/// <summary>
		/// Looks up an object by primary key. The choice of apartment works the same way as in the
		/// isNew overload.
		/// </summary>
		public static SCHET_DS2_N GetInstance(
			Object primaryKey,
			Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_DS2_N)BaseObject.GetInstance(
					_Entity, 
					primaryKey);
			}
			else
			{
				return (SCHET_DS2_N)apartment.GetInstance(
					_Entity, 
					primaryKey);
			}
		}

		#endregion

		#region Steps

		/// <summary>
		/// The step for the choice field is named sichPR_DS2_N, following its constant's ch prefix.
		/// </summary>
		public static readonly StepString
				siaSchetDs2NID = new StepString(aSchetDs2NID),
				siaDS2 = new StepString(aDS2),
				siaDS2_PR = new StepString(aDS2_PR),
				sichPR_DS2_N = new StepString(chPR_DS2_N),
				sipSchetSluch = new StepString(pSchetSluch);

		#endregion
	}
}
