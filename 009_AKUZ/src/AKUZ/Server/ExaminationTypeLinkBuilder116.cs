/*
 * Builds bill case records for examination-type link entities by handing the linked doctor visit,
 * or failing that the linked service, to an inner builder, then re-keying the resulting services
 * to the link's ID. RequiredAttributes nests each inner builder's attribute paths under the link's
 * visit and service collections. The bill criterion matches links by primary key.
 */
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
	class ExaminationTypeLinkBuilder116 : SchetBuilder116
	{
		private DoctorVisitsBuilder116 _dv_builder;
		private DiagnosticsResultsBuilder116 _dr_builder;

		public override string Entity => "AKUZ.EXAMINATION_TYPE_LINK";
		public override Path EventPath => new Path(AKUZ.Entities.EXAMINATION_TYPE_LINK.sipExaminationBase);
		public override Path PostPath => null;
		public override Path DatePath => new Path(AKUZ.Entities.EXAMINATION_TYPE_LINK.siaExecutionDate);

		public ExaminationTypeLinkBuilder116()
		{
			_dv_builder = new DoctorVisitsBuilder116(false);
			_dr_builder = new DiagnosticsResultsBuilder116(false, true);
		}

		public override PathsCollection RequiredAttributes
		{
			get
			{
				// Both inner builders get the outer SchetBuilder before their RequiredAttributes
				// are read, so their paths come from the same SchetBuilder.
				_dv_builder.SchetBuilder = this.SchetBuilder;
				_dr_builder.SchetBuilder = this.SchetBuilder;
				var psc = base.RequiredAttributes;
				psc.GetCollection(AKUZ.Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit).Add(_dv_builder.RequiredAttributes);
				psc.GetCollection(AKUZ.Entities.EXAMINATION_TYPE_LINK.sipcBunchService).Add(_dr_builder.RequiredAttributes);
				return psc;
			}
		}

		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			base.FillSluch(errBilder, sluch, bo, zap);
			var _sluch = (SCHET_SLUCH_116)sluch;

			var _link = (AKUZ.Entities.EXAMINATION_TYPE_LINK)bo;
			var _dv = _link.GetDoctorVisit();
			if (_dv != null)
			{
				_dv_builder.FillSluch(errBilder, sluch, _dv, zap);
				// Services whose ServiceId equals the visit's ID are switched to the link's ID.
				// For example, visit 42 inside link 7 leaves those services with ServiceId 7.
				// Other services stay unchanged.
				foreach (SCHET_USL_116 usl in sluch.SchetUsls)
					if (usl.ServiceId.Value == _dv.VisitID.Value)
						usl.ServiceId.Value = _link.ExaminationTypeLinkID.Value;
			}
			else
			{
				// This is reached only when no doctor visit exists, so a visit always takes
				// precedence over a service.
				var _dr = _link.GetService();
				if (_dr != null)
				{
					_dr_builder.FillSluch(errBilder, sluch, _dr, zap);
					foreach (SCHET_USL_116 usl in sluch.SchetUsls)
						if (usl.ServiceId.Value == _dr.MedicalRecordID.Value)
							usl.ServiceId.Value = _link.ExaminationTypeLinkID.Value;
				}
				else
					errBilder.AppendLine("Посещение или услуга не введена.");
			}

			// Event and EntityIndex are set in every case, even after the missing-visit error line
			// has been appended.
			_sluch.Event.Value = _link.ExaminationTypeLinkID.Value;
			_sluch.EntityIndex.Value = _link.DataIndex;
		}

		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
		{
			var slInst = sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_116", true) as SCHET_SLUCH_116;
			sz.SchetSluchs.Add(slInst);
			return slInst;
		}

		public override ILexem GetBillLexem(BaseObject bObj)
		{
			// This matches ExaminationTypeLinkID against the object's primary key as a string
			// constant.
			return new Criterion(
				new Path(AKUZ.Entities.EXAMINATION_TYPE_LINK.siaExaminationTypeLinkID),
				new ConstOperand(bObj.PrimaryKeyAsString)
				);
		}
	}
}
