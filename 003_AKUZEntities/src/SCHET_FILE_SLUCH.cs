/*
 * Represents one record of the "AKUZ.SCHET_FILE_SLUCH" entity, an attached file with a GUID key, a
 * string Name and binary Content. It links to two parents, SCHET and SCHET_Z_SL, each held in its
 * own field and set independently. Properties read their values from the inherited Fields
 * collection by the constants below. Callers get objects through the GetInstance overloads, which
 * route to the global BaseObject factory or to a given Apartment.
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
	public class SCHET_FILE_SLUCH : AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Имя аспекта SchetFileSluchID
		/// </summary> 
		public const string 
				aSchetFileSluchID = "SchetFileSluchID";

		/// <summary>
		/// Имя аспекта Name
		/// </summary> 
		public const string 
				aName = "Name";

		/// <summary>
		/// Имя аспекта Content
		/// </summary> 
		public const string 
				aContent = "Content";

		/// <summary>
		/// Имя аспекта Schet
		/// </summary> 
		public const string 
				pSchet = "Schet";

		/// <summary>
		/// Имя аспекта SchetZSl
		/// </summary> 
		public const string 
				pSchetZSl = "SchetZSl";

		/// <summary>
		/// Описание бизнес-сущности
		/// </summary> 
		public new const string 
				ObjectDescription = "Прикрепленный файл";

		/// <summary>
		/// Тип бизнес-сущности
		/// </summary> 
		public new const string 
				_Entity = "AKUZ.SCHET_FILE_SLUCH";

		#endregion

		#region Constructors

		/// <summary>
		/// Binds the object to "AKUZ.SCHET_FILE_SLUCH" through the hiding _Entity constant.
		/// </summary>
		public SCHET_FILE_SLUCH()
			: base(_Entity) 
		{
		}

		protected SCHET_FILE_SLUCH(string DataName) 
			: base(DataName) 
		{
		}

		protected SCHET_FILE_SLUCH(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue) 
			: base(od, apartment, pkValue) 
		{
		}

		protected SCHET_FILE_SLUCH(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
		}

		#endregion

		#region Kernel

		/// <summary>
		/// Overrides the base creation hook so that the objects it builds are SCHET_FILE_SLUCH.
		/// </summary>
		protected override BaseObject KernelGetObject(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue)
		{
			return new SCHET_FILE_SLUCH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_FILE_SLUCH(base.DataName);
		}

		#endregion

		#region Fields
				
		public GuidField SchetFileSluchID
		{
			get 
			{ 
				return (GuidField)Fields[aSchetFileSluchID]; 
			}
		}

		/// <summary>
		/// Name is a separate string field, so setting it does not change Content and setting
		/// Content does not change Name.
		/// </summary>
		public StringField Name
		{
			get 
			{ 
				return (StringField)Fields[aName]; 
			}
		}

		/// <summary>
		/// The binary content is held in an ImageField. If the stored field has another type, the
		/// cast throws.
		/// </summary>
		public ImageField Content
		{
			get 
			{ 
				return (ImageField)Fields[aContent]; 
			}
		}

		#endregion

		#region Parents

		public SCHET Schet
		{
			get 
			{ 
				// Casts the stored value to SCHET. A value of another type throws, and null comes
				// back as null.
				return (SCHET)Fields[pSchet].Value; 
			}
			set
			{
				Fields[pSchet].Value = value; 
			}
		}

		/// <summary>
		/// The second parent link, read and written the same way as Schet but through the pSchetZSl
		/// field.
		/// </summary>
		public SCHET_Z_SL SchetZSl
		{
			get 
			{ 
				return (SCHET_Z_SL)Fields[pSchetZSl].Value; 
			}
			set
			{
				Fields[pSchetZSl].Value = value; 
			}
		}

		#endregion


		#region Factory

		/// <summary>
		/// Uses the static BaseObject factory when apartment is null, otherwise the given
		/// apartment. isNew defaults to true.
		/// </summary>
		public static SCHET_FILE_SLUCH GetInstance(
			bool isNew = true,
			Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (SCHET_FILE_SLUCH)BaseObject.GetInstance(
					_Entity, 
					isNew);
			}
			else
			{
				return (SCHET_FILE_SLUCH)apartment.GetInstance(
					_Entity, 
					isNew);
			}
		}

		/// <summary>
		/// Looks up an object by primary key. The choice of apartment works the same way as in the
		/// other overload.
		/// </summary>
		public static SCHET_FILE_SLUCH GetInstance(
			Object primaryKey,
			Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_FILE_SLUCH)BaseObject.GetInstance(
					_Entity, 
					primaryKey);
			}
			else
			{
				return (SCHET_FILE_SLUCH)apartment.GetInstance(
					_Entity, 
					primaryKey);
			}
		}

		#endregion


		#region Steps

		/// <summary>
		/// Holds one StepString per aspect and parent link, built from the same constants the
		/// properties use.
		/// </summary>
		public static readonly StepString
				siaSchetFileSluchID = new StepString(aSchetFileSluchID),
				siaName = new StepString(aName),
				siaContent = new StepString(aContent),
				sipSchet = new StepString(pSchet),
				sipSchetZSl = new StepString(pSchetZSl);

		#endregion
	}
}
