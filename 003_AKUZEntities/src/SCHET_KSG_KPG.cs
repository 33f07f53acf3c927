/*
 * Represents one record of the "AKUZ.SCHET_KSG_KPG" entity, a child of SCHET_SLUCH. It holds a
 * GUID key, strings N_KSG, N_KPG, DKK1, DKK2 and CRIT, an integer VER_KSG, decimal fields and two
 * choice fields, KSG_PG and SL_K. It also owns a child list, SchetSlKoefs, which is read through
 * the same Fields collection as the values. Each property casts its entry from the inherited
 * Fields collection by a constant name, and a field type that does not match makes the cast throw.
 * Initialize runs the base setup first and then gives SL_K its default. Callers get objects
 * through the GetInstance overloads, which use the global BaseObject factory or a given Apartment.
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
	public class SCHET_KSG_KPG : AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Имя аспекта SchetKsgKpgID
		/// </summary> 
		public const string 
				aSchetKsgKpgID = "SchetKsgKpgID";

		/// <summary>
		/// Имя аспекта N_KSG
		/// </summary> 
		public const string 
				aN_KSG = "N_KSG";

		/// <summary>
		/// Имя аспекта VER_KSG
		/// </summary> 
		public const string 
				aVER_KSG = "VER_KSG";

		/// <summary>
		/// Имя аспекта N_KPG
		/// </summary> 
		public const string 
				aN_KPG = "N_KPG";

		/// <summary>
		/// Имя аспекта KOEF_Z
		/// </summary> 
		public const string 
				aKOEF_Z = "KOEF_Z";

		/// <summary>
		/// Имя аспекта KOEF_UP
		/// </summary> 
		public const string 
				aKOEF_UP = "KOEF_UP";

		/// <summary>
		/// Имя аспекта BZTSZ
		/// </summary> 
		public const string 
				aBZTSZ = "BZTSZ";

		/// <summary>
		/// Имя аспекта KOEF_D
		/// </summary> 
		public const string 
				aKOEF_D = "KOEF_D";

		/// <summary>
		/// Имя аспекта KOEF_U
		/// </summary> 
		public const string 
				aKOEF_U = "KOEF_U";

		/// <summary>
		/// Имя аспекта K_ZP
		/// </summary> 
		public const string 
				aK_ZP = "K_ZP";

		/// <summary>
		/// Имя аспекта DKK1
		/// </summary> 
		public const string 
				aDKK1 = "DKK1";

		/// <summary>
		/// Имя аспекта DKK2
		/// </summary> 
		public const string 
				aDKK2 = "DKK2";

		/// <summary>
		/// Имя аспекта IT_SL
		/// </summary> 
		public const string 
				aIT_SL = "IT_SL";

		/// <summary>
		/// Имя аспекта CRIT
		/// </summary> 
		public const string 
				aCRIT = "CRIT";

		/// <summary>
		/// Имя аспекта KSG_PG
		/// </summary> 
		public const string 
				chKSG_PG = "KSG_PG";

		/// <summary>
		/// Имя аспекта SL_K
		/// </summary> 
		public const string 
				chSL_K = "SL_K";

		/// <summary>
		/// Имя аспекта SchetSluch
		/// </summary> 
		public const string 
				pSchetSluch = "SchetSluch";

		/// <summary>
		/// Имя аспекта SchetSlKoefs
		/// </summary> 
		public const string 
				cSchetSlKoefs = "SchetSlKoefs";

		/// <summary>
		/// Описание бизнес-сущности
		/// </summary> 
		public new const string 
				ObjectDescription = "Сведения о КСГ/КПГ";

		/// <summary>
		/// Тип бизнес-сущности
		/// </summary> 
		public new const string 
				_Entity = "AKUZ.SCHET_KSG_KPG";

		#endregion

		#region Variants

		/// <summary>
		/// Gives the values 0 and 1 for the KSG_PG choice field. Initialize sets no default for
		/// this field.
		/// </summary>
		public static class _KSG_PG
		{
			public const int _0 = 0;

			public const int _1 = 1;
		}

		/// <summary>
		/// Gives the values 0 and 1 for the SL_K choice field. Initialize sets SL_K to _0, which is
		/// 0.
		/// </summary>
		public static class _SL_K
		{
			public const int _0 = 0;

			public const int _1 = 1;
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Binds the object to "AKUZ.SCHET_KSG_KPG" through the hiding _Entity constant.
		/// </summary>
		public SCHET_KSG_KPG()
			: base(_Entity) 
		{
		}

		protected SCHET_KSG_KPG(string DataName) 
			: base(DataName) 
		{
		}

		protected SCHET_KSG_KPG(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue) 
			: base(od, apartment, pkValue) 
		{
		}

		protected SCHET_KSG_KPG(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
		}

		#endregion

		#region Kernel

		/// <summary>
		/// Overrides the base creation hook so that the objects it builds are SCHET_KSG_KPG.
		/// </summary>
		protected override BaseObject KernelGetObject(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue)
		{
			return new SCHET_KSG_KPG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_KSG_KPG(base.DataName);
		}

		#endregion

		#region Fields
				
		public GuidField SchetKsgKpgID
		{
			get 
			{ 
				return (GuidField)Fields[aSchetKsgKpgID]; 
			}
		}

		/// <summary>
		/// N_KSG is a string, while its companion VER_KSG is an integer.
		/// </summary>
		public StringField N_KSG
		{
			get 
			{ 
				return (StringField)Fields[aN_KSG]; 
			}
		}

		public IntField VER_KSG
		{
			get 
			{ 
				return (IntField)Fields[aVER_KSG]; 
			}
		}

		public StringField N_KPG
		{
			get 
			{ 
				return (StringField)Fields[aN_KPG]; 
			}
		}

		/// <summary>
		/// KOEF_Z, KOEF_UP, BZTSZ, KOEF_D, KOEF_U, K_ZP and IT_SL are all DecimalFields. Nothing in
		/// this class computes one from another.
		/// </summary>
		public DecimalField KOEF_Z
		{
			get 
			{ 
				return (DecimalField)Fields[aKOEF_Z]; 
			}
		}

		public DecimalField KOEF_UP
		{
			get 
			{ 
				return (DecimalField)Fields[aKOEF_UP]; 
			}
		}

		public DecimalField BZTSZ
		{
			get 
			{ 
				return (DecimalField)Fields[aBZTSZ]; 
			}
		}

		public DecimalField KOEF_D
		{
			get 
			{ 
				return (DecimalField)Fields[aKOEF_D]; 
			}
		}

		public DecimalField KOEF_U
		{
			get 
			{ 
				return (DecimalField)Fields[aKOEF_U]; 
			}
		}

		public DecimalField K_ZP
		{
			get 
			{ 
				return (DecimalField)Fields[aK_ZP]; 
			}
		}

		public StringField DKK1
		{
			get 
			{ 
				return (StringField)Fields[aDKK1]; 
			}
		}

		public StringField DKK2
		{
			get 
			{ 
				return (StringField)Fields[aDKK2]; 
			}
		}

		public DecimalField IT_SL
		{
			get 
			{ 
				return (DecimalField)Fields[aIT_SL]; 
			}
		}

		public StringField CRIT
		{
			get 
			{ 
				return (StringField)Fields[aCRIT]; 
			}
		}

		/// <summary>
		/// Its value is meant to be compared with the _KSG_PG constants. Nothing in this class sets
		/// it.
		/// </summary>
		public ChoiceField KSG_PG
		{
			get 
			{ 
				return (ChoiceField)Fields[chKSG_PG]; 
			}
		}

		/// <summary>
		/// Compare its value with the _SL_K constants. Initialize sets it to 0.
		/// </summary>
		public ChoiceField SL_K
		{
			get 
			{ 
				return (ChoiceField)Fields[chSL_K]; 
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

		#region Child Lists

		/// <summary>
		/// Returns the child collection stored under cSchetSlKoefs. It has no setter, so callers
		/// change the list's contents rather than replace the list.
		/// </summary>
		public ChildList SchetSlKoefs
		{
			get { return (ChildList)Fields[cSchetSlKoefs]; }
		}

		#endregion

		#region Factory

		/// <summary>
		/// With no apartment the request goes to the static BaseObject factory, otherwise to the
		/// given apartment. isNew defaults to true.
		/// </summary>
		public static SCHET_KSG_KPG GetInstance(
			bool isNew = true,
			Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (SCHET_KSG_KPG)BaseObject.GetInstance(
					_Entity, 
					isNew);
			}
			else
			{
				return (SCHET_KSG_KPG)apartment.GetInstance(
					_Entity, 
					isNew);
			}
		}

		/// <summary>
		/// Looks up an object by primary key. The choice of apartment works the same way as in the
		/// isNew overload.
		/// </summary>
		public static SCHET_KSG_KPG GetInstance(
			Object primaryKey,
			Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_KSG_KPG)BaseObject.GetInstance(
					_Entity, 
					primaryKey);
			}
			else
			{
				return (SCHET_KSG_KPG)apartment.GetInstance(
					_Entity, 
					primaryKey);
			}
		}

		#endregion

		#region Initialize, Load

		/// <summary>
		/// Calls base.Initialize before setting any default, so the assignment below comes last and
		/// is not overwritten by the base setup.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			// Sets SL_K to _SL_K._0, which is 0.
			SL_K.Value = _SL_K._0;
		}

		#endregion

		#region Steps

		/// <summary>
		/// Holds one StepString per aspect, choice field, parent link and child list.
		/// sicSchetSlKoefs covers the child collection.
		/// </summary>
		public static readonly StepString
				siaSchetKsgKpgID = new StepString(aSchetKsgKpgID),
				siaN_KSG = new StepString(aN_KSG),
				siaVER_KSG = new StepString(aVER_KSG),
				siaN_KPG = new StepString(aN_KPG),
				siaKOEF_Z = new StepString(aKOEF_Z),
				siaKOEF_UP = new StepString(aKOEF_UP),
				siaBZTSZ = new StepString(aBZTSZ),
				siaKOEF_D = new StepString(aKOEF_D),
				siaKOEF_U = new StepString(aKOEF_U),
				siaK_ZP = new StepString(aK_ZP),
				siaDKK1 = new StepString(aDKK1),
				siaDKK2 = new StepString(aDKK2),
				siaIT_SL = new StepString(aIT_SL),
				siaCRIT = new StepString(aCRIT),
				sichKSG_PG = new StepString(chKSG_PG),
				sichSL_K = new StepString(chSL_K),
				sipSchetSluch = new StepString(pSchetSluch),
				sicSchetSlKoefs = new StepString(cSchetSlKoefs);

		#endregion
	}
}
