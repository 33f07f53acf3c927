/*
 * Declares a stored consumables entity with a Guid key, two string fields and a reference to a
 * CDA_SECTION_ANALYSERS_RENMEZO, each read through the inherited Fields collection by the name in
 * its constant. Initialize fills LisID from local configuration before the base initialization
 * runs. GetInstance and the KernelGetObject overrides make the factory return this type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra;
using Description = PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_CONSUMABLES_RENMEZO : AKUZDataObject
	{

	#region Описание таблицы

		public const string aCdaConsumablesRenmezoID = "CdaConsumablesRenmezoID";

		public const string aLisID = "LisID";

		public const string aLisName = "LisName";

		public const string pCdaSectionAnalysersRenmezo = "CdaSectionAnalysersRenmezo";

		public const string ObjectDescription = "Расходные материалы";

	#endregion

	#region Описание класса

	public const string _Entity = "AKUZ.CDA_CONSUMABLES_RENMEZO";

	#endregion

	#region Конструктор

		public CDA_CONSUMABLES_RENMEZO() :
			base("AKUZ.CDA_CONSUMABLES_RENMEZO")
		{
		}
		
		protected CDA_CONSUMABLES_RENMEZO(string DataName) : base(DataName) 
		{
		}
		
		protected CDA_CONSUMABLES_RENMEZO(Description.IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue) 
		{
		}
		
				protected CDA_CONSUMABLES_RENMEZO(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) : 
			base(info, context) 
		{
		}
		
		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue) 
		{
			return new CDA_CONSUMABLES_RENMEZO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_CONSUMABLES_RENMEZO(DataName);
		}
		
		#endregion
		
	#region Поля

		/// <summary>
		/// These properties return the field objects themselves, not their values, so callers read
		/// and set them through Value.
		/// </summary>
		public GuidField CdaConsumablesRenmezoID
		{
			get { return (GuidField)Fields[aCdaConsumablesRenmezoID]; }
		}

		public StringField LisID
		{
			get { return (StringField)Fields[aLisID]; }
		}

		public StringField LisName
		{
			get { return (StringField)Fields[aLisName]; }
		}

	#endregion

	#region Ссылки

		public CDA_SECTION_ANALYSERS_RENMEZO CdaSectionAnalysersRenmezo
		{
			get { return (CDA_SECTION_ANALYSERS_RENMEZO)Fields[pCdaSectionAnalysersRenmezo].Value; }
			set { Fields[pCdaSectionAnalysersRenmezo].Value = value; }
		}

		#endregion

	#region Path

		/// <summary>
		/// Each StepString repeats the text of the matching constant above, so a path built from it
		/// names the same field as the Fields key.
		/// </summary>
		public static readonly StepString siaCdaConsumablesRenmezoID = new StepString("CdaConsumablesRenmezoID");

		public static readonly StepString siaLisID = new StepString("LisID");

		public static readonly StepString siaLisName = new StepString("LisName");

		public static readonly StepString sipCdaSectionAnalysersRenmezo = new StepString("CdaSectionAnalysersRenmezo");

	#endregion
		
		#region Generated
		public new static CDA_CONSUMABLES_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_CONSUMABLES_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_CONSUMABLES_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		
		public new static CDA_CONSUMABLES_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_CONSUMABLES_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_CONSUMABLES_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Логика
		
        protected override void Initialize()
        {
            // The value is built by plain concatenation: with an oid value of X, MisNumber 5 and
            // EkzMisNumber 2 the result is X.100.5.2.67. A null LpuMain or EhrRusMdr308 makes this
            // line throw NullReferenceException. Because the value is set before base.Initialize,
            // the base step already sees it.
            LisID.Value = LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value + ".100." + LocalConfiguration.MisNumber.ToString() + "." + LocalConfiguration.EkzMisNumber.ToString() + ".67";

            base.Initialize();
        }
		#endregion

	}
}
