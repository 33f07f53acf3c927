/*
 * Edits an FSS contract: CustomInitControls binds the number, contract, start and finish date
 * boxes, the LpuMain box and the organisation box to CONTRACT attributes of the record at
 * DataObjectAtPath, and connects each box to the form.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Entities.Core;
using PriteTra.Expression;
using PriteTra.Entities.CMD;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Визуальная форма "Договоры ФСС".
	/// </summary>
	public partial class FssContractForm : AKUZDataForm
	{
		/// <summary>
		/// Typed view of the bound record. The cast throws if another entity type is bound.
		/// </summary>
		private FSS_CONTRACT FssContract 
		{
		    get 
            { 
                return (FSS_CONTRACT)DataObjectAtPath; 
            }
		}

		#region Инициализация формы и всех полей
		/// <summary>
		/// Конструктор формы.
		/// </summary>		
		public FssContractForm() : base()
		{
			//
			// Обязательный вызов для поддержки конструктора форм Windows.Forms
			//
			InitializeComponent();
		} // конструктор

		protected override void CustomInitControls()
		{
		    this.NumberDbcTextBox.SetDataPath(CONTRACT.siaNumber);
			this.Connect(NumberDbcTextBox);
		    this.ContractDateVCLibDateBox.SetDataPath(CONTRACT.siaContractDate);
			this.Connect(ContractDateVCLibDateBox);
		    this.StartDateVCLibDateBox.SetDataPath(CONTRACT.siaStartDate);
			this.Connect(StartDateVCLibDateBox);
		    this.FinishDateVCLibDateBox.SetDataPath(CONTRACT.siaFinishDate);
			this.Connect(FinishDateVCLibDateBox);
		    this.LpuMainVCLibLinkBox.SetDataPath(CONTRACT.sipLpuMain);
			this.Connect(LpuMainVCLibLinkBox);
		    this.OrganizationVCLibLinkBox.SetDataPath(CONTRACT.sipOrganization);
            // Only objects whose type inherits from AKUZ.ENTERPRISE can be chosen as the
            // organisation. The filter is set before Connect, and no other box here gets one.
            this.OrganizationVCLibLinkBox.HiddenFilter = new Criterion(new Path(PriteTra.Common.BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.ENTERPRISE"), CriterionOperator.InheritedFrom);
			this.Connect(OrganizationVCLibLinkBox);
		} //CustomInitControls
		#endregion Инициализация формы и всех полей

	} // class FssContractForm
} // namespace
