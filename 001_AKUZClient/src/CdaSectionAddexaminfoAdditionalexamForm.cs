using System;
using System.Windows.Forms;
using VirtualClinic;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Class;
using PriteTra.Data.Common;
using PriteTra.Data.SQLClient;
using PriteTra.Data.SQLCommands;
using PriteTra.Common;
using PriteTra.Reporting;
using PriteTra.Expression;
using PriteTra.Report;
using PriteTra.Extension;
using VirtualClinic.Client;
using VirtualClinic.Client.Attributes;
using AKUZ.Entities;


namespace AKUZ.Client
{
/// <summary>
/// Форма редактирования CdaSectionAddexaminfoAdditionalexam.
/// </summary>
/// <remarks>
/// Код формы: CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM
/// Основной класс: CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM
/// </remarks>
public partial class CdaSectionAddexaminfoAdditionalexamForm : AKUZDataForm
{
	/// <summary>
	/// Получение ссылки на основной класс.
	/// </summary>
	private AKUZ.Entities.CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM CdaSectionAddexaminfoAdditionalexam
	{
		get { return (AKUZ.Entities.CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM)DataObjectAtPath; }
	}
	
	public CdaSectionAddexaminfoAdditionalexamForm()
	{
		InitializeComponent();
	}
	/// <summary>
	/// Инициализация контролов редактирования атрибутов.
	/// </summary>
	protected override void CustomInitControls()
	{
		CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM.sicCdaAddexaminfoEventinfoAdditionalexams);
		Connect(CdaAddexaminfoEventinfoAdditionalexamsDbcListView2);
		// The department box is wired after the events list, matching the designer tab order.
		DivisionVCLibLinkBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM.sipDivision);
		Connect(DivisionVCLibLinkBox);
	}

	/// <summary>
	/// Оставляет в списке только действующие отделения действующих филиалов незакрытых ЛПУ.
	/// </summary>
	private void DivisionVCLibLinkBox_OnSelecting(object sender, EventArgs e)
	{
		// The filter is rebuilt on every selection, so the active flags and facility closure dates
		// are read afresh each time the list opens.
		Criteria c = new Criteria();
		// Keeps only departments that are themselves marked active.
		Criterion c1 = new Criterion( DIVISION.siaIsActive, new ConstOperand(true) );
		// Path from the department through its branch to the facility's removal date.
		Path pathToLpuMainClose = new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaDateRemove);
		Path pathToIsActive = new Path(DIVISION.sipBranch, BRANCH.siaIsActive);
		// Keeps only departments whose branch is active.
		Criterion c2 = new Criterion( pathToIsActive, new ConstOperand(true) );
		// A null removal date means the facility has not been closed, so closed facilities drop
		// out.
		Criterion c3 = new Criterion( pathToLpuMainClose, new ConstOperand((ConstOperand)null) );
		c.Add(c1);
		c.Add(c2);
		c.Add(c3);
		// All three criteria apply together; a department must pass every one to be offered.
		DivisionVCLibLinkBox.HiddenFilter = c;
	}
	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose( bool disposing )
	{
		// components is null until InitializeComponent runs, hence the check.
		if( disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose( disposing );
	}
}
}
