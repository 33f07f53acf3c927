using System;
using System.Runtime.Serialization;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Кодирование медицинских услуг, дополнительные коды операций
	/// </summary>
	[Serializable]
	public partial class CDA_SUR_MED_SERVICE //"Сведения об оказанных медицинских услугах по коду типовых операций"
		: CDA_DOCVISIT_MEDSERVICES
	{
		/// <summary>
		/// This string is the key into Fields and the source of sipCdaSectionSur, so renaming it
		/// breaks both field access and paths built from that step.
		/// </summary>
		public new const string pCdaSectionSur = "CdaSectionSur"; //- Ссылка на секцию с данными о медицинских услугах при протоколировании хирургических манипуляций.
		public new const string ObjectDescription = "Кодирование медицинских услуг, дополнительные коды операций";
		public new const string _Entity = "AKUZ.CDA_SUR_MED_SERVICE";
		/// <summary>
		/// Binds the new object to the _Entity description. The DataName overload below lets
		/// KernelGetObject() rebuild the object under the name the current instance carries.
		/// </summary>
		public CDA_SUR_MED_SERVICE() :
			base(_Entity)
		{ }
		protected CDA_SUR_MED_SERVICE(string DataName) :
			base(DataName)
		{ }
		protected CDA_SUR_MED_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{ }
		protected CDA_SUR_MED_SERVICE(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{ }
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_MED_SERVICE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_MED_SERVICE(DataName);
		}
		/// <summary>
		/// - Ссылка на секцию с данными о медицинских услугах при протоколировании хирургических манипуляций.
		/// </summary>
		public new CDA_SECTION_SUR CdaSectionSur
		{
			// Hides the base member with the narrower CDA_SECTION_SUR type. Code holding a
			// CDA_DOCVISIT_MEDSERVICES reference still calls the base property. An unset field
			// reads as null.
			get
			{
				return ((CDA_SECTION_SUR)(this.Fields[pCdaSectionSur].Value));
			}
			set
			{
				this.Fields[pCdaSectionSur].Value = value;
			}
		}
		/// <summary>
		/// With no apartment the shared BaseObject factory is used; otherwise the instance comes
		/// from the given apartment.
		/// </summary>
		new public static CDA_SUR_MED_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SUR_MED_SERVICE)(BaseObject.GetInstance(_Entity, isNew));
			else
				return (CDA_SUR_MED_SERVICE)(apartment.GetInstance(_Entity, isNew));
		}
		new public static CDA_SUR_MED_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SUR_MED_SERVICE)(BaseObject.GetInstance(_Entity, primaryKey));
			else
				return (CDA_SUR_MED_SERVICE)(apartment.GetInstance(_Entity, primaryKey));
		}
		public static readonly StepString sipCdaSectionSur = new StepString(pCdaSectionSur);

	} // class CDA_SUR_MED_SERVICE //"Сведения об оказанных медицинских услугах по коду типовых операций"
} // namespace 
