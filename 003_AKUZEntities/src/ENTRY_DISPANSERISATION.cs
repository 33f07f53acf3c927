/*
 * Defines a dispensary-observation entry as a subclass of ENTRY_AMBULANCE with its own entity key.
 * It adds only one reference, DispanserisationPresence, stored in Fields like the other
 * references. Everything else comes from the base class.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
/// <summary>
/// Запись на диспансерное наблюдение
/// </summary>
[Serializable]
public class ENTRY_DISPANSERISATION : ENTRY_AMBULANCE
{
	public const string pDispanserisationPresence = "DispanserisationPresence";// Диспансерное наблюдение 
	public const string ObjectDescription = "Запись на диспансерное наблюдение";
	/// <summary>
	/// Entity key that the default constructor passes up through ENTRY_AMBULANCE's string
	/// constructor, so instances are created as this entity rather than the parent's.
	/// </summary>
	public const string _Entity = "AKUZ.ENTRY_DISPANSERISATION";
	
	/// <summary>
	///  Конструктор по умолчанию
	/// </summary>
	public ENTRY_DISPANSERISATION() : base(_Entity) { }
	
	protected ENTRY_DISPANSERISATION(string DataName) : base(DataName) { }
	
	
	protected ENTRY_DISPANSERISATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
	
	protected ENTRY_DISPANSERISATION(SerializationInfo info, StreamingContext context) : base(info, context) { }

	#region GetObject
	/// <summary>
	/// Returns this subclass, so objects built through the base keep the ENTRY_DISPANSERISATION
	/// type.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new ENTRY_DISPANSERISATION(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new ENTRY_DISPANSERISATION(this.DataName);
	}
	#endregion

#region Атрибуты

#endregion

#region Ссылки

	/// <summary>
	/// The getter casts the field's Value, giving null when none is set. The setter writes the
	/// object into the same field.
	/// </summary>
	public DISPANSERISATION_PRESENCE DispanserisationPresence	// Диспансерное наблюдение 
	{
		get
		{
			return (DISPANSERISATION_PRESENCE)Fields[ pDispanserisationPresence ].Value;
		}
		set 
		{ 
			Fields[ pDispanserisationPresence ].Value = value;
		}
	}
	public static readonly StepString sipDispanserisationPresence = new StepString( "DispanserisationPresence" );	
	
	
#endregion


    /// <summary>
    /// A static method of the same name in the parent is hidden here. Calls through
    /// ENTRY_DISPANSERISATION use this key and cast, and the cast throws if another type is
    /// returned.
    /// </summary>
    public static ENTRY_DISPANSERISATION GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_DISPANSERISATION)BaseObject.GetInstance(_Entity, isNew);
        else
            return (ENTRY_DISPANSERISATION)apartment.GetInstance(_Entity, isNew);
    }

    public static ENTRY_DISPANSERISATION GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_DISPANSERISATION)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (ENTRY_DISPANSERISATION)apartment.GetInstance(_Entity, primaryKey);
    }

    #region ApartmentServerObject
    #endregion
    #region INamedType
    #endregion
    #region ICodeNamed
    #endregion

    #region обработка вычисляемых полей
    #endregion
   
}
}
