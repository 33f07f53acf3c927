/*
 * Declares a diagnosis entity that adds nothing to CDA_DGN_RENMEZO but its entity name and
 * constants. Its constructors forward to the parent's, and the public one passes its own name. As
 * a result, the parent's properties and validation overrides run for objects built under this
 * name.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra;
using Description = PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Adds no fields and differs from CDA_DGN_RENMEZO only by entity name. It therefore keeps the
	/// parent's required degree-of-validity rule.
	/// </summary>
	[Serializable]
	public class CDA_DGN_COMMON_RENMEZO : CDA_DGN_RENMEZO
	{
	#region Описание таблицы
	
		public const string ObjectDescription = "Диагноз обычный";

	#endregion

	#region Описание класса

	/// <summary>
	/// GetInstance passes this name, so a call through this class yields this type, not the parent.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_DGN_COMMON_RENMEZO";
	#endregion

	#region Конструктор

		public CDA_DGN_COMMON_RENMEZO() :
			base("AKUZ.CDA_DGN_COMMON_RENMEZO")
		{
		}
		
		protected CDA_DGN_COMMON_RENMEZO(string DataName) : base(DataName) 
		{
		}
		
		protected CDA_DGN_COMMON_RENMEZO(Description.IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue) 
		{
		}
		
				protected CDA_DGN_COMMON_RENMEZO(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) : 
			base(info, context) 
		{
		}
		
		/// <summary>
		/// Both overrides must return this type, because the inherited ones construct a
		/// CDA_DGN_RENMEZO.
		/// </summary>
		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue) 
		{
			return new CDA_DGN_COMMON_RENMEZO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_DGN_COMMON_RENMEZO(DataName);
		}
		
		#endregion
		
		#region Generated
		/// <summary>
		/// new hides the parent's GetInstance, so a call written as CDA_DGN_RENMEZO.GetInstance
		/// still asks for the parent entity. Without an apartment the BaseObject factory is used.
		/// </summary>
		public new static CDA_DGN_COMMON_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_DGN_COMMON_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DGN_COMMON_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key the same way. If the object found is not of this type, the cast
		/// throws InvalidCastException.
		/// </summary>
		public new static CDA_DGN_COMMON_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_DGN_COMMON_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DGN_COMMON_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

	}
}
