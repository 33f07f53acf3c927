/*
 * Extends CDA_SECTION_ANAM as entity AKUZ.CDA_SECTION_ANAM_CONSULTATION, adding one reference,
 * VimisCdaConsultationProtocol, to whatever the base class declares. It hides the base's
 * ObjectDescription, _Entity and GetInstance with new. Code written against this class therefore
 * uses its own entity name, while code typed against CDA_SECTION_ANAM still sees the base
 * versions.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_ANAM_CONSULTATION : CDA_SECTION_ANAM
	{
		#region Attributes names
		public const string pVimisCdaConsultationProtocol = "VimisCdaConsultationProtocol";
		#endregion

		#region Object description
		/// <summary>
		/// new hides the base constants. Inside this class, including the base(_Entity) call below,
		/// _Entity means this class's value.
		/// </summary>
		public new const string ObjectDescription = "Секция анамнеза заболевания";
		public new const string _Entity = "AKUZ.CDA_SECTION_ANAM_CONSULTATION";
		#endregion

		#region Constructors
		public CDA_SECTION_ANAM_CONSULTATION() : base(_Entity)
		{
		}

		protected CDA_SECTION_ANAM_CONSULTATION(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_ANAM_CONSULTATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_ANAM_CONSULTATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base produce objects of this derived class rather than CDA_SECTION_ANAM.
			return new CDA_SECTION_ANAM_CONSULTATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes on this instance's DataName, not _Entity.
			return new CDA_SECTION_ANAM_CONSULTATION(DataName);
		}
		#endregion

		#region Fields
		public VIMIS_CDA_CONSULTATION_PROTOCOL VimisCdaConsultationProtocol
		{
			// Returns null when no protocol is set; a stored value of another type fails the cast.
			get { return (VIMIS_CDA_CONSULTATION_PROTOCOL)Fields[pVimisCdaConsultationProtocol].Value; }
			set { Fields[pVimisCdaConsultationProtocol].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Hides rather than overrides the base GetInstance. A static call binds to the class named
		/// at the call site, so CDA_SECTION_ANAM.GetInstance() still asks for the base entity.
		/// </summary>
		public new static CDA_SECTION_ANAM_CONSULTATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_ANAM_CONSULTATION)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_ANAM_CONSULTATION)apartment.GetInstance(_Entity, isNew);
		}

		public new static CDA_SECTION_ANAM_CONSULTATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Chosen for any argument that is not a bool, and keyed by this class's _Entity.
			return apartment == null ? (CDA_SECTION_ANAM_CONSULTATION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_ANAM_CONSULTATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Only the attribute added in this class gets a step string here.
		/// </summary>
		public static readonly StepString sipVimisCdaConsultationProtocol = new StepString(pVimisCdaConsultationProtocol);
		#endregion
	}
}
