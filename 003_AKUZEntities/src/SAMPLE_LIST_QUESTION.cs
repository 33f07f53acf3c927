/*
 * Models one question of a quality-assessment template, AKUZ.SAMPLE_LIST_QUESTION. It carries text
 * attributes, an integer position, and a parent link back to the SAMPLE_LIST_QUALITY whose
 * SampleListQuestions list holds such questions. Initialize presets EnumerableList after the base
 * initialization. The factories follow the usual routing by apartment.
 */
using PriteTra.Common;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class SAMPLE_LIST_QUESTION : AKUZDataObject
	{
		#region Constants

		#region Attributes
		public const string aSampleListQuestionID = "SampleListQuestionID";
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string aDescr = "Descr";
		/// <summary>
		/// EnumerableList is a StringField. Initialize gives it a single entry in name=value form.
		/// </summary>
		public const string aEnumerableList = "EnumerableList";
		public const string aPositionInRegister = "PositionInRegister";
		public const string aScoreLexem = "ScoreLexem";
		#endregion

		#region Parents
		/// <summary>
		/// This key stores the owning SAMPLE_LIST_QUALITY object for the SampleListQuality
		/// property.
		/// </summary>
		public const string pSampleListQuality = "SampleListQuality";
		#endregion

		#region Common

		public const string ObjectDescription = "Образец вопроса анкеты";
		public const string _Entity = "AKUZ.SAMPLE_LIST_QUESTION";
		#endregion
		#endregion

		#region Constructors
		public SAMPLE_LIST_QUESTION() : base(_Entity) {}

		protected SAMPLE_LIST_QUESTION(string DataName) : base(DataName) {}

		protected SAMPLE_LIST_QUESTION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected SAMPLE_LIST_QUESTION(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Overriden Functions
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SAMPLE_LIST_QUESTION(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new SAMPLE_LIST_QUESTION(DataName);
		}
		#endregion

		#region Fields & Propertis
		#region Attributes
		public PriteTra.Common.Fields.GuidField SampleListQuestionID => (PriteTra.Common.Fields.GuidField)Fields[aSampleListQuestionID];
		public PriteTra.Common.Fields.StringField Code => (PriteTra.Common.Fields.StringField)Fields[aCode];
		public PriteTra.Common.Fields.StringField Name => (PriteTra.Common.Fields.StringField)Fields[aName];
		public PriteTra.Common.Fields.StringField Descr => (PriteTra.Common.Fields.StringField)Fields[aDescr];
		public PriteTra.Common.Fields.StringField EnumerableList => (PriteTra.Common.Fields.StringField)Fields[aEnumerableList];
		/// <summary>
		/// PositionInRegister is the only integer attribute here. Every other non-key attribute is
		/// a string.
		/// </summary>
		public PriteTra.Common.Fields.IntField PositionInRegister => (PriteTra.Common.Fields.IntField)Fields[aPositionInRegister];
		public PriteTra.Common.Fields.StringField ScoreLexem => (PriteTra.Common.Fields.StringField)Fields[aScoreLexem];
		#endregion

		#region Parents
		/// <summary>
		/// The getter casts the stored Value to SAMPLE_LIST_QUALITY, which yields null when unset
		/// and throws if another type is stored. The setter stores the value as given.
		/// </summary>
		public SAMPLE_LIST_QUALITY SampleListQuality
		{
			get { return (SAMPLE_LIST_QUALITY)(Fields[pSampleListQuality].Value); }
			set { Fields[pSampleListQuality].Value = value; }
		}
		#endregion

		#endregion

		#region Steps
		#region Attributes
		public static readonly PriteTra.Expression.StepString siaSampleListQuestionID = new PriteTra.Expression.StepString("SampleListQuestionID");
		public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString("Code");
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
		public static readonly PriteTra.Expression.StepString siaDescr = new PriteTra.Expression.StepString("Descr");
		public static readonly PriteTra.Expression.StepString siaEnumerableList = new PriteTra.Expression.StepString("EnumerableList");
		public static readonly PriteTra.Expression.StepString siaPositionInRegister = new PriteTra.Expression.StepString("PositionInRegister");
		public static readonly PriteTra.Expression.StepString siaScoreLexem = new PriteTra.Expression.StepString("ScoreLexem");
		#endregion
		#region Parents
		public static readonly PriteTra.Expression.StepString sipSampleListQuality = new PriteTra.Expression.StepString("SampleListQuality");
		#endregion
		#endregion

		#region Processing
		/// <summary>
		/// The order here is the reverse of SAMPLE_LIST_QUALITY.Initialize.
		/// </summary>
		protected override void Initialize()
		{
			// The base runs first, so the assignment below is the value left after the base
			// initialization, even if the base set EnumerableList itself.
			base.Initialize();
			// The default list holds exactly one entry, whose value part is 0.
			EnumerableList.Value = "Нет оценки=0";
		}
		#endregion

		#region Static Methods

		/// <summary>
		/// isNew defaults to true. A null apartment uses BaseObject.GetInstance, and otherwise
		/// apartment.GetInstance is used, with the result cast to SAMPLE_LIST_QUESTION.
		/// </summary>
		public static SAMPLE_LIST_QUESTION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (SAMPLE_LIST_QUESTION)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));

			return (SAMPLE_LIST_QUESTION)(apartment.GetInstance(_Entity, isNew));
		}

		public static SAMPLE_LIST_QUESTION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (SAMPLE_LIST_QUESTION)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));

			return (SAMPLE_LIST_QUESTION)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
	}
}
