using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// The second form of the clinical-examination questionnaire (under 75), beside CLINICAL_EXAMINATION_OVER75_V2:
	/// ROUTE_MAP_F131U_V2 lists it among the route map's examinations and the server's DORVEZORequestInfoHandler
	/// fills it from the central server's answer. No file names its question attributes, so it holds only those
	/// of CLINICAL_EXAMINATION_BASE.
	/// </summary>
	[Serializable]
	public class CLINICAL_EXAMINATION_SURVEYS_V2 : CLINICAL_EXAMINATION_BASE
	{
		#region Object description
		public new const string ObjectDescription = "Анкета диспансеризации";
		public new const string _Entity = "AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2";
		#endregion

		#region Constructors
		public CLINICAL_EXAMINATION_SURVEYS_V2() : base(_Entity)
		{
		}

		protected CLINICAL_EXAMINATION_SURVEYS_V2(string DataName) : base(DataName)
		{
		}

		protected CLINICAL_EXAMINATION_SURVEYS_V2(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CLINICAL_EXAMINATION_SURVEYS_V2(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CLINICAL_EXAMINATION_SURVEYS_V2(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CLINICAL_EXAMINATION_SURVEYS_V2(DataName);
		}
		#endregion

		#region Static object instances retrieving methods
		public static new CLINICAL_EXAMINATION_SURVEYS_V2 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CLINICAL_EXAMINATION_SURVEYS_V2)BaseObject.GetInstance(_Entity, isNew) : (CLINICAL_EXAMINATION_SURVEYS_V2)apartment.GetInstance(_Entity, isNew);
		}

		public static new CLINICAL_EXAMINATION_SURVEYS_V2 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CLINICAL_EXAMINATION_SURVEYS_V2)BaseObject.GetInstance(_Entity, primaryKey) : (CLINICAL_EXAMINATION_SURVEYS_V2)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Attributes the client forms use
		public const string chQDISP_TO75_Q7 = "QDISP_TO75_Q7";
		public global::PriteTra.Common.Fields.ChoiceField QDISP_TO75_Q7
		{
			get { return (global::PriteTra.Common.Fields.ChoiceField)Fields[chQDISP_TO75_Q7]; }
		}
		public static readonly global::PriteTra.Expression.StepString sichQDISP_TO75_Q7 = new global::PriteTra.Expression.StepString(chQDISP_TO75_Q7);

		public const string chQDISP_TO75_Q21 = "QDISP_TO75_Q21";
		public global::PriteTra.Common.Fields.ChoiceField QDISP_TO75_Q21
		{
			get { return (global::PriteTra.Common.Fields.ChoiceField)Fields[chQDISP_TO75_Q21]; }
		}
		public static readonly global::PriteTra.Expression.StepString sichQDISP_TO75_Q21 = new global::PriteTra.Expression.StepString(chQDISP_TO75_Q21);

		public const string chQDISP_TO75_Q25 = "QDISP_TO75_Q25";
		public global::PriteTra.Common.Fields.ChoiceField QDISP_TO75_Q25
		{
			get { return (global::PriteTra.Common.Fields.ChoiceField)Fields[chQDISP_TO75_Q25]; }
		}
		public static readonly global::PriteTra.Expression.StepString sichQDISP_TO75_Q25 = new global::PriteTra.Expression.StepString(chQDISP_TO75_Q25);

		public const string chQDISP_TO75_Q26 = "QDISP_TO75_Q26";
		public global::PriteTra.Common.Fields.ChoiceField QDISP_TO75_Q26
		{
			get { return (global::PriteTra.Common.Fields.ChoiceField)Fields[chQDISP_TO75_Q26]; }
		}
		public static readonly global::PriteTra.Expression.StepString sichQDISP_TO75_Q26 = new global::PriteTra.Expression.StepString(chQDISP_TO75_Q26);

		public const string chQDISP_TO75_Q27 = "QDISP_TO75_Q27";
		public global::PriteTra.Common.Fields.ChoiceField QDISP_TO75_Q27
		{
			get { return (global::PriteTra.Common.Fields.ChoiceField)Fields[chQDISP_TO75_Q27]; }
		}
		public static readonly global::PriteTra.Expression.StepString sichQDISP_TO75_Q27 = new global::PriteTra.Expression.StepString(chQDISP_TO75_Q27);
		#endregion
	}
}
