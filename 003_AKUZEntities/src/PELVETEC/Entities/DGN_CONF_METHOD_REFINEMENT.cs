/*
 * Wraps a record that refines a diagnosis confirmation method, linking one
 * CONSILIUM_DGN_CONF_METHOD to an EhrRusEutub4i4hg method-type value, with all values held in the
 * base class's Fields collection under the name constants below. The identifier is handed out as
 * the GuidField itself. The two references go through each field's Value with a cast. The public
 * constructor and the GetInstance overloads both use _Entity, going through an apartment when one
 * is given. The KernelGetObject overrides let base-class code create this concrete type.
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
	/// Уточнение метода подтверждения диагноза
	/// </summary>
    [Serializable]
    public class DGN_CONF_METHOD_REFINEMENT : AKUZDataObject
    {
    #region Идентификаторы
				/// <summary>
		/// DGN_CONF_METHOD_REFINEMENT.DGN_CONF_METHOD_REFINEMENTID (uniqueidentifier)
		/// </summary>
		public const string aDgnConfMethodRefinementID = "DgnConfMethodRefinementID";
        
				/// <summary>
		/// DGN_CONF_METHOD_REFINEMENT.CONSILIUM_DGN_CONF_METHODID (uniqueidentifier)
		/// </summary>
		public const string pConsiliumDgnConfMethod = "ConsiliumDgnConfMethod";
        
				/// <summary>
		/// DGN_CONF_METHOD_REFINEMENT.EHR_RUSEUTUB4I4HG="Тип метода"
		/// </summary>
		public const string pEhrRusEutub4i4hg = "EhrRusEutub4i4hg";
        
				/// <summary>
		/// Уточнение метода подтверждения диагноза
		/// </summary>
		public const string ObjectDescription = "Уточнение метода подтверждения диагноза";
        
		/// <summary>
		/// Changing this name changes what the constructor and both GetInstance overloads create or
		/// load, and their casts assume it maps to this class.
		/// </summary>
		public const string _Entity = "AKUZ.DGN_CONF_METHOD_REFINEMENT";
		#endregion
				
		#region Функции доступа к полям
        
#region DGN_CONF_METHOD_REFINEMENTID (uniqueidentifier)
		/// <summary>
		/// DGN_CONF_METHOD_REFINEMENT.DGN_CONF_METHOD_REFINEMENTID (uniqueidentifier)
		/// </summary>
		public GuidField DgnConfMethodRefinementID
		{
			get
			{
				// Gives back the field object, so the identifier is read and written through the
				// GuidField, since this property has no setter.
				return (GuidField)Fields[aDgnConfMethodRefinementID];
			}
		}
		#endregion
#region ConsiliumDgnConfMethod (CONSILIUM_DGN_CONF_METHOD)
		/// <summary>
		/// DGN_CONF_METHOD_REFINEMENT.CONSILIUM_DGN_CONF_METHODID (uniqueidentifier)
		/// </summary>
		public CONSILIUM_DGN_CONF_METHOD ConsiliumDgnConfMethod
		{
			get
			{
				// Cast of the stored value: null passes through, and a value of another type
				// throws InvalidCastException.
				return (CONSILIUM_DGN_CONF_METHOD)Fields[pConsiliumDgnConfMethod].Value;
			}	
			set
			{
				Fields[pConsiliumDgnConfMethod].Value = value;
			}
		}
		#endregion
#region EhrRusEutub4i4hg (EHR_RUS_EUTUB4I4HG)
		/// <summary>
		/// DGN_CONF_METHOD_REFINEMENT.EHR_RUSEUTUB4I4HG="Тип метода"
		/// </summary>
		public EHR_RUS_EUTUB4I4HG EhrRusEutub4i4hg
		{
			get
			{
				return (EHR_RUS_EUTUB4I4HG)Fields[pEhrRusEutub4i4hg].Value;
			}	
			set
			{
				// Writes into the same field the getter reads, so the new value is visible at once
				// through Fields as well.
				Fields[pEhrRusEutub4i4hg].Value = value;
			}
		}
		#endregion		
		#endregion
        
		#region Конструкторы
		public DGN_CONF_METHOD_REFINEMENT()
			: base(_Entity) { }
		
		protected DGN_CONF_METHOD_REFINEMENT(string DataName)
			: base(DataName) { }
		
		
		/// <summary>
		/// Used by the three-argument KernelGetObject to build an instance bound to a description,
		/// an apartment and a key value.
		/// </summary>
		protected DGN_CONF_METHOD_REFINEMENT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
			
		protected DGN_CONF_METHOD_REFINEMENT(SerializationInfo info, StreamingContext context)
			: base(info, context) { }
		#endregion

		#region Переопределенные методы BaseObject
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DGN_CONF_METHOD_REFINEMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName, so the new instance carries this object's entity name
			// even if it differs from _Entity.
			return new DGN_CONF_METHOD_REFINEMENT(DataName);
		}
		#endregion
		
		#region Статические методы
		public static DGN_CONF_METHOD_REFINEMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes to the static BaseObject.GetInstance, and any other goes
			// through that apartment. The default isNew of true makes a bare GetInstance() create
			// a new record.
			return apartment == null ? (DGN_CONF_METHOD_REFINEMENT)BaseObject.GetInstance(_Entity, isNew) : (DGN_CONF_METHOD_REFINEMENT)apartment.GetInstance(_Entity, isNew);
		}
		
		public static DGN_CONF_METHOD_REFINEMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DGN_CONF_METHOD_REFINEMENT)BaseObject.GetInstance(_Entity, primaryKey) : (DGN_CONF_METHOD_REFINEMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Выражения
#region Атрибуты

		/// <summary>
		/// DGN_CONF_METHOD_REFINEMENT.DGN_CONF_METHOD_REFINEMENTID (uniqueidentifier)
		/// </summary>
		public static readonly StepString siaDgnConfMethodRefinementID = new StepString(aDgnConfMethodRefinementID);
#endregion


#region Объекты

		/// <summary>
		/// DGN_CONF_METHOD_REFINEMENT.CONSILIUM_DGN_CONF_METHODID (uniqueidentifier)
		/// </summary>
		public static readonly StepString sipConsiliumDgnConfMethod = new StepString(pConsiliumDgnConfMethod);

		/// <summary>
		/// DGN_CONF_METHOD_REFINEMENT.EHR_RUSEUTUB4I4HG="Тип метода"
		/// </summary>
		public static readonly StepString sipEhrRusEutub4i4hg = new StepString(pEhrRusEutub4i4hg);
#endregion
		#endregion
	}
}
