/*
 * Declares the entity whose display text is "Вид шва на коже" as a subclass of CDA_SUR_SUTURE_TYPE
 * that adds no fields of its own. It keeps the inherited ID and the CdaSectionSur and
 * EhrRusH2DH39E5TM references, but registers them under its own entity name. The GetInstance
 * overloads and the KernelGetObject overrides make sure the objects handed out are of this class
 * rather than the parent.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.Common;

namespace AKUZ.Entities {
	// classValue: CDA_SUR_SEAM_TYPE
	[Serializable()]
	public class CDA_SUR_SEAM_TYPE : CDA_SUR_SUTURE_TYPE {

		public const string ObjectDescription = "Вид шва на коже";

		#region Entity
		public const string _Entity = "AKUZ.CDA_SUR_SEAM_TYPE";
		
		#endregion

		/// <summary>
		/// Hands _Entity to the parent's protected name constructor, so the object carries this
		/// class's entity name while reusing every member the suture type defines.
		/// </summary>
		public CDA_SUR_SEAM_TYPE() : base(_Entity) {}

		
		#region Constructors

		protected CDA_SUR_SEAM_TYPE(string DataName) : base(DataName) { }
		
		protected CDA_SUR_SEAM_TYPE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected CDA_SUR_SEAM_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#endregion


		#region Engine




		#endregion


		#region Overriden Methods
		
		//copy
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			// The inherited override would build a CDA_SUR_SUTURE_TYPE, so without this one,
			// objects made from a description and key would lose the subclass.
			return new CDA_SUR_SEAM_TYPE(od, apartment, pkValue);
		}

		//new
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			return new CDA_SUR_SEAM_TYPE(DataName);
		}
		#endregion

		#region Instance and Child
				   
		public new static CDA_SUR_SEAM_TYPE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// The result is cast to this subclass, so a parent-only object returned under this
			// entity name would throw InvalidCastException.
			return (CDA_SUR_SEAM_TYPE)(apartment==null ? PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public new static CDA_SUR_SEAM_TYPE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			return (CDA_SUR_SEAM_TYPE)(apartment == null ? PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}


		#endregion
	}
}
