/*
 * Data object class exposing one GUID attribute read from Fields by its constant name. The public
 * constructor and GetInstance both use _Entity. GetInstance sends the request to a passed
 * Apartment, or to BaseObject when the argument is null, and casts what comes back. The
 * KernelGetObject overrides keep that result to this class.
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
	public class EHR_RUS_B415UBPNSD : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusB415ubpnsdID = "EhrRusB415ubpnsdID";
		#endregion

		#region Object description
		/// <summary>
		/// Free descriptive text with escaped quotes; object creation uses _Entity instead.
		/// </summary>
		public const string ObjectDescription = "Возвращает или задает атрибут \"Ehr rus b415 ubpnsd\"";
		public const string _Entity = "EHR.EHR_RUS_B415UBPNSD";
		#endregion

		#region Constructors
		public EHR_RUS_B415UBPNSD() : base(_Entity)
		{
		}

		protected EHR_RUS_B415UBPNSD(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_B415UBPNSD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_B415UBPNSD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_B415UBPNSD(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a new instance carrying this instance's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_B415UBPNSD(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusB415ubpnsdID
		{
			get { return (GuidField)Fields[aEhrRusB415ubpnsdID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_B415UBPNSD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Omitting apartment sends the call to BaseObject; a null result stays null after the
			// cast.
			return apartment == null ? (EHR_RUS_B415UBPNSD)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_B415UBPNSD)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_B415UBPNSD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_B415UBPNSD)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_B415UBPNSD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Shares the attribute name with the getter, so both refer to the same field.
		/// </summary>
		public static readonly StepString siaEhrRusB415ubpnsdID = new StepString(aEhrRusB415ubpnsdID);
		#endregion
	}
}
