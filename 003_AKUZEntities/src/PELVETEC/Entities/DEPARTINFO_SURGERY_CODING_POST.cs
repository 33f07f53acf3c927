/*
 * Wraps one Исполнители record that links a DEPARTINFO_SURGERY_CODING, a POST and an EhrRusRl682
 * role value, with every value held in the base class's Fields collection under the string
 * constants below. The identifier is handed out as the GuidField itself. The three references are
 * read and written through each field's Value with a cast. Instances come from the public
 * constructor, from GetInstance with or without an apartment, or from the KernelGetObject
 * overrides. The static StepString members wrap the same name constants for use in expressions.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
	/// Исполнители
	/// </summary>
    [Serializable]
    public class DEPARTINFO_SURGERY_CODING_POST : AKUZDataObject
    {
    #region Идентификаторы
				/// <summary>
		/// DEPARTINFO_SURGERY_CODING_POST.DEPARTINFO_SURGERY_CODING_POSTID (uniqueidentifier)
		/// </summary>
		public const string aDepartinfoSurgeryCodingPostID = "DepartinfoSurgeryCodingPostID";
        
				/// <summary>
		/// DEPARTINFO_SURGERY_CODING_POST.DEPARTINFO_SURGERY_CODINGID (uniqueidentifier)
		/// </summary>
		public const string pDepartinfoSurgeryCoding = "DepartinfoSurgeryCoding";
        
				/// <summary>
		/// DEPARTINFO_SURGERY_CODING_POST.POSTID (uniqueidentifier)
		/// </summary>
		public const string pPost = "Post";
        
				/// <summary>
		/// DEPARTINFO_SURGERY_CODING_POST.EHR_RUSRC59B0P1="Роль"
		/// </summary>
		public const string pEhrRusRl682 = "EhrRusRl682";
        
				/// <summary>
		/// Исполнители
		/// </summary>
		public const string ObjectDescription = "Исполнители";
        
		/// <summary>
		/// Entity name used by the public constructor and both GetInstance overloads; the casts in
		/// those paths assume that whatever is registered under this name builds this class.
		/// </summary>
		public const string _Entity = "AKUZ.DEPARTINFO_SURGERY_CODING_POST";
		#endregion
				
		#region Функции доступа к полям
        
#region DEPARTINFO_SURGERY_CODING_POSTID (uniqueidentifier)
		/// <summary>
		/// DEPARTINFO_SURGERY_CODING_POST.DEPARTINFO_SURGERY_CODING_POSTID (uniqueidentifier)
		/// </summary>
		public GuidField DepartinfoSurgeryCodingPostID
		{
			// Returns the field object itself, not its value, so callers read and set the
			// identifier through the GuidField.
			get
			{
				return (GuidField)Fields[aDepartinfoSurgeryCodingPostID];
			}
		}
		#endregion
#region DepartinfoSurgeryCoding (DEPARTINFO_SURGERY_CODING)
		/// <summary>
		/// DEPARTINFO_SURGERY_CODING_POST.DEPARTINFO_SURGERY_CODINGID (uniqueidentifier)
		/// </summary>
		public DEPARTINFO_SURGERY_CODING DepartinfoSurgeryCoding
		{
			get
			{
				// Explicit cast of the stored value: null comes back as null, and a value of
				// another type throws InvalidCastException.
				return (DEPARTINFO_SURGERY_CODING)Fields[pDepartinfoSurgeryCoding].Value;
			}	
			set
			{
				// Stores the reference in the shared field, so later reads through this property
				// or through Fields see the same object.
				Fields[pDepartinfoSurgeryCoding].Value = value;
			}
		}
		#endregion
#region Post (POST)
		/// <summary>
		/// DEPARTINFO_SURGERY_CODING_POST.POSTID (uniqueidentifier)
		/// </summary>
		public POST Post
		{
			get
			{
				return (POST)Fields[pPost].Value;
			}	
			set
			{
				Fields[pPost].Value = value;
			}
		}
		#endregion
#region EhrRusRl682 (EHR_RUS_RL682)
		/// <summary>
		/// DEPARTINFO_SURGERY_CODING_POST.EHR_RUSRC59B0P1="Роль"
		/// </summary>
		public EHR_RUS_RL682 EhrRusRl682
		{
			get
			{
				return (EHR_RUS_RL682)Fields[pEhrRusRl682].Value;
			}	
			set
			{
				Fields[pEhrRusRl682].Value = value;
			}
		}
		#endregion		
		#endregion
        
		#region Конструкторы
		/// <summary>
		/// Registers the object under _Entity; the protected overload below lets a subclass or
		/// KernelGetObject supply another name.
		/// </summary>
		public DEPARTINFO_SURGERY_CODING_POST()
			: base(_Entity) { }
		
		protected DEPARTINFO_SURGERY_CODING_POST(string DataName)
			: base(DataName) { }
		
		
		protected DEPARTINFO_SURGERY_CODING_POST(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
			
		/// <summary>
		/// Deserialization constructor; the base class restores the state from info.
		/// </summary>
		protected DEPARTINFO_SURGERY_CODING_POST(SerializationInfo info, StreamingContext context)
			: base(info, context) { }
		#endregion

		#region Переопределенные методы BaseObject
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DEPARTINFO_SURGERY_CODING_POST(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a blank instance with this object's DataName rather than _Entity, so an object
		/// made with the string constructor passes that name on.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DEPARTINFO_SURGERY_CODING_POST(DataName);
		}
		#endregion
		
		#region Статические методы
		/// <summary>
		/// A call with no arguments binds here and creates a new instance by default; a null
		/// apartment routes to the static BaseObject.GetInstance, otherwise the request goes to the
		/// given apartment.
		/// </summary>
		public static DEPARTINFO_SURGERY_CODING_POST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DEPARTINFO_SURGERY_CODING_POST)BaseObject.GetInstance(_Entity, isNew) : (DEPARTINFO_SURGERY_CODING_POST)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key; an argument whose static type is bool binds to the overload above
		/// instead.
		/// </summary>
		public static DEPARTINFO_SURGERY_CODING_POST GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DEPARTINFO_SURGERY_CODING_POST)BaseObject.GetInstance(_Entity, primaryKey) : (DEPARTINFO_SURGERY_CODING_POST)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Выражения
#region Атрибуты

		/// <summary>
		/// DEPARTINFO_SURGERY_CODING_POST.DEPARTINFO_SURGERY_CODING_POSTID (uniqueidentifier)
		/// </summary>
		public static readonly StepString siaDepartinfoSurgeryCodingPostID = new StepString(aDepartinfoSurgeryCodingPostID);
#endregion


#region Объекты

		/// <summary>
		/// DEPARTINFO_SURGERY_CODING_POST.DEPARTINFO_SURGERY_CODINGID (uniqueidentifier)
		/// </summary>
		public static readonly StepString sipDepartinfoSurgeryCoding = new StepString(pDepartinfoSurgeryCoding);

		/// <summary>
		/// DEPARTINFO_SURGERY_CODING_POST.POSTID (uniqueidentifier)
		/// </summary>
		public static readonly StepString sipPost = new StepString(pPost);

		/// <summary>
		/// DEPARTINFO_SURGERY_CODING_POST.EHR_RUSRC59B0P1="Роль"
		/// </summary>
		public static readonly StepString sipEhrRusRl682 = new StepString(pEhrRusRl682);
#endregion
		#endregion
	}
}
