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
/// Форма редактирования дополнительного медицинского обследования.
/// </summary>
/// <remarks>
/// Код формы: CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM
/// Основной класс: CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM
/// Наименование: CDA: Дополнительное медицинское обследование.
/// </remarks>
public partial class CdaEventinfoAddexameventAdditionalexamForm : AKUZDataForm
{
	/// <summary>
	/// Получение ссылки на основной класс.
	/// </summary>
	private AKUZ.Entities.CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM CdaEventinfoAddexameventAdditionalexam
	{
		// The cast always succeeds only when the form is bound to a
		// CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM object; any other bound type throws
		// InvalidCastException here.
		get { return (AKUZ.Entities.CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM)DataObjectAtPath; }
	}
	
	public CdaEventinfoAddexameventAdditionalexamForm()
	{
		InitializeComponent();
	}
	/// <summary>
	/// Инициализация контролов редактирования атрибутов.
	/// </summary>
	protected override void CustomInitControls()
	{
		// Each control gets its data path before Connect is called, so the path is already set
		// when the control is connected to the form.
		EhrRusNpij31vju7VCLibLinkBox.SetDataPath((Step)AKUZ.Entities.CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM.sipEhrRusNpij31vju7);
		Connect(EhrRusNpij31vju7VCLibLinkBox);
		// The list shows the diagnosis entries reached through sicCdaAddexameventAdditionalexams
		// of the bound examination.
		CdaAddexameventAdditionalexamsDbcListView2.SetDataPath((Step)AKUZ.Entities.CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM.sicCdaAddexameventAdditionalexams);
		Connect(CdaAddexameventAdditionalexamsDbcListView2);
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
