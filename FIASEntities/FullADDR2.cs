/*
 * Has the same shape as FullADDR, a single Guid attribute AOGUID read from Fields by its name
 * constant, but uses its own data name, FIAS.FullADDR2. Because of that, every constructor and
 * GetInstance call here targets that name. GetInstance goes through a given Apartment or through
 * BaseObject when none is passed.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace FIAS.Entities
{
	/// <summary>
	/// Полный адрес ФИАС ГАР (адресный объект с его родителями): the target of the AKUZ address links (ADDRESS.Addrobj, ADDRESS.FullADDR2, PATIENT_RRP_ADDRESSFIAS ...).
	/// Only the attributes that the callers use; AOGUID is the key.
	/// </summary>
	[Serializable]
	public class FullADDR2 : VCLibDataObject
	{
		#region Attributes names
		public const string aAOGUID = "AOGUID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Полный адрес ФИАС ГАР (адресный объект с его родителями)";
		public const string _Entity = "FIAS.FullADDR2";
		#endregion

		#region Constructors
		public FullADDR2() : base(_Entity)
		{
		}

		protected FullADDR2(string DataName) : base(DataName)
		{
		}

		protected FullADDR2(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FullADDR2(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning FullADDR2 here makes objects built by the base class through this hook
			// instances of this class and not of FullADDR.
			return new FullADDR2(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FullADDR2(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Reads Fields on each access; a stored field of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public GuidField AOGUID
		{
			get { return (GuidField)Fields[aAOGUID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static FullADDR2 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FullADDR2)BaseObject.GetInstance(_Entity, isNew) : (FullADDR2)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// GetInstance(someGuid) resolves here because a Guid does not convert to bool, while true
		/// or false picks the isNew overload.
		/// </summary>
		public static FullADDR2 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FullADDR2)BaseObject.GetInstance(_Entity, primaryKey) : (FullADDR2)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// As in FullADDR, this StepString has no [ObjectPropertyKey] mark.
		/// </summary>
		public static readonly StepString siaAOGUID = new StepString(aAOGUID);
		#endregion
	}
}
