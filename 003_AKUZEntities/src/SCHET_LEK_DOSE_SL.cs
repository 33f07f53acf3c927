/*
 * Represents one record of the "AKUZ.SCHET_LEK_DOSE_SL" entity, a child of SCHET_LEK_PR_SL. It
 * holds a GUID key, a string unit ED_IZM, a decimal DOSE_INJ, a string METHOD_INJ and an integer
 * CODE_INJ. Each property casts its entry from the inherited Fields collection by a constant name,
 * so a field of a different type makes the cast throw. Callers get objects through the GetInstance
 * overloads, which use the global BaseObject factory or a given Apartment.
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
	public class SCHET_LEK_DOSE_SL : AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Имя аспекта SchetLekDoseSlID
		/// </summary> 
		public const string 
				aSchetLekDoseSlID = "SchetLekDoseSlID";

		/// <summary>
		/// Имя аспекта ED_IZM
		/// </summary> 
		public const string 
				aED_IZM = "ED_IZM";

		/// <summary>
		/// Имя аспекта DOSE_INJ
		/// </summary> 
		public const string 
				aDOSE_INJ = "DOSE_INJ";

		/// <summary>
		/// Имя аспекта METHOD_INJ
		/// </summary> 
		public const string 
				aMETHOD_INJ = "METHOD_INJ";

		/// <summary>
		/// Имя аспекта CODE_INJ
		/// </summary> 
		public const string 
				aCODE_INJ = "CODE_INJ";

		/// <summary>
		/// Имя аспекта LekPrSl
		/// </summary> 
		public const string 
				pLekPrSl = "LekPrSl";

		/// <summary>
		/// Описание бизнес-сущности
		/// </summary> 
		public new const string 
				ObjectDescription = "Сведения о дозе введения лекарственного препарата";

		/// <summary>
		/// Тип бизнес-сущности
		/// </summary> 
		public new const string 
				_Entity = "AKUZ.SCHET_LEK_DOSE_SL";

		#endregion

		#region Constructors

		/// <summary>
		/// Binds the object to "AKUZ.SCHET_LEK_DOSE_SL" through the hiding _Entity constant.
		/// </summary>
		public SCHET_LEK_DOSE_SL()
			: base(_Entity) 
		{
		}

		protected SCHET_LEK_DOSE_SL(string DataName) 
			: base(DataName) 
		{
		}

		protected SCHET_LEK_DOSE_SL(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue) 
			: base(od, apartment, pkValue) 
		{
		}

		protected SCHET_LEK_DOSE_SL(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
		}

		#endregion

		#region Kernel

		/// <summary>
		/// Overrides the base creation hook so that the objects it builds are SCHET_LEK_DOSE_SL.
		/// </summary>
		protected override BaseObject KernelGetObject(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue)
		{
			return new SCHET_LEK_DOSE_SL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_LEK_DOSE_SL(base.DataName);
		}

		#endregion

		#region Fields
				
		public GuidField SchetLekDoseSlID
		{
			get 
			{ 
				return (GuidField)Fields[aSchetLekDoseSlID]; 
			}
		}

		public StringField ED_IZM
		{
			get 
			{ 
				return (StringField)Fields[aED_IZM]; 
			}
		}

		/// <summary>
		/// The amount is a DecimalField, and its unit is held separately in ED_IZM. Nothing here
		/// ties the two together.
		/// </summary>
		public DecimalField DOSE_INJ
		{
			get 
			{ 
				return (DecimalField)Fields[aDOSE_INJ]; 
			}
		}

		public StringField METHOD_INJ
		{
			get 
			{ 
				return (StringField)Fields[aMETHOD_INJ]; 
			}
		}

		/// <summary>
		/// CODE_INJ is an integer, while METHOD_INJ is a string. Both are independent fields that
		/// this class does not cross-check.
		/// </summary>
		public IntField CODE_INJ
		{
			get 
			{ 
				return (IntField)Fields[aCODE_INJ]; 
			}
		}

		#endregion

		#region Parents

		public SCHET_LEK_PR_SL LekPrSl
		{
			get 
			{ 
				// Casts the stored value to SCHET_LEK_PR_SL. A value of another type throws, and
				// null comes back as null.
				return (SCHET_LEK_PR_SL)Fields[pLekPrSl].Value; 
			}
			set
			{
				Fields[pLekPrSl].Value = value; 
			}
		}

		#endregion

		#region Factory

		/// <summary>
		/// With no apartment the request goes to the static BaseObject factory, otherwise to the
		/// given apartment. isNew defaults to true.
		/// </summary>
		public static SCHET_LEK_DOSE_SL GetInstance(
			bool isNew = true,
			Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (SCHET_LEK_DOSE_SL)BaseObject.GetInstance(
					_Entity, 
					isNew);
			}
			else
			{
				return (SCHET_LEK_DOSE_SL)apartment.GetInstance(
					_Entity, 
					isNew);
			}
		}

		/// <summary>
		/// Looks up an object by primary key. The choice of apartment works the same way as in the
		/// isNew overload.
		/// </summary>
		public static SCHET_LEK_DOSE_SL GetInstance(
			Object primaryKey,
			Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_LEK_DOSE_SL)BaseObject.GetInstance(
					_Entity, 
					primaryKey);
			}
			else
			{
				return (SCHET_LEK_DOSE_SL)apartment.GetInstance(
					_Entity, 
					primaryKey);
			}
		}

		#endregion

		#region Steps

		/// <summary>
		/// Holds one StepString per aspect and for the parent link, each built from the same
		/// constant its property uses.
		/// </summary>
		public static readonly StepString
				siaSchetLekDoseSlID = new StepString(aSchetLekDoseSlID),
				siaED_IZM = new StepString(aED_IZM),
				siaDOSE_INJ = new StepString(aDOSE_INJ),
				siaMETHOD_INJ = new StepString(aMETHOD_INJ),
				siaCODE_INJ = new StepString(aCODE_INJ),
				sipLekPrSl = new StepString(pLekPrSl);

		#endregion
	}
}
