/*
 * Represents one record of the "AKUZ.SCHET_DOKT" entity: a GUID key, five string fields and links
 * to two parents, SCHET and SCHET_PACK. Stored values go through the inherited Fields collection,
 * keyed by the aspect-name constants. Four public member variables hold extra values outside that
 * collection. OnReset sets those four back to zero or null. Callers get objects through the
 * GetInstance overloads, which use the global BaseObject factory or a given Apartment.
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
	public class SCHET_DOKT : AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Имя аспекта SchetDoktId
		/// </summary> 
		public const string 
				aSchetDoktId = "SchetDoktId";

		/// <summary>
		/// Имя аспекта IDDOKT
		/// </summary> 
		public const string 
				aIDDOKT = "IDDOKT";

		/// <summary>
		/// Имя аспекта FAM_DOKT
		/// </summary> 
		public const string 
				aFAM_DOKT = "FAM_DOKT";

		/// <summary>
		/// Имя аспекта IM_DOKT
		/// </summary> 
		public const string 
				aIM_DOKT = "IM_DOKT";

		/// <summary>
		/// Имя аспекта OT_DOKT
		/// </summary> 
		public const string 
				aOT_DOKT = "OT_DOKT";

		/// <summary>
		/// Имя аспекта COMMENTD
		/// </summary> 
		public const string 
				aCOMMENTD = "COMMENTD";

		/// <summary>
		/// Имя аспекта Schet
		/// </summary> 
		public const string 
				pSchet = "Schet";

		/// <summary>
		/// Имя аспекта SchetPack
		/// </summary> 
		public const string 
				pSchetPack = "SchetPack";

		/// <summary>
		/// Описание бизнес-сущности
		/// </summary> 
		public new const string 
				ObjectDescription = "Данные о враче";

		/// <summary>
		/// Тип бизнес-сущности
		/// </summary> 
		public new const string 
				_Entity = "AKUZ.SCHET_DOKT";

		#endregion

		#region Variables

		/// <summary>
		/// This is a plain member, not an aspect in Fields, so it has no constant or StepString.
		/// OnReset sets it to 0.
		/// </summary>
		public int PostResourceId;

		/// <summary>
		/// Like PostResourceId, Snils, PRVS and PRVD exist only on this object, outside Fields, and
		/// OnReset sets them to null.
		/// </summary>
		public string Snils;

		public string PRVS;

		public string PRVD;

		#endregion

		#region Constructors

		/// <summary>
		/// Binds the new object to "AKUZ.SCHET_DOKT" through the hiding _Entity constant.
		/// </summary>
		public SCHET_DOKT()
			: base(_Entity) 
		{
		}

		protected SCHET_DOKT(string DataName) 
			: base(DataName) 
		{
		}

		protected SCHET_DOKT(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue) 
			: base(od, apartment, pkValue) 
		{
		}

		protected SCHET_DOKT(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
		}

		#endregion

		#region Kernel

		/// <summary>
		/// Overrides the base creation hook so that the objects it builds are SCHET_DOKT.
		/// </summary>
		protected override BaseObject KernelGetObject(
				IObjectDescription od,
				Apartment apartment, 
				Object pkValue)
		{
			return new SCHET_DOKT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_DOKT(base.DataName);
		}

		#endregion

		#region Fields
				
		public GuidField SchetDoktId
		{
			get 
			{ 
				return (GuidField)Fields[aSchetDoktId]; 
			}
		}

		public StringField IDDOKT
		{
			get 
			{ 
				return (StringField)Fields[aIDDOKT]; 
			}
		}

		public StringField FAM_DOKT
		{
			get 
			{ 
				return (StringField)Fields[aFAM_DOKT]; 
			}
		}

		public StringField IM_DOKT
		{
			get 
			{ 
				return (StringField)Fields[aIM_DOKT]; 
			}
		}

		public StringField OT_DOKT
		{
			get 
			{ 
				return (StringField)Fields[aOT_DOKT]; 
			}
		}

		public StringField COMMENTD
		{
			get 
			{ 
				return (StringField)Fields[aCOMMENTD]; 
			}
		}

		#endregion

		#region Parents

		/// <summary>
		/// The getter casts the field's value to SCHET, and a value of another type throws. The
		/// setter stores whatever reference it is given, including null.
		/// </summary>
		public SCHET Schet
		{
			get 
			{ 
				return (SCHET)Fields[pSchet].Value; 
			}
			set
			{
				Fields[pSchet].Value = value; 
			}
		}

		/// <summary>
		/// This second parent is held in its own field and set separately from Schet. Neither
		/// setter here changes the other link.
		/// </summary>
		public SCHET_PACK SchetPack
		{
			get 
			{ 
				return (SCHET_PACK)Fields[pSchetPack].Value; 
			}
			set
			{
				Fields[pSchetPack].Value = value; 
			}
		}

		#endregion

		#region Factory

		/// <summary>
		/// With no apartment the request goes to the static BaseObject factory, otherwise to the
		/// given apartment. isNew defaults to true.
		/// </summary>
		public static SCHET_DOKT GetInstance(
			bool isNew = true,
			Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (SCHET_DOKT)BaseObject.GetInstance(
					_Entity, 
					isNew);
			}
			else
			{
				return (SCHET_DOKT)apartment.GetInstance(
					_Entity, 
					isNew);
			}
		}

		/// <summary>
		/// Fetches an object by primary key instead of using the isNew flag. The choice of
		/// apartment works the same way as in the other overload.
		/// </summary>
		public static SCHET_DOKT GetInstance(
			Object primaryKey,
			Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_DOKT)BaseObject.GetInstance(
					_Entity, 
					primaryKey);
			}
			else
			{
				return (SCHET_DOKT)apartment.GetInstance(
					_Entity, 
					primaryKey);
			}
		}

		#endregion

		#region Event

		/// <summary>
		/// Does not call base.OnReset. It changes only the four member variables, setting the
		/// integer to 0 and the strings to null.
		/// </summary>
		protected override void OnReset()
		{
			PostResourceId = 0;
			Snils = null;
			PRVS = null;
			PRVD = null;
		}

		#endregion

		#region Steps

		/// <summary>
		/// Holds one StepString per aspect and parent link, built from the same constants the
		/// properties use.
		/// </summary>
		public static readonly StepString
				siaSchetDoktId = new StepString(aSchetDoktId),
				siaIDDOKT = new StepString(aIDDOKT),
				siaFAM_DOKT = new StepString(aFAM_DOKT),
				siaIM_DOKT = new StepString(aIM_DOKT),
				siaOT_DOKT = new StepString(aOT_DOKT),
				siaCOMMENTD = new StepString(aCOMMENTD),
				sipSchet = new StepString(pSchet),
				sipSchetPack = new StepString(pSchetPack);

		#endregion
	}
}
