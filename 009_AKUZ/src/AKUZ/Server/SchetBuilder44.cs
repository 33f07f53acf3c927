/*
 * Abstract base for ISchetBuilder implementations. Subclasses supply the entity name, the event,
 * post and date paths, and CreateNewSluch. The base preloads patient policy document attributes
 * under EventPath and fills the record's guardian document and DOST flags in FillZap. FillSluch
 * and DoCustomAction do nothing here, and GetBillLexem throws NotSupportedException unless
 * overridden.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.DataAccess;
using VCLib;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Server;
using AKUZ.Entities;

namespace AKUZ.Server
{
	internal abstract class SchetBuilder44 : ISchetBuilder
	{
		public abstract String Entity
		{
			get;
		}
		public abstract Path EventPath
		{
			get;
		}
		public abstract Path PostPath
		{
			get;
		}
		public abstract Path DatePath
		{
			get;
		}
		public SchetReestrBuilder SchetBuilder
		{
			get;
			set;
		}

		public virtual PathsCollection RequiredAttributes
		{
			get
			{
				var res = new PathsCollection();
				// Every path is built from EventPath, so a subclass must return a non-null
				// EventPath before this getter is used.
				res.Add(EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaDocIssueDate));
				res.Add(EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaDocIssueOrg));
				res.Add(EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaIsGuardian));
				res.Add(EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.sipDocType, ENUMS.siaAlias));
				res.Add(EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaDocSeries));
				res.Add(EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaDocNumber));
				res.Add(EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSnils));
				return res;
			}
		}

		public virtual void FillZap(System.Text.StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
			// Document details are copied only for a guardian policy whose document type alias is
			// not "99". Otherwise these record fields keep whatever they held.
			if (policy != null && policy.IsGuardian.Value && policy.DocType != null && policy.DocType.Alias.Value != "99")
			{
				sz.DOCTYPE.Value = policy.DocType.Alias.Value;
				sz.DOCSER.Value = policy.DocSeries.Value;
				sz.DOCNUM.Value = policy.DocNumber.Value;
				if (!policy.DocIssueDate.IsNull)
				{
					sz.DOCDATE.Value = policy.DocIssueDate.Value;
				}
				sz.DOCORG.Value = policy.DocIssueOrg.Value;
				// SNILS is copied only when it has characters other than whitespace.
				if (!policy.Snils.IsEmpty && policy.Snils.Value.Trim().Length != 0)
				{
					sz.SNILS.Value = policy.Snils.Value;
				}
			}

			// A missing surname sets "1;2;3", and a surname without a patronymic sets "1". In
			// every other case DOST is left untouched. The same rule applies to the _P fields
			// below.
			if (sz.FAM.IsEmpty)
			{
				sz.DOST.Value = "1;2;3";
			}
			else if (sz.OT.IsEmpty)
			{
				sz.DOST.Value = "1";
			}
			if (sz.FAM_P.IsEmpty)
			{
				sz.DOST_P.Value = "1;2;3";
			}
			else if (sz.OT_P.IsEmpty)
			{
				sz.DOST_P.Value = "1";
			}
		}

		public virtual void FillSluch(System.Text.StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
		}

		public virtual void DoCustomAction()
		{
		}

		public virtual ILexem GetBillLexem(BaseObject bObj)
		{
			throw new NotSupportedException();
		}

		public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);
	}
}
