/*
 * Wraps the EHR.EHR_RUS_CMPUCUP7LF entity as a typed, serializable object with a single Guid key
 * attribute. The public constructor and both GetInstance methods use _Entity. GetInstance fetches
 * the object from BaseObject or from a given Apartment and casts it to this class. The protected
 * constructors serve KernelGetObject and deserialization.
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
	public class EHR_RUS_CMPUCUP7LF : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCmpucup7lfID = "EhrRusCmpucup7lfID";
		#endregion

		#region Object description
		/// <summary>
		/// The backslash-quote pairs in the literal are escaped double quotes, so the stored
		/// caption contains real quote characters around the role name.
		/// </summary>
		public const string ObjectDescription = "Свойство, соответствующее роли \"КЖ_Вопросы1-7 вариант 2 комментарии к вопросам 6 и 7. Уровень качества жизни по шкале ВОЗКЖ-BREF(в баллах по Векслеру)\"";
		public const string _Entity = "EHR.EHR_RUS_CMPUCUP7LF";
		#endregion

		#region Constructors
		public EHR_RUS_CMPUCUP7LF() : base(_Entity)
		{
		}

		protected EHR_RUS_CMPUCUP7LF(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CMPUCUP7LF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CMPUCUP7LF(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CMPUCUP7LF(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CMPUCUP7LF(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCmpucup7lfID
		{
			// Reads the field from Fields on every call. If the entry under this key is not a
			// GuidField, the cast throws InvalidCastException.
			get { return (GuidField)Fields[aEhrRusCmpucup7lfID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CMPUCUP7LF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CMPUCUP7LF)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CMPUCUP7LF)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CMPUCUP7LF GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CMPUCUP7LF)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CMPUCUP7LF)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCmpucup7lfID = new StepString(aEhrRusCmpucup7lfID);
		#endregion
	}
}
