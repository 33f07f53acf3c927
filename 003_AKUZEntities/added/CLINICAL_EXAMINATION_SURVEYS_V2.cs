/*
 * Adds to CLINICAL_EXAMINATION_BASE the answers of one questionnaire, each stored in the entity's
 * Fields collection under a QDISP_TO75_ name. Each answer is reached by a property that casts the
 * looked-up field to its type: ChoiceField for questions 7, 21, 25, 26 and 27, IntField for
 * question 20, StringField for 1.9.1, and BoolField for the rest. Every attribute comes as a trio
 * of name constant, property and static StepString built from that constant, so a rename needs
 * only the constant changed. Instances come from the GetInstance overloads, which use a given
 * Apartment or fall back to the global BaseObject lookup.
 */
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
		/// <summary>
		/// Unlike the other entities shown, whose ObjectDescription repeats the class name, this
		/// one holds a readable Cyrillic title. _Entity is still the AKUZ-qualified class name, and
		/// it is the key that the constructor and GetInstance pass on.
		/// </summary>
		public new const string ObjectDescription = "Анкета диспансеризации";
		public new const string _Entity = "AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds a new instance to this entity by its _Entity name. The protected constructors
		/// instead take a data name, a description with apartment and key, or serialized data.
		/// </summary>
		public CLINICAL_EXAMINATION_SURVEYS_V2() : base(_Entity)
		{
		}

		protected CLINICAL_EXAMINATION_SURVEYS_V2(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Passes the description, apartment and primary key value straight to the base. The
		/// KernelGetObject override below calls this constructor, so objects made from a key are of
		/// this class.
		/// </summary>
		protected CLINICAL_EXAMINATION_SURVEYS_V2(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The deserialization constructor hands the serialized data to the matching base
		/// constructor and adds no state of its own.
		/// </summary>
		protected CLINICAL_EXAMINATION_SURVEYS_V2(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns an object of this class, not of the base, built from a description, an apartment
		/// and a primary key value.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CLINICAL_EXAMINATION_SURVEYS_V2(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a fresh object carrying this instance's DataName, so it is tied to the same
		/// entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CLINICAL_EXAMINATION_SURVEYS_V2(DataName);
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment sends the request to BaseObject.GetInstance; otherwise the given
		/// apartment serves it. Either way _Entity and isNew are passed on. The result is cast to
		/// this class, so an object of another type coming back throws InvalidCastException.
		/// </summary>
		public static new CLINICAL_EXAMINATION_SURVEYS_V2 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CLINICAL_EXAMINATION_SURVEYS_V2)BaseObject.GetInstance(_Entity, isNew) : (CLINICAL_EXAMINATION_SURVEYS_V2)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Makes the same apartment-or-global choice as above, with a primary key passed in place
		/// of isNew.
		/// </summary>
		public static new CLINICAL_EXAMINATION_SURVEYS_V2 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CLINICAL_EXAMINATION_SURVEYS_V2)BaseObject.GetInstance(_Entity, primaryKey) : (CLINICAL_EXAMINATION_SURVEYS_V2)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The ch prefix marks choice attributes, kept apart from the a-prefixed ones below.
		/// Questions 7, 21, 25, 26 and 27 are ChoiceFields, so they are missing from the BoolField
		/// list that follows, and its numbering skips them.
		/// </summary>
		public const string chQDISP_TO75_Q7 = "QDISP_TO75_Q7";
		/// <summary>
		/// Types are written in full with global:: because this file imports neither
		/// PriteTra.Common.Fields nor PriteTra.Expression. The cast throws InvalidCastException if
		/// the attribute is not held as a ChoiceField.
		/// </summary>
		public global::PriteTra.Common.Fields.ChoiceField QDISP_TO75_Q7
		{
			get { return (global::PriteTra.Common.Fields.ChoiceField)Fields[chQDISP_TO75_Q7]; }
		}
		/// <summary>
		/// Built once from the name constant when the class is initialised, so it names the same
		/// attribute as the property above.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString sichQDISP_TO75_Q7 = new global::PriteTra.Expression.StepString(chQDISP_TO75_Q7);

		/// <summary>
		/// Question 21 is a ChoiceField like question 7, which is why the yes/no run below goes
		/// from Q19 to Q22.
		/// </summary>
		public const string chQDISP_TO75_Q21 = "QDISP_TO75_Q21";
		public global::PriteTra.Common.Fields.ChoiceField QDISP_TO75_Q21
		{
			get { return (global::PriteTra.Common.Fields.ChoiceField)Fields[chQDISP_TO75_Q21]; }
		}
		public static readonly global::PriteTra.Expression.StepString sichQDISP_TO75_Q21 = new global::PriteTra.Expression.StepString(chQDISP_TO75_Q21);

		/// <summary>
		/// Questions 25 to 27 exist only as choice attributes; the yes/no run ends at Q24.
		/// </summary>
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

		#region Attributes the client forms use (w3)
		// The yes/no answers of the questionnaire for patients under 75 (TO75; FROM75 is the one for 75 and over): check boxes of the F131u route map form.
		public const string aQDISP_TO75_Q1_1 = "QDISP_TO75_Q1_1";
		/// <summary>
		/// The property returns the BoolField itself, so the answer is read or written through it.
		/// An explicit cast of a field held as another type throws InvalidCastException.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q1_1
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q1_1]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_1 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_1);

		/// <summary>
		/// Q1_1_1 is its own attribute, placed after Q1_1 in the order below. Nothing in this class
		/// ties the two together, so setting one leaves the other as it was.
		/// </summary>
		public const string aQDISP_TO75_Q1_1_1 = "QDISP_TO75_Q1_1_1";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q1_1_1
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q1_1_1]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_1_1 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_1_1);

		public const string aQDISP_TO75_Q1_2 = "QDISP_TO75_Q1_2";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q1_2
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q1_2]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_2 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_2);

		public const string aQDISP_TO75_Q1_3 = "QDISP_TO75_Q1_3";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q1_3
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q1_3]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_3 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_3);

		public const string aQDISP_TO75_Q1_4 = "QDISP_TO75_Q1_4";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q1_4
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q1_4]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_4 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_4);

		public const string aQDISP_TO75_Q1_5 = "QDISP_TO75_Q1_5";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q1_5
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q1_5]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_5 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_5);

		public const string aQDISP_TO75_Q1_6 = "QDISP_TO75_Q1_6";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q1_6
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q1_6]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_6 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_6);

		/// <summary>
		/// Q1_6_1 is a separate attribute from Q1_6, in the same way that Q1_1_1 is separate from
		/// Q1_1.
		/// </summary>
		public const string aQDISP_TO75_Q1_6_1 = "QDISP_TO75_Q1_6_1";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q1_6_1
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q1_6_1]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_6_1 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_6_1);

		public const string aQDISP_TO75_Q1_7 = "QDISP_TO75_Q1_7";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q1_7
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q1_7]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_7 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_7);

		public const string aQDISP_TO75_Q1_8 = "QDISP_TO75_Q1_8";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q1_8
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q1_8]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_8 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_8);

		public const string aQDISP_TO75_Q1_9 = "QDISP_TO75_Q1_9";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q1_9
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q1_9]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_9 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_9);

		public const string aQDISP_TO75_Q1_10 = "QDISP_TO75_Q1_10";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q1_10
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q1_10]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_10 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_10);

		/// <summary>
		/// Q1_10_1 is the last sub-answer of question 1; Q1_9_1 is declared apart, at the end of
		/// this region, because it holds text rather than a yes/no.
		/// </summary>
		public const string aQDISP_TO75_Q1_10_1 = "QDISP_TO75_Q1_10_1";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q1_10_1
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q1_10_1]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_10_1 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_10_1);

		/// <summary>
		/// From question 2 on, each question is a single yes/no attribute with no sub-answers, up
		/// to Q24, except the numbers declared with other field types.
		/// </summary>
		public const string aQDISP_TO75_Q2 = "QDISP_TO75_Q2";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q2
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q2]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q2 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q2);

		public const string aQDISP_TO75_Q3 = "QDISP_TO75_Q3";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q3
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q3]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q3 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q3);

		public const string aQDISP_TO75_Q4 = "QDISP_TO75_Q4";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q4
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q4]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q4 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q4);

		public const string aQDISP_TO75_Q5 = "QDISP_TO75_Q5";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q5
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q5]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q5 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q5);

		public const string aQDISP_TO75_Q6 = "QDISP_TO75_Q6";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q6
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q6]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q6 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q6);

		/// <summary>
		/// Q8 follows Q6 here because Q7 is the choice attribute declared above.
		/// </summary>
		public const string aQDISP_TO75_Q8 = "QDISP_TO75_Q8";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q8
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q8]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q8 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q8);

		public const string aQDISP_TO75_Q9 = "QDISP_TO75_Q9";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q9
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q9]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q9 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q9);

		public const string aQDISP_TO75_Q10 = "QDISP_TO75_Q10";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q10
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q10]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q10 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q10);

		public const string aQDISP_TO75_Q11 = "QDISP_TO75_Q11";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q11
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q11]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q11 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q11);

		public const string aQDISP_TO75_Q12 = "QDISP_TO75_Q12";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q12
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q12]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q12 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q12);

		public const string aQDISP_TO75_Q13 = "QDISP_TO75_Q13";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q13
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q13]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q13 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q13);

		public const string aQDISP_TO75_Q14 = "QDISP_TO75_Q14";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q14
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q14]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q14 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q14);

		public const string aQDISP_TO75_Q15 = "QDISP_TO75_Q15";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q15
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q15]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q15 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q15);

		public const string aQDISP_TO75_Q16 = "QDISP_TO75_Q16";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q16
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q16]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q16 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q16);

		public const string aQDISP_TO75_Q17 = "QDISP_TO75_Q17";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q17
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q17]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q17 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q17);

		public const string aQDISP_TO75_Q18 = "QDISP_TO75_Q18";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q18
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q18]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q18 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q18);

		public const string aQDISP_TO75_Q19 = "QDISP_TO75_Q19";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q19
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q19]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q19 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q19);

		/// <summary>
		/// Q22 follows Q19 because Q20 is the number attribute at the end of this region and Q21 is
		/// a choice attribute.
		/// </summary>
		public const string aQDISP_TO75_Q22 = "QDISP_TO75_Q22";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q22
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q22]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q22 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q22);

		public const string aQDISP_TO75_Q23 = "QDISP_TO75_Q23";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q23
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q23]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q23 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q23);

		public const string aQDISP_TO75_Q24 = "QDISP_TO75_Q24";
		public global::PriteTra.Common.Fields.BoolField QDISP_TO75_Q24
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aQDISP_TO75_Q24]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q24 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q24);

		/// <summary>
		/// This sits beside the yes/no attribute Q1_9 but has a different field type, so it is
		/// declared after the boolean run. Casting it as a BoolField would throw.
		/// </summary>
		public const string aQDISP_TO75_Q1_9_1 = "QDISP_TO75_Q1_9_1";
		/// <summary>
		/// The answer to question 1.9 in words (a text box of the F131u form).
		/// </summary>
		public global::PriteTra.Common.Fields.StringField QDISP_TO75_Q1_9_1
		{
			// The cast here is to StringField; a code path that reads it as a BoolField, like its
			// neighbours, gets InvalidCastException.
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aQDISP_TO75_Q1_9_1]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q1_9_1 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q1_9_1);

		public const string aQDISP_TO75_Q20 = "QDISP_TO75_Q20";
		/// <summary>
		/// The number answered to question 20 (a number box of the F131u form).
		/// </summary>
		public global::PriteTra.Common.Fields.IntField QDISP_TO75_Q20
		{
			// The cast here is to IntField, so the answer is held as an integer in the field and
			// not as a choice option or a flag.
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aQDISP_TO75_Q20]; }
		}
		/// <summary>
		/// This is the last of the step identifiers and is built from its constant like the others;
		/// an attribute added to this class needs its own constant, property and identifier trio.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaQDISP_TO75_Q20 = new global::PriteTra.Expression.StepString(aQDISP_TO75_Q20);
		#endregion
	}
}
