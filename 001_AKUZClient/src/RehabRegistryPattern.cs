/*
 * Shows the rehab registry entries that are active at the ARM's current date-time in a standard
 * list, and lets the user edit one in a form. GetData loads the list through GetRegistry, then
 * calls the base GetData. The selection handler keeps the chosen REHAB_REGISTRY in SelectedObject
 * and shows it on the info panel. The double-click handler edits a clone of that entry, records
 * the current post when a deregister date is set, merges the result back and saves it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.WinForms;
using static AKUZ.Client.UpperMenuActions;
using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Aids;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using SELSARIA.Entities;
using AKUZ.Client.Controls;
using VCLib.Crypto;
using AKUZ.Client.Aids;
using PriteTra.UI.Modal;

namespace AKUZ.Client
{
	public partial class RehabRegistryPattern : MainPattern
	{

		private AKUZ.Entities.POST CurrentPost
		{
			// The explicit cast throws if the ARM attribute holds an object of another type.
			get { return (AKUZ.Entities.POST)GetArmAttribute("CurrentPost"); }
		}
		private DateTime CurrentDateTime
		{
			// Unboxing to DateTime throws if the attribute is null or not a DateTime.
			get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
		}


		public RehabRegistryPattern()
		{
			InitializeComponent();
		}

		public override void GetData()
		{
			GetRegistry();
			base.GetData();
		}
        /// <summary>
        /// Подстановка кнопок на верхнюю панель АРМа
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Gathers every upper-menu item, plus its IncludeItems one level deep, into a local
            // list.
            List<ActionItem> TempI = new List<ActionItem>();
            foreach (KeyValuePair<int, ActionGroup> gr in UpperMenu.Groups)
            {
                foreach (ActionItem it in gr.Value.Items)
                {
                    TempI.Add(it);
                    if (it.IncludeItems != null)
                        TempI.AddRange(it.IncludeItems);
                }
            }
        }
		#region Получение списка Реестра

		private void GetRegistry()
		{
			StandardListFormParameters slfp = new StandardListFormParameters();
			slfp.Entity = "AKUZ.REHAB_REGISTRY";

            Criteria crit = new Criteria();
            // An entry is active when RegisterDate <= now and either DeregisterDate > now or
            // DeregisterDate is null. Example: registered on day 1 and deregistered on day 10
            // means it is shown on day 5 but not on day 10, because Greater is strict.
            crit.Add(new Criterion(REHAB_REGISTRY.siaRegisterDate,new ConstOperand(CurrentDateTime),PriteTra.Expression.CriterionOperator.LessOrEqual));
            Criteria deregisterCrit = new Criteria(ConditionType.Or);
            deregisterCrit.Add(new Criterion(REHAB_REGISTRY.siaDeregisterDate, new ConstOperand(CurrentDateTime), PriteTra.Expression.CriterionOperator.Greater));
            deregisterCrit.Add(new Criterion(REHAB_REGISTRY.siaDeregisterDate, new ConstOperand(null)));           
            crit.Add(deregisterCrit);
            slfp.HiddenFilterLexem = crit;
            
			slfp.CheckBoxes = false;
			slfp.ShowFilterBar = true;
			slfp.CloseOnSelect = true;
			slfp.Context = Context;

			StateStandardList.Initialize(slfp, true);
			StateStandardList.RefreshList(true, true);

			// The designer creates the list with InModalState true, and it is cleared only after
			// initialization and the first refresh.
			StateStandardList.InModalState = false;
		}

		#endregion  Получение списка Реестра

		#region Нажатие кнопки на элементе

		private void ListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clearing first means an empty or non-registry selection leaves SelectedObject null
			// when RefreshPattern runs.
			SelectedObject = null;
			QueryResult qr = StateStandardList.GetSelectedObjects(true);

			if (qr.Count == 0)
			{
				RefreshPattern(false, true);
				return;
			}

			SelectedObject = qr[0];
			if (SelectedObject != null)
			{
				if (SelectedObject is REHAB_REGISTRY)
				{
					SelectedObject = SelectedObject as REHAB_REGISTRY;
					ARMMainForm.SetInfoPanel(((REHAB_REGISTRY)qr[0]));
				}
				else
					SelectedObject = null;

			}

			RefreshPattern(false, true);
		}

		#endregion  Нажатие кнопки на элементе

#region Обработка двойного нажатия мыши
		private void ListView_DoubleClick(object sender, EventArgs e)
		{

			REHAB_REGISTRY rh = SelectedObject as REHAB_REGISTRY;
			if (rh != null)
			{
				// The form works on a clone, so a cancelled form (null result) leaves the listed
				// entry unchanged.
				REHAB_REGISTRY rh1 = rh.Clone() as REHAB_REGISTRY;
				rh1 = (REHAB_REGISTRY)OpenFormProcess.Run(rh1, true, Context);
				
				if (rh1 != null)
				{
					// This runs for any non-null deregister date, including one that was already
					// set before the form opened.
					if (!rh1.DeregisterDate.IsNull)
						rh1.DeregisterPost = CurrentPost;
					// Overwrite copies the edited values into the original instance, and that
					// instance is what gets saved.
					rh.MergeFrom(rh1, MergeOverwriteMode.Overwrite);
					ArmExtension.ArmSave(rh, ArmExtension.ArmSaveMode.Merge);
					RefreshPattern(true, true);
				}
			}
			RefreshPattern(true, true);
		} 
#endregion
	}
}
