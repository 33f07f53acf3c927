/*
 * Defines a data-object class over EHRDataObject with two stored attributes, a Guid key and an
 * integer, read through typed accessors that index the inherited Fields collection by name. The
 * static GetInstance overloads fetch or create instances from a supplied Apartment or, with none,
 * from BaseObject, and cast the result to this class. The KernelGetObject overrides are the hooks
 * the base uses to build objects of this type, and the StepString statics reuse the attribute-name
 * constants so the two cannot drift apart.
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

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_Gruppa_zabolevaniy_MIBP : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// These names are the keys used by the accessors and the StepString statics below.
		/// Changing one changes which stored attribute all of them reach, and, being const, it also
		/// needs dependent assemblies rebuilt.
		/// </summary>
		public const string aEhrRusGruppaZabolevaniyMibpID = "EhrRusGruppaZabolevaniyMibpID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Группа заболеваний МИБП";
		/// <summary>
		/// The base constructor and both GetInstance overloads receive this value, so it decides
		/// which entity a new or fetched object belongs to.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_Gruppa_zabolevaniy_MIBP";
		#endregion

		#region Constructors
		public EHR_RUS_Gruppa_zabolevaniy_MIBP() : base(_Entity)
		{
		}

		protected EHR_RUS_Gruppa_zabolevaniy_MIBP(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_Gruppa_zabolevaniy_MIBP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The class declares no instance fields of its own, so all restored state comes from the
		/// base constructor.
		/// </summary>
		protected EHR_RUS_Gruppa_zabolevaniy_MIBP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning this class here, with the arguments passed through unchanged, is what lets
		/// base-driven creation hand back an EHR_RUS_Gruppa_zabolevaniy_MIBP.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_Gruppa_zabolevaniy_MIBP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_Gruppa_zabolevaniy_MIBP(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusGruppaZabolevaniyMibpID
		{
			get { return (GuidField)Fields[aEhrRusGruppaZabolevaniyMibpID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_Gruppa_zabolevaniy_MIBP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the shared BaseObject path is used. The cast to this class throws
			// if the returned object is of another type.
			return apartment == null ? (EHR_RUS_Gruppa_zabolevaniy_MIBP)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_Gruppa_zabolevaniy_MIBP)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_Gruppa_zabolevaniy_MIBP GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool passed as a key would bind to the isNew overload above instead, since bool is
			// the better match.
			return apartment == null ? (EHR_RUS_Gruppa_zabolevaniy_MIBP)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_Gruppa_zabolevaniy_MIBP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusGruppaZabolevaniyMibpID = new StepString(aEhrRusGruppaZabolevaniyMibpID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
