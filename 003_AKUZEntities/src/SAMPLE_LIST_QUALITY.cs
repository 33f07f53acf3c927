/*
 * Models a quality-assessment list template, AKUZ.SAMPLE_LIST_QUALITY. It holds typed attributes,
 * a parent link to LPU_MAIN and a child list of questions. Initialize presets the score, weight
 * and owning organisation before the base initialization runs. The factories create or load
 * instances globally or within a given Apartment.
 */
using PriteTra.Common;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class SAMPLE_LIST_QUALITY : AKUZDataObject
	{
		#region Constants

		#region Attributes
		public const string aSampleListQualityID = "SampleListQualityID";
		public const string aCreateDate = "CreateDate";
		public const string aName = "Name";
		public const string aDescription = "Description";
		public const string aMaxBall = "MaxBall";
		/// <summary>
		/// The attribute name is spelled ListWeght, and the ListWeght property and the siaListWeght
		/// step use the same spelling.
		/// </summary>
		public const string aListWeght = "ListWeght";
		#endregion

		#region Parents
		/// <summary>
		/// This key holds the parent LPU_MAIN object that the LpuMain property reads and writes.
		/// </summary>
		public const string pLpuMain = "LpuMain";
		#endregion

		#region Childs
		/// <summary>
		/// This key holds a ChildList. SAMPLE_LIST_QUESTION points back to this class through its
		/// SampleListQuality parent.
		/// </summary>
		public const string cSampleListQuestions = "SampleListQuestions";
		#endregion

		#region Common

		public const string ObjectDescription = "Образец листа оценки качества";
		public const string _Entity = "AKUZ.SAMPLE_LIST_QUALITY";
		#endregion
		#endregion

		#region Constructors
		public SAMPLE_LIST_QUALITY() : base(_Entity) {}

		protected SAMPLE_LIST_QUALITY(string DataName) : base(DataName) {}

		protected SAMPLE_LIST_QUALITY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected SAMPLE_LIST_QUALITY(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Overriden Functions
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SAMPLE_LIST_QUALITY(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new SAMPLE_LIST_QUALITY(DataName);
		}
		#endregion

		#region Fields & Propertis
		#region Attributes
		public PriteTra.Common.Fields.GuidField SampleListQualityID => (PriteTra.Common.Fields.GuidField)Fields[aSampleListQualityID];
		public PriteTra.Common.Fields.DateTimeField CreateDate => (PriteTra.Common.Fields.DateTimeField)Fields[aCreateDate];
		public PriteTra.Common.Fields.StringField Name => (PriteTra.Common.Fields.StringField)Fields[aName];
		public PriteTra.Common.Fields.StringField Description => (PriteTra.Common.Fields.StringField)Fields[aDescription];
		public PriteTra.Common.Fields.IntField MaxBall => (PriteTra.Common.Fields.IntField)Fields[aMaxBall];
		/// <summary>
		/// ListWeght is a DecimalField, so defaults and assignments use decimal values, such as 1m
		/// in Initialize.
		/// </summary>
		public PriteTra.Common.Fields.DecimalField ListWeght => (PriteTra.Common.Fields.DecimalField)Fields[aListWeght];
		#endregion

		#region Parents
		/// <summary>
		/// The getter casts the stored Value, so an unset parent returns null. The setter stores
		/// the value as given.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)(Fields[pLpuMain].Value); }
			set { Fields[pLpuMain].Value = value; }
		}
		#endregion

		#region Childs
		/// <summary>
		/// The property returns the child collection field itself, so changes made through it apply
		/// to this object.
		/// </summary>
		public PriteTra.Common.Collections.ChildList SampleListQuestions => (PriteTra.Common.Collections.ChildList)Fields[cSampleListQuestions];
		#endregion

		#endregion

		#region Steps
		#region Attributes
		public static readonly PriteTra.Expression.StepString siaSampleListQualityID = new PriteTra.Expression.StepString("SampleListQualityID");
		public static readonly PriteTra.Expression.StepString siaCreateDate = new PriteTra.Expression.StepString("CreateDate");
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
		public static readonly PriteTra.Expression.StepString siaDescription = new PriteTra.Expression.StepString("Description");
		public static readonly PriteTra.Expression.StepString siaMaxBall = new PriteTra.Expression.StepString("MaxBall");
		public static readonly PriteTra.Expression.StepString siaListWeght = new PriteTra.Expression.StepString("ListWeght");
		#endregion
		#region Parents
		public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString("LpuMain");
		#endregion

		#region Childs
		public static readonly PriteTra.Expression.StepString sicSampleListQuestions = new PriteTra.Expression.StepString("SampleListQuestions");
		#endregion
		#endregion

		#region Processing
		/// <summary>
		/// Defaults are assigned before base.Initialize, so any values the base implementation
		/// later assigns to these fields take precedence.
		/// </summary>
		protected override void Initialize()
		{
			// MaxBall starts at 0, and ListWeght starts at 1 as a decimal.
			MaxBall.Value = 0;
			ListWeght.Value = 1m;
			// LpuMain takes whatever LocalConfiguration.LpuMain returns at initialization time.
			// Changing that configuration later does not update objects that already exist.
			LpuMain = LocalConfiguration.LpuMain;
			base.Initialize();
		}
		#endregion

		#region Static Methods

		/// <summary>
		/// With the defaults, the call creates a new instance through BaseObject.GetInstance. A
		/// supplied apartment creates it through that apartment.
		/// </summary>
		public static SAMPLE_LIST_QUALITY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (SAMPLE_LIST_QUALITY)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));

			return (SAMPLE_LIST_QUALITY)(apartment.GetInstance(_Entity, isNew));
		}

		public static SAMPLE_LIST_QUALITY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (SAMPLE_LIST_QUALITY)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));

			return (SAMPLE_LIST_QUALITY)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
	}
}
