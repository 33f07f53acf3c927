/*
 * Adds behaviour to the register record. Initialize fills defaults from LocalConfiguration and
 * looks up a benefit. GetRequiredAttributes lists the paths that InternalValidate reads, and
 * InternalValidate checks the record's dates against its parent record, the patient's other
 * records and each linked child.
 */
using PriteTra;
using System;
using VCLib.Processes;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities {
	public partial class BSK_REGISTER_RECORDS: AKUZDataObject {
		/// <summary>
		/// Base initialization runs first, so the values assigned below replace any the base sets.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Post = LocalConfiguration.CurrentPost;
			LpuMain = LocalConfiguration.LpuMain;
			
			CreateDate.Value = LocalConfiguration.GetDateTime();
			LastEditDateTime.Value = LocalConfiguration.GetDateTime();
			// DateBegin is today at midnight and DateEnd is the same day two years later.
			DateBegin.Value = LocalConfiguration.GetDateTime().Date;
			DateEnd.Value = LocalConfiguration.GetDateTime().Date.AddYears(2);
			
			// Fetches the id of at most one BENEFITS row whose type equals the given enum object.
			// Benefits is assigned only when exactly one row comes back; otherwise it keeps its
			// current value.
			QueryValue oQuery = new QueryValue();
			oQuery.EntityName = "AKUZ.BENEFITS";
			oQuery.Top = 1;
			oQuery.Value = BENEFITS.siaBenefitsID;
			oQuery.Condition = new Criterion(new Path(BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", 24207, null));
			var tmpResult = oQuery.Run();
			if (tmpResult.Count == 1)
				Benefits = (BENEFITS)Apartment.GetInstance("AKUZ.BENEFITS", tmpResult[0][0]); 
			ExclusionReason.Value = 0;
		}
		
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var res = base.GetRequiredAttributes(context);
			// The extra paths apply only to a validation context; any other context gets the base
			// list unchanged.
			if (context is PriteTra.ValidationContext)
			{
				res.Add(new Path(sicBskRegisterLinkMnns, BSK_REGISTER_LINK_MNN.siaDateStart));
				res.Add(new Path(sicBskRegisterLinkMnns, BSK_REGISTER_LINK_MNN.siaEndDate));
				res.Add(new Path(siaDateBegin));
				res.Add(new Path(siaDateEnd));
				res.Add(new Path(sichPlace));
				// These paths cover the parent record's dates and the CreateDate and
				// ExclusionReason of the patient's records, which InternalValidate compares.
				res.Add(new Path(sipBskRegisterRecords, siaDateBegin));
				res.Add(new Path(sipBskRegisterRecords, siaDateEnd));
				res.Add(new Path(sipPatient, PATIENT.sicBskRegisterRecordss, siaCreateDate));
				res.Add(new Path(sipPatient, PATIENT.sicBskRegisterRecordss, sichExclusionReason));
			}
			return res;
		}
		
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection oErrors = base.InternalValidate(context);
			base.Validate(context, sicBskRegisterLinkMnns, oErrors);
			// Терапия от стационара
			if (Place.Value == _Place._1)
			{
				// A missing or differently typed parent yields null, and then neither parent check
				// runs.
				var parent = GetAttribute(sipBskRegisterRecords) as BSK_REGISTER_RECORDS;
				if (parent != null)
				{
					// Let D be the parent's DateBegin. This record must begin on D or later and
					// end no later than D plus two years; a null date skips its own check.
					if(!parent.DateBegin.IsNull && !DateBegin.IsNull && DateBegin.Value < parent.DateBegin.Value)
						oErrors[this, siaDateBegin] = "Дата текущей терапии не может быть меньше даты терапии, установленной стационаром!";
					if(!parent.DateBegin.IsNull && !DateEnd.IsNull && DateEnd.Value > parent.DateBegin.Value.AddYears(2))
						oErrors[this, siaDateEnd] = "Дата окончания текущей терапии не может быть больше даты окончания терапии, установленной стационаром(+1г)!";
				}
			}
			else if (IsNew)
			{
				// Records are ordered by CreateDate. This record is flagged if any other record
				// not marked _4 begins after its DateBegin, and each further match rewrites the
				// same error key.
				Patient.BskRegisterRecordss.Sort(new LexemList { siaCreateDate });
				foreach(BSK_REGISTER_RECORDS oBskRegisterRecord in Patient.BskRegisterRecordss)
				{
					if (!BaseObject.Equals(this, oBskRegisterRecord) && oBskRegisterRecord.ExclusionReason.Value != _ExclusionReason._4 && oBskRegisterRecord.DateBegin.Value > DateBegin.Value)
						oErrors[this, siaDateBegin] = "Дата текущей терапии не может быть меньше даты предыдущей терапии!";
				}
			}
			// An empty child list is an error, and the loop below then has nothing to check.
			if (BskRegisterLinkMnns.Count == 0)
				oErrors[this, sicBskRegisterLinkMnns] = "Обязательное поле";
			foreach(BSK_REGISTER_LINK_MNN oBskRegisterLinkMnn in BskRegisterLinkMnns)
			{
				// A link passes only when its DateStart and EndDate, where set, both fall within
				// DateBegin to DateBegin plus two years. For example, a link that ends two years
				// and one day after DateBegin fails the last test and sets the error.
				if (DateBegin.IsNull || oBskRegisterLinkMnn.DateStart.IsNull || oBskRegisterLinkMnn.DateStart.Value >= DateBegin.Value)
					if (oBskRegisterLinkMnn.EndDate.IsNull || oBskRegisterLinkMnn.EndDate.Value >= DateBegin.Value)
						if (oBskRegisterLinkMnn.DateStart.IsNull || oBskRegisterLinkMnn.DateStart.Value <= DateBegin.Value.AddYears(2))
							if (oBskRegisterLinkMnn.EndDate.IsNull || oBskRegisterLinkMnn.EndDate.Value <= DateBegin.Value.AddYears(2))
							  continue;
				oErrors[this, sicBskRegisterLinkMnns] = "Неверно указана дата с или дата по!";
			}

			return oErrors;
		}
	}
}
