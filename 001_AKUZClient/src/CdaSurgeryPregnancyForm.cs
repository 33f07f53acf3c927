/*
 * Event handlers on the partial form class that let the user add child records to collections of
 * CdaSurgeryPregnancy by picking rows from a reference list. Each handler first asks
 * GetEhrRusRefBookIDProcess for a value tied to a pair of names, then opens a multi-select list
 * limited by a hidden filter on that value. The reply from OpenListProcess is handled in one of
 * two shapes: a QueryResult gives one new child per chosen row, and a single entity gives one
 * child. Every added child gets the picked row, then the form is marked dirty and the matching
 * list view reloads. Several handlers use the same entity and child type but fill different
 * collections of the shared CdaSurgeryPregnancy object.
 */
namespace AKUZ.Client
{
	using System.Windows.Forms;

	using PriteTra;

	using PriteTra.Core;
	using PriteTra.Common;
	using PriteTra.Common.UI;

	using PriteTra.Processes.UI;
	using PriteTra.Processes.Core;

	using PriteTra.UI;
	using PriteTra.Expression;

	using AKUZ.Entities;

	public partial class CdaSurgeryPregnancyForm : AKUZDataForm
	{
		/// <summary>
		/// Runs when the user asks to add rows to the equipment list; the event arguments are never
		/// read or changed. Choosing three rows, for example, adds three CDA_USING_EQUIPMENT
		/// children, then calls SetDirty and RefreshData once each.
		/// </summary>
		private void CdaUsingEquipmentsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The returned object is used as-is, without a type or null check, as the constant the
			// list is filtered by.
			object EhrRusUdggtnamt9 =
				EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_USING_EQUIPMENT", "EhrRusUdggtnamt9");
			PriteTra.Common.UI.StandardListFormParameters Params = new StandardListFormParameters();
			// The entity name must match the type that the results are cast to below, or the casts
			// throw InvalidCastException.
			Params.Entity = "EHR.EHR_RUS_UDGGTNAMT9";
			Params.AutoSelectNewObject = true;
			// With MultiSelect set, the picker may return a QueryResult rather than a single
			// object, so both shapes are handled below.
			Params.MultiSelect = true;
			// The hidden filter keeps only rows whose sipEhrRusRefBooks path equals the looked-up
			// value, so the user sees just that slice of the entity.
			Params.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_UDGGTNAMT9.sipEhrRusRefBooks), new ConstOperand(EhrRusUdggtnamt9));
			// The result is typed as object; its shape decides which branch runs, and any other
			// value, including null, adds nothing.
			object result = OpenListProcess.Run(Params, true);
			// The 'as' cast yields null instead of throwing when the result is not a QueryResult,
			// which sends control to the single-object branch.
			QueryResult queryResult = result as QueryResult;
			if (queryResult != null)
			{
				// A QueryResult with zero rows adds no child and skips SetDirty and RefreshData,
				// so the form's dirty state stays as it was.
				if (queryResult != null && queryResult.Count > 0) {
					foreach (BaseObject personalObject in queryResult) {
						// The explicit cast throws if a row is not an EHR_RUS_UDGGTNAMT9;
						// AddNewChild is called once per row, so picking the same row twice in one
						// result would add two children.
						EHR.Entities.EHR_RUS_UDGGTNAMT9 EhrRusUdggtnamt9Object = (EHR.Entities.EHR_RUS_UDGGTNAMT9)personalObject;
						((CDA_USING_EQUIPMENT)CdaSurgeryPregnancy.CdaUsingEquipments.AddNewChild()).EhrRusUdggtnamt9 = EhrRusUdggtnamt9Object;
					}

					// The form is marked dirty only after at least one child exists, and before
					// the view reload, so both run once per add action rather than once per row.
					SetDirty();
					// Reloads the list view so that the new children show up in it.
					CdaUsingEquipmentsDbcListView2.RefreshData();
				}
			}
			else
			{
				// The single-object branch: the reply was not a QueryResult, so it is tried as one
				// EHR_RUS_UDGGTNAMT9 entity.
				EHR.Entities.EHR_RUS_UDGGTNAMT9 resultObject = result as EHR.Entities.EHR_RUS_UDGGTNAMT9;
				// A null here, or an object of another type, means nothing is added and the form
				// is left untouched.
				if (resultObject != null)
				{
					((CDA_USING_EQUIPMENT)CdaSurgeryPregnancy.CdaUsingEquipments.AddNewChild()).EhrRusUdggtnamt9 = resultObject;
					SetDirty();
					CdaUsingEquipmentsDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Same flow as the equipment handler, but for implants: entity EHR_RUS_9PDRCQ63TV and
		/// children of type CDA_USED_IMPLANTS in CdaUsedImplantss.
		/// </summary>
		private void CdaUsedImplantssDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The lookup pair names CDA_USED_IMPLANTS and the EhrRus9pdrcq63tv property, matching
			// the child type and the field filled in below.
			object EhrRus9pdrcq63tv =
				EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_USED_IMPLANTS", "EhrRus9pdrcq63tv");
			PriteTra.Common.UI.StandardListFormParameters Params = new StandardListFormParameters();
			Params.Entity = "EHR.EHR_RUS_9PDRCQ63TV";
			Params.AutoSelectNewObject = true;
			Params.MultiSelect = true;
			// Filters the implant list by the looked-up value through EHR_RUS_9PDRCQ63TV's
			// sipEhrRusRefBooks path.
			Params.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_9PDRCQ63TV.sipEhrRusRefBooks), new ConstOperand(EhrRus9pdrcq63tv));
			object result = OpenListProcess.Run(Params, true);
			QueryResult queryResult = result as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0) {
					foreach (BaseObject personalObject in queryResult) {
						// Each chosen row must be an EHR_RUS_9PDRCQ63TV, or this cast throws
						// partway through the loop, leaving the children that were already added
						// in place.
						EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tvObject = (EHR.Entities.EHR_RUS_9PDRCQ63TV)personalObject;
						((CDA_USED_IMPLANTS)CdaSurgeryPregnancy.CdaUsedImplantss.AddNewChild()).EhrRus9pdrcq63tv = EhrRus9pdrcq63tvObject;
					}

					SetDirty();
					CdaUsedImplantssDbcListView2.RefreshData();
				}
			}
			else
			{
				// A single picked implant row takes this path and adds exactly one child.
				EHR.Entities.EHR_RUS_9PDRCQ63TV resultObject = result as EHR.Entities.EHR_RUS_9PDRCQ63TV;
				if (resultObject != null)
				{
					((CDA_USED_IMPLANTS)CdaSurgeryPregnancy.CdaUsedImplantss.AddNewChild()).EhrRus9pdrcq63tv = resultObject;
					SetDirty();
					CdaUsedImplantssDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Anesthesia rows: picks from EHR_RUS_EC7L1A1ICM and adds CDA_ANESTHESIA children to
		/// CdaAnesthesias, following the same two-branch flow.
		/// </summary>
		private void CdaAnesthesiasDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object EhrRusEc7l1a1icm =
				EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ANESTHESIA", "EhrRusEc7l1a1icm");
			PriteTra.Common.UI.StandardListFormParameters Params = new StandardListFormParameters();
			Params.Entity = "EHR.EHR_RUS_EC7L1A1ICM";
			Params.AutoSelectNewObject = true;
			Params.MultiSelect = true;
			// The filter constant comes from the CDA_ANESTHESIA lookup just above.
			Params.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_EC7L1A1ICM.sipEhrRusRefBooks), new ConstOperand(EhrRusEc7l1a1icm));
			object result = OpenListProcess.Run(Params, true);
			QueryResult queryResult = result as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0) {
					foreach (BaseObject personalObject in queryResult) {
						// Casts each chosen row to EHR_RUS_EC7L1A1ICM before it is set on a new
						// CDA_ANESTHESIA child.
						EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icmObject = (EHR.Entities.EHR_RUS_EC7L1A1ICM)personalObject;
						((CDA_ANESTHESIA)CdaSurgeryPregnancy.CdaAnesthesias.AddNewChild()).EhrRusEc7l1a1icm = EhrRusEc7l1a1icmObject;
					}

					SetDirty();
					CdaAnesthesiasDbcListView2.RefreshData();
				}
			}
			else
			{
				// Handles a reply that is one anesthesia entity instead of a result set.
				EHR.Entities.EHR_RUS_EC7L1A1ICM resultObject = result as EHR.Entities.EHR_RUS_EC7L1A1ICM;
				if (resultObject != null)
				{
					((CDA_ANESTHESIA)CdaSurgeryPregnancy.CdaAnesthesias.AddNewChild()).EhrRusEc7l1a1icm = resultObject;
					SetDirty();
					CdaAnesthesiasDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Uterine incision type: picks from EHR_RUS_35BL2I0MU3 and adds CDA_TYPE_UTERINE_INCISION
		/// children to CdaTypeUterineIncisions.
		/// </summary>
		private void CdaTypeUterineIncisionsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object EhrRus35BL2I0MU3 =
				EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_TYPE_UTERINE_INCISION", "EhrRus35BL2I0MU3");
			PriteTra.Common.UI.StandardListFormParameters Params = new StandardListFormParameters();
			Params.Entity = "EHR.EHR_RUS_35BL2I0MU3";
			Params.AutoSelectNewObject = true;
			Params.MultiSelect = true;
			// Limits the incision list to rows whose sipEhrRusRefBooks value equals the looked-up
			// value.
			Params.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_35BL2I0MU3.sipEhrRusRefBooks), new ConstOperand(EhrRus35BL2I0MU3));
			object result = OpenListProcess.Run(Params, true);
			QueryResult queryResult = result as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0) {
					foreach (BaseObject personalObject in queryResult) {
						// Throws InvalidCastException if the list returns a row of another entity.
						EHR.Entities.EHR_RUS_35BL2I0MU3 EhrRus35BL2I0MU3Object = (EHR.Entities.EHR_RUS_35BL2I0MU3)personalObject;
						((CDA_TYPE_UTERINE_INCISION)CdaSurgeryPregnancy.CdaTypeUterineIncisions.AddNewChild()).EhrRus35BL2I0MU3 = EhrRus35BL2I0MU3Object;
					}

					SetDirty();
					CdaTypeUterineIncisionsDbcListView2.RefreshData();
				}
			}
			else
			{
				// Adds a single incision child when only one object comes back.
				EHR.Entities.EHR_RUS_35BL2I0MU3 resultObject = result as EHR.Entities.EHR_RUS_35BL2I0MU3;
				if (resultObject != null)
				{
					((CDA_TYPE_UTERINE_INCISION)CdaSurgeryPregnancy.CdaTypeUterineIncisions.AddNewChild()).EhrRus35BL2I0MU3 = resultObject;
					SetDirty();
					CdaTypeUterineIncisionsDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Uterus suture type: picks from EHR_RUS_H2DH39E5TM and adds CDA_TYPE_SUTURE_UTERUS
		/// children to CdaTypeSutureUteruss.
		/// </summary>
		private void CdaTypeSutureUterussDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object EhrRusH2DH39E5TM =
				EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_TYPE_SUTURE_UTERUS", "EhrRusH2DH39E5TM");
			PriteTra.Common.UI.StandardListFormParameters Params = new StandardListFormParameters();
			Params.Entity = "EHR.EHR_RUS_H2DH39E5TM";
			Params.AutoSelectNewObject = true;
			Params.MultiSelect = true;
			// The same lookup pair, entity and filter are reused by the aponeurosis and skin
			// suture handlers below.
			Params.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_H2DH39E5TM.sipEhrRusRefBooks), new ConstOperand(EhrRusH2DH39E5TM));
			object result = OpenListProcess.Run(Params, true);
			QueryResult queryResult = result as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0) {
					foreach (BaseObject personalObject in queryResult) {
						// Each row is set on the EhrRusH2DH39E5TM property of its own new child.
						EHR.Entities.EHR_RUS_H2DH39E5TM EhrRusH2DH39E5TMObject = (EHR.Entities.EHR_RUS_H2DH39E5TM)personalObject;
						((CDA_TYPE_SUTURE_UTERUS)CdaSurgeryPregnancy.CdaTypeSutureUteruss.AddNewChild()).EhrRusH2DH39E5TM = EhrRusH2DH39E5TMObject;
					}

					SetDirty();
					CdaTypeSutureUterussDbcListView2.RefreshData();
				}
			}
			else
			{
				// The single-object path for uterus suture rows.
				EHR.Entities.EHR_RUS_H2DH39E5TM resultObject = result as EHR.Entities.EHR_RUS_H2DH39E5TM;
				if (resultObject != null)
				{
					((CDA_TYPE_SUTURE_UTERUS)CdaSurgeryPregnancy.CdaTypeSutureUteruss.AddNewChild()).EhrRusH2DH39E5TM = resultObject;
					SetDirty();
					CdaTypeSutureUterussDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Uses the same lookup pair, entity and child type as the uterus suture handler; only the
		/// target collection CdaTypeSutureAponeurosis and its list view differ.
		/// </summary>
		private void CdaTypeSutureAponeurosisDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object EhrRusH2DH39E5TM =
				EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_TYPE_SUTURE_UTERUS", "EhrRusH2DH39E5TM");
			PriteTra.Common.UI.StandardListFormParameters Params = new StandardListFormParameters();
			Params.Entity = "EHR.EHR_RUS_H2DH39E5TM";
			Params.AutoSelectNewObject = true;
			Params.MultiSelect = true;
			Params.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_H2DH39E5TM.sipEhrRusRefBooks), new ConstOperand(EhrRusH2DH39E5TM));
			object result = OpenListProcess.Run(Params, true);
			QueryResult queryResult = result as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0) {
					foreach (BaseObject personalObject in queryResult) {
						// Children added to CdaTypeSutureAponeurosis are cast to
						// CDA_TYPE_SUTURE_UTERUS, so that collection has to create that type.
						EHR.Entities.EHR_RUS_H2DH39E5TM EhrRusH2DH39E5TMObject = (EHR.Entities.EHR_RUS_H2DH39E5TM)personalObject;
						((CDA_TYPE_SUTURE_UTERUS)CdaSurgeryPregnancy.CdaTypeSutureAponeurosis.AddNewChild()).EhrRusH2DH39E5TM = EhrRusH2DH39E5TMObject;
					}

					SetDirty();
					// Reloads the aponeurosis list view only; the uterus suture list view is not
					// touched.
					CdaTypeSutureAponeurosisDbcListView2.RefreshData();
				}
			}
			else
			{
				// A single aponeurosis pick adds one child to CdaTypeSutureAponeurosis.
				EHR.Entities.EHR_RUS_H2DH39E5TM resultObject = result as EHR.Entities.EHR_RUS_H2DH39E5TM;
				if (resultObject != null)
				{
					((CDA_TYPE_SUTURE_UTERUS)CdaSurgeryPregnancy.CdaTypeSutureAponeurosis.AddNewChild()).EhrRusH2DH39E5TM = resultObject;
					SetDirty();
					CdaTypeSutureAponeurosisDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// The third handler on the EHR_RUS_H2DH39E5TM list; it fills CdaTypeSutureSkin and
		/// refreshes CdaTypeSutureSkinDbcListView2.
		/// </summary>
		private void CdaTypeSutureSkinDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object EhrRusH2DH39E5TM =
				EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_TYPE_SUTURE_UTERUS", "EhrRusH2DH39E5TM");
			PriteTra.Common.UI.StandardListFormParameters Params = new StandardListFormParameters();
			Params.Entity = "EHR.EHR_RUS_H2DH39E5TM";
			Params.AutoSelectNewObject = true;
			Params.MultiSelect = true;
			Params.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_H2DH39E5TM.sipEhrRusRefBooks), new ConstOperand(EhrRusH2DH39E5TM));
			object result = OpenListProcess.Run(Params, true);
			QueryResult queryResult = result as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0) {
					foreach (BaseObject personalObject in queryResult) {
						// The cast and the property set are the same as in the two other suture
						// handlers; only the collection differs.
						EHR.Entities.EHR_RUS_H2DH39E5TM EhrRusH2DH39E5TMObject = (EHR.Entities.EHR_RUS_H2DH39E5TM)personalObject;
						((CDA_TYPE_SUTURE_UTERUS)CdaSurgeryPregnancy.CdaTypeSutureSkin.AddNewChild()).EhrRusH2DH39E5TM = EhrRusH2DH39E5TMObject;
					}

					SetDirty();
					CdaTypeSutureSkinDbcListView2.RefreshData();
				}
			}
			else
			{
				// A single skin suture pick is handled like the other single-object branches.
				EHR.Entities.EHR_RUS_H2DH39E5TM resultObject = result as EHR.Entities.EHR_RUS_H2DH39E5TM;
				if (resultObject != null)
				{
					((CDA_TYPE_SUTURE_UTERUS)CdaSurgeryPregnancy.CdaTypeSutureSkin.AddNewChild()).EhrRusH2DH39E5TM = resultObject;
					SetDirty();
					CdaTypeSutureSkinDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// The first of six handlers that share the CDA_FEATURES_OPERATION lookup, the
		/// EHR_RUS_1S44IUG7K6 entity and the CDA_FEATURES_OPERATION child type; this one fills
		/// CdaFeaturesSurgicalAccess.
		/// </summary>
		private void CdaFeaturesSurgicalAccessDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object EhrRus1s44iug7k6 =
				EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_FEATURES_OPERATION", "EhrRus1s44iug7k6");
			PriteTra.Common.UI.StandardListFormParameters Params = new StandardListFormParameters();
			Params.Entity = "EHR.EHR_RUS_1S44IUG7K6";
			Params.AutoSelectNewObject = true;
			Params.MultiSelect = true;
			// All six feature handlers build this same filter, so each shows the same set of rows.
			Params.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_1S44IUG7K6.sipEhrRusRefBooks), new ConstOperand(EhrRus1s44iug7k6));
			object result = OpenListProcess.Run(Params, true);
			QueryResult queryResult = result as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0) {
					foreach (BaseObject personalObject in queryResult) {
						// Rows chosen here go only to CdaFeaturesSurgicalAccess, although the
						// other feature collections take the same child type.
						EHR.Entities.EHR_RUS_1S44IUG7K6 EhrRus1s44iug7k6Object = (EHR.Entities.EHR_RUS_1S44IUG7K6)personalObject;
						((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesSurgicalAccess.AddNewChild()).EhrRus1s44iug7k6 = EhrRus1s44iug7k6Object;
					}

					SetDirty();
					CdaFeaturesSurgicalAccessDbcListView2.RefreshData();
				}
			}
			else
			{
				// A single surgical access row adds one child.
				EHR.Entities.EHR_RUS_1S44IUG7K6 resultObject = result as EHR.Entities.EHR_RUS_1S44IUG7K6;
				if (resultObject != null)
				{
					((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesSurgicalAccess.AddNewChild()).EhrRus1s44iug7k6 = resultObject;
					SetDirty();
					CdaFeaturesSurgicalAccessDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Fills CdaFeaturesSurgicalIncision from the shared feature list and refreshes its own
		/// list view.
		/// </summary>
		private void CdaFeaturesSurgicalIncisionDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object EhrRus1s44iug7k6 =
								EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_FEATURES_OPERATION", "EhrRus1s44iug7k6");
			PriteTra.Common.UI.StandardListFormParameters Params = new StandardListFormParameters();
			Params.Entity = "EHR.EHR_RUS_1S44IUG7K6";
			Params.AutoSelectNewObject = true;
			Params.MultiSelect = true;
			Params.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_1S44IUG7K6.sipEhrRusRefBooks), new ConstOperand(EhrRus1s44iug7k6));
			object result = OpenListProcess.Run(Params, true);
			QueryResult queryResult = result as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0) {
					foreach (BaseObject personalObject in queryResult) {
						// The same row picked in another feature handler gives a separate child in
						// this collection.
						EHR.Entities.EHR_RUS_1S44IUG7K6 EhrRus1s44iug7k6Object = (EHR.Entities.EHR_RUS_1S44IUG7K6)personalObject;
						((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesSurgicalIncision.AddNewChild()).EhrRus1s44iug7k6 = EhrRus1s44iug7k6Object;
					}

					SetDirty();
					CdaFeaturesSurgicalIncisionDbcListView2.RefreshData();
				}
			}
			else
			{
				// The single-object path for the incision features.
				EHR.Entities.EHR_RUS_1S44IUG7K6 resultObject = result as EHR.Entities.EHR_RUS_1S44IUG7K6;
				if (resultObject != null)
				{
					((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesSurgicalIncision.AddNewChild()).EhrRus1s44iug7k6 = resultObject;
					SetDirty();
					CdaFeaturesSurgicalIncisionDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Fills CdaFeaturesSurgicalFruit from the shared feature list.
		/// </summary>
		private void CdaFeaturesSurgicalFruitDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object EhrRus1s44iug7k6 =
				EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_FEATURES_OPERATION", "EhrRus1s44iug7k6");
			PriteTra.Common.UI.StandardListFormParameters Params = new StandardListFormParameters();
			Params.Entity = "EHR.EHR_RUS_1S44IUG7K6";
			Params.AutoSelectNewObject = true;
			Params.MultiSelect = true;
			Params.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_1S44IUG7K6.sipEhrRusRefBooks), new ConstOperand(EhrRus1s44iug7k6));
			object result = OpenListProcess.Run(Params, true);
			QueryResult queryResult = result as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0) {
					foreach (BaseObject personalObject in queryResult) {
						// Casts each row before it is set on a new CDA_FEATURES_OPERATION child in
						// CdaFeaturesSurgicalFruit.
						EHR.Entities.EHR_RUS_1S44IUG7K6 EhrRus1s44iug7k6Object = (EHR.Entities.EHR_RUS_1S44IUG7K6)personalObject;
						((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesSurgicalFruit.AddNewChild()).EhrRus1s44iug7k6 = EhrRus1s44iug7k6Object;
					}

					SetDirty();
					CdaFeaturesSurgicalFruitDbcListView2.RefreshData();
				}
			}
			else
			{
				// Adds a single fruit-feature child when one entity is returned.
				EHR.Entities.EHR_RUS_1S44IUG7K6 resultObject = result as EHR.Entities.EHR_RUS_1S44IUG7K6;
				if (resultObject != null)
				{
					((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesSurgicalFruit.AddNewChild()).EhrRus1s44iug7k6 = resultObject;
					SetDirty();
					CdaFeaturesSurgicalFruitDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Fills CdaFeaturesStitching from the shared feature list.
		/// </summary>
		private void CdaFeaturesStitchingDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object EhrRus1s44iug7k6 =
				EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_FEATURES_OPERATION", "EhrRus1s44iug7k6");
			PriteTra.Common.UI.StandardListFormParameters Params = new StandardListFormParameters();
			Params.Entity = "EHR.EHR_RUS_1S44IUG7K6";
			Params.AutoSelectNewObject = true;
			Params.MultiSelect = true;
			Params.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_1S44IUG7K6.sipEhrRusRefBooks), new ConstOperand(EhrRus1s44iug7k6));
			object result = OpenListProcess.Run(Params, true);
			QueryResult queryResult = result as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0) {
					foreach (BaseObject personalObject in queryResult) {
						// Each chosen row becomes one child of CdaFeaturesStitching.
						EHR.Entities.EHR_RUS_1S44IUG7K6 EhrRus1s44iug7k6Object = (EHR.Entities.EHR_RUS_1S44IUG7K6)personalObject;
						((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesStitching.AddNewChild()).EhrRus1s44iug7k6 = EhrRus1s44iug7k6Object;
					}

					SetDirty();
					CdaFeaturesStitchingDbcListView2.RefreshData();
				}
			}
			else
			{
				// The single-object path for stitching features.
				EHR.Entities.EHR_RUS_1S44IUG7K6 resultObject = result as EHR.Entities.EHR_RUS_1S44IUG7K6;
				if (resultObject != null)
				{
					((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesStitching.AddNewChild()).EhrRus1s44iug7k6 = resultObject;
					SetDirty();
					CdaFeaturesStitchingDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Fills CdaFeaturesOperationsPeritonization from the shared feature list.
		/// </summary>
		private void CdaFeaturesOperationsPeritonizationDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object EhrRus1s44iug7k6 =
				EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_FEATURES_OPERATION", "EhrRus1s44iug7k6");
			PriteTra.Common.UI.StandardListFormParameters Params = new StandardListFormParameters();
			Params.Entity = "EHR.EHR_RUS_1S44IUG7K6";
			Params.AutoSelectNewObject = true;
			Params.MultiSelect = true;
			Params.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_1S44IUG7K6.sipEhrRusRefBooks), new ConstOperand(EhrRus1s44iug7k6));
			object result = OpenListProcess.Run(Params, true);
			QueryResult queryResult = result as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0) {
					foreach (BaseObject personalObject in queryResult) {
						EHR.Entities.EHR_RUS_1S44IUG7K6 EhrRus1s44iug7k6Object = (EHR.Entities.EHR_RUS_1S44IUG7K6)personalObject;
						((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesOperationsPeritonization.AddNewChild()).EhrRus1s44iug7k6 = EhrRus1s44iug7k6Object;
					}

					// Called once after the loop, however many peritonization rows were added.
					SetDirty();
					CdaFeaturesOperationsPeritonizationDbcListView2.RefreshData();
				}
			}
			else
			{
				// Adds a single peritonization child when one entity is returned.
				EHR.Entities.EHR_RUS_1S44IUG7K6 resultObject = result as EHR.Entities.EHR_RUS_1S44IUG7K6;
				if (resultObject != null)
				{
					((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesOperationsPeritonization.AddNewChild()).EhrRus1s44iug7k6 = resultObject;
					SetDirty();
					CdaFeaturesOperationsPeritonizationDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// The last feature handler; it fills CdaFeaturesOperationsAbdomenStraight.
		/// </summary>
		private void CdaFeaturesOperationsAbdomenStraightDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object EhrRus1s44iug7k6 =
				EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_FEATURES_OPERATION", "EhrRus1s44iug7k6");
			PriteTra.Common.UI.StandardListFormParameters Params = new StandardListFormParameters();
			Params.Entity = "EHR.EHR_RUS_1S44IUG7K6";
			Params.AutoSelectNewObject = true;
			Params.MultiSelect = true;
			Params.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_1S44IUG7K6.sipEhrRusRefBooks), new ConstOperand(EhrRus1s44iug7k6));
			object result = OpenListProcess.Run(Params, true);
			QueryResult queryResult = result as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0) {
					foreach (BaseObject personalObject in queryResult) {
						// Casts each row to EHR_RUS_1S44IUG7K6 before it is set on its new child.
						EHR.Entities.EHR_RUS_1S44IUG7K6 EhrRus1s44iug7k6Object = (EHR.Entities.EHR_RUS_1S44IUG7K6)personalObject;
						((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesOperationsAbdomenStraight.AddNewChild()).EhrRus1s44iug7k6 = EhrRus1s44iug7k6Object;
					}

					SetDirty();
					CdaFeaturesOperationsAbdomenStraightDbcListView2.RefreshData();
				}
			}
			else
			{
				// A single-object reply adds one child to CdaFeaturesOperationsAbdomenStraight; a
				// reply of null or another type changes nothing.
				EHR.Entities.EHR_RUS_1S44IUG7K6 resultObject = result as EHR.Entities.EHR_RUS_1S44IUG7K6;
				if (resultObject != null)
				{
					((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesOperationsAbdomenStraight.AddNewChild()).EhrRus1s44iug7k6 = resultObject;
					SetDirty();
					// Reloads the abdomen list view so that the added child is shown.
					CdaFeaturesOperationsAbdomenStraightDbcListView2.RefreshData();
				}
			}
		}
	}
}
