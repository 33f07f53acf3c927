/*
 * Binds the controls of an operation protocol form to the attributes and child collections of a
 * CDA_OPERATION_KAS_RENMEZO object and fills those collections from selection lists.
 * CustomInitControls gives each control its data path and connects it to the form. Each OnAdd
 * handler opens a list of candidate records, creates one link child per chosen record in the
 * matching collection of the bound object, then marks the form dirty and refreshes the view. Three
 * handlers first look up a reference book ID to filter their list. The other two filter posts by
 * the configured main organisation.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// 1070.0.1 - Протокол хирургической операции
	/// </summary>
	public partial class CdaOperationNorviNexForm : AKUZDataForm
	{
		/// <summary>
		/// Typed access to the object the form is bound to. The cast is a hard cast, so a bound
		/// object of any other type throws InvalidCastException here.
		/// </summary>
		private CDA_OPERATION_KAS_RENMEZO CdaOperationNorviNex
		{
			get
			{
				return (CDA_OPERATION_KAS_RENMEZO) DataObjectAtPath;
			}
		}
		
		/// <summary>
		/// Each control first receives the attribute or collection path it edits and is then
		/// connected to the form. Link boxes are cast to DbcLinkBox2 to reach that SetDataPath
		/// overload.
		/// </summary>
		protected override void CustomInitControls()
		{
			((DbcLinkBox2)this.EhrRus5p7qt9v2nbVCLibLinkBox).SetDataPath(CDA_OPERATION_KAS_RENMEZO.sipEhrRus5p7qt9v2nb);
			this.Connect(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			((DbcLinkBox2)this.EhrRusC32006VCLibLinkBox).SetDataPath(CDA_OPERATION_KAS_RENMEZO.sipEhrRusC32006);
			this.Connect(this.EhrRusC32006VCLibLinkBox);
			this.OperationDescDbcTextBox.SetDataPath(CDA_OPERATION_KAS_RENMEZO.siaOperationDesc);
			this.Connect(this.OperationDescDbcTextBox);
			this.OperationBeginDateVCLibDateBox.SetDataPath(CDA_OPERATION_KAS_RENMEZO.siaOperationBeginDate);
			this.Connect(this.OperationBeginDateVCLibDateBox);
			// The begin date box and the begin time box share one attribute. The designer gives
			// the time box the "HH:mm" format, so one stored value is edited as two fields. The
			// end boxes below share siaOperationEndDateTime in the same way.
			this.BeginTimeVcLibDateBox.SetDataPath(CDA_OPERATION_KAS_RENMEZO.siaOperationBeginDate);
			this.Connect(this.BeginTimeVcLibDateBox);
			this.OperationEndDateTimeVCLibDateBox.SetDataPath(CDA_OPERATION_KAS_RENMEZO.siaOperationEndDateTime);
			this.Connect(this.OperationEndDateTimeVCLibDateBox);
			this.EndTimeVcLibDateBox.SetDataPath(CDA_OPERATION_KAS_RENMEZO.siaOperationEndDateTime);
			this.Connect(this.EndTimeVcLibDateBox);
			// List views are bound to a collection, so the collection identifier is wrapped in a
			// Path rather than passed directly.
			this.SurgeonsDbcListView2.SetDataPath(new Path(CDA_OPERATION_KAS_RENMEZO.sicSurgeons));
			this.Connect(this.SurgeonsDbcListView2);
			this.AuthtorsDbcListView2.SetDataPath(new Path(CDA_OPERATION_KAS_RENMEZO.sicAuthors));
			this.Connect(this.AuthtorsDbcListView2);
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.SetDataPath(new Path(CDA_OPERATION_KAS_RENMEZO.sicCdaOperationEquipmentNorviNexLinks));
			this.Connect(this.CdaOperationEquipmentNorviNexLinksDbcListView2);
			this.CdaOperationExtensionNorviNexLinksDbcListView2.SetDataPath(new Path(CDA_OPERATION_KAS_RENMEZO.sicCdaOperationExtensionNorviNexLinks));
			this.Connect(this.CdaOperationExtensionNorviNexLinksDbcListView2);
			((DbcLinkBox2)this.EhrRus1kqrr908p1VCLibLinkBox).SetDataPath(CDA_OPERATION_KAS_RENMEZO.sipEhrRus1kqrr908p1);
			this.Connect(this.EhrRus1kqrr908p1VCLibLinkBox);
			this.OperationProtocolNumberAKUZNumBox.SetDataPath(CDA_OPERATION_KAS_RENMEZO.siaOperationProtocolNumber);
			this.Connect(this.OperationProtocolNumberAKUZNumBox);
			this.SurgicalOperationDescDbcTextBox.SetDataPath(CDA_OPERATION_KAS_RENMEZO.siaSurgicalOperationDesc);
			this.Connect(this.SurgicalOperationDescDbcTextBox);
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.SetDataPath(new Path(CDA_OPERATION_KAS_RENMEZO.sicCdaOperationAnesthesiaRenmezoKasLinks));
			this.Connect(this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2);
			this.CdaOperationDgnNorviNexsDbcListView2.SetDataPath(new Path(CDA_OPERATION_KAS_RENMEZO.sicCdaOperationDgnNorviNexs));
			this.Connect(this.CdaOperationDgnNorviNexsDbcListView2);
		}
	
		/// <summary>
		/// 1070.1.7.17 - Добавление анастезии
		/// </summary>
		private void CdaOperationAnesthesiaRenmezoKasLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Looks up a reference book ID from the link entity name and its attribute name. The
			// hidden filter below uses it as a constant, so the list shows only records whose
			// EhrRusRefBooks equals that ID.
			Object ehrRusRefBookID = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK", "EhrRusEc7l1a1icm");
			// Opens a multi-select list of EHR_RUS_EC7L1A1ICM records. It fetches only the
			// attributes the form requires under the link's target path.
			Object result = OpenListProcess.Run(new StandardListFormParameters()
			{
				Entity = "EHR.EHR_RUS_EC7L1A1ICM",
			    AutoSelectNewObject = true,
			    Caption = "Выберите анастезию",
				MultiSelect = true,
			    FetchAttributes = GetRequiredAttributes().GetCollection(new Path(CDA_OPERATION_KAS_RENMEZO.sicCdaOperationAnesthesiaRenmezoKasLinks, CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK.sipEhrRusEc7l1a1icm)),
				HiddenFilterLexem = new Criterion(new Path(EHR_RUS_EC7L1A1ICM.sipEhrRusRefBooks), new ConstOperand(ehrRusRefBookID))
			}, true);
			// The list returns either a QueryResult for several rows or a single object. Any other
			// result falls through both branches and changes nothing.
			QueryResult qRes = result as QueryResult;
			if (qRes != null)
			{
				// An empty QueryResult adds no links and leaves the form's dirty state unchanged.
				if(qRes != null && qRes.Count > 0)
				{
					// Each chosen record gets its own new link child. No check is made against
					// existing links, so picking a record already linked adds a second link to it.
					foreach (EHR_RUS_EC7L1A1ICM value in qRes)
					{
						((CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK)CdaOperationNorviNex.CdaOperationAnesthesiaRenmezoKasLinks.AddNewChild()).EhrRusEc7l1a1icm = value;
					}
					// The form is marked dirty once, after all children are added. Only this list
					// view is refreshed.
					SetDirty();
					CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.RefreshData();
				}
			}
			else
			{
				// Single-object result: one link is added, and the same dirty and refresh steps
				// follow.
				EHR_RUS_EC7L1A1ICM value = result as EHR_RUS_EC7L1A1ICM;
				if (value != null)
				{
					((CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK)CdaOperationNorviNex.CdaOperationAnesthesiaRenmezoKasLinks.AddNewChild()).EhrRusEc7l1a1icm = value;
					SetDirty();
					CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.RefreshData();
				}
			}
		}
	
		/// <summary>
		/// 1070.1.7.3 - Добавление устройства и имплантанта
		/// </summary>
		private void CdaOperationExtensionNorviNexLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Same flow as the anesthesia handler, using the extension link entity and
			// EHR_RUS_9PDRCQ63TV records.
			Object ehrRusRefBookID = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK", "EhrRus9pdrcq63tv");
			Object result = OpenListProcess.Run(new StandardListFormParameters()
			{
				Entity = "EHR.EHR_RUS_9PDRCQ63TV",
			    AutoSelectNewObject = true,
			    Caption = "Выберите устройства",
				MultiSelect = true,
			    FetchAttributes = GetRequiredAttributes().GetCollection(new Path(CDA_OPERATION_KAS_RENMEZO.sicCdaOperationExtensionNorviNexLinks, CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK.sipEhrRus9pdrcq63tv)),
				HiddenFilterLexem = new Criterion(new Path(EHR_RUS_9PDRCQ63TV.sipEhrRusRefBooks), new ConstOperand(ehrRusRefBookID))
			}, true);
			QueryResult qRes = result as QueryResult;
			if (qRes != null)
			{
				if(qRes != null && qRes.Count > 0)
				{
					// One new extension link per selected record, with no duplicate check.
					foreach (EHR_RUS_9PDRCQ63TV value in qRes)
					{
						((CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK)CdaOperationNorviNex.CdaOperationExtensionNorviNexLinks.AddNewChild()).EhrRus9pdrcq63tv = value;
					}
					SetDirty();
					CdaOperationExtensionNorviNexLinksDbcListView2.RefreshData();
				}
			}
			else
			{
				EHR_RUS_9PDRCQ63TV value = result as EHR_RUS_9PDRCQ63TV;
				if (value != null)
				{
					((CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK)CdaOperationNorviNex.CdaOperationExtensionNorviNexLinks.AddNewChild()).EhrRus9pdrcq63tv = value;
					SetDirty();
					CdaOperationExtensionNorviNexLinksDbcListView2.RefreshData();
				}
			}
		}
	
		/// <summary>
		/// 1070.1.7.3 - Добавление апаратуры
		/// </summary>
		private void CdaOperationEquipmentNorviNexLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Same flow as the anesthesia handler, using the equipment link entity and
			// EHR_RUS_UDGGTNAMT9 records.
			Object ehrRusRefBookID = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK", "EhrRusUdggtnamt9");
			Object result = OpenListProcess.Run(new StandardListFormParameters()
			{
				Entity = "EHR.EHR_RUS_UDGGTNAMT9",
			    AutoSelectNewObject = true,
			    Caption = "Выберите апаратуру",
				MultiSelect = true,
			    FetchAttributes = GetRequiredAttributes().GetCollection(new Path(CDA_OPERATION_KAS_RENMEZO.sicCdaOperationEquipmentNorviNexLinks, CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK.sipEhrRusUdggtnamt9)),
				HiddenFilterLexem = new Criterion(new Path(EHR_RUS_UDGGTNAMT9.sipEhrRusRefBooks), new ConstOperand(ehrRusRefBookID))
			}, true);
			QueryResult qRes = result as QueryResult;
			if (qRes != null)
			{
				if(qRes != null && qRes.Count > 0)
				{
					// One new equipment link per selected record, with no duplicate check.
					foreach (EHR_RUS_UDGGTNAMT9 value in qRes)
					{
						((CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK)CdaOperationNorviNex.CdaOperationEquipmentNorviNexLinks.AddNewChild()).EhrRusUdggtnamt9 = value;
					}
					SetDirty();
					CdaOperationEquipmentNorviNexLinksDbcListView2.RefreshData();
				}
			}
			else
			{
				EHR_RUS_UDGGTNAMT9 value = result as EHR_RUS_UDGGTNAMT9;
				if (value != null)
				{
					((CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK)CdaOperationNorviNex.CdaOperationEquipmentNorviNexLinks.AddNewChild()).EhrRusUdggtnamt9 = value;
					SetDirty();
					CdaOperationEquipmentNorviNexLinksDbcListView2.RefreshData();
				}
			}
		}
	
		/// <summary>
		/// 1070.1.16.4.44 - Добавление хирурга
		/// </summary>
		private void SurgeonsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// No reference book lookup here. The hidden filter keeps only posts whose resource's
			// division belongs to a branch of LocalConfiguration.LpuMain.
			Object result = OpenListProcess.Run(new StandardListFormParameters()
			{
				Entity = "AKUZ.POST",
			    AutoSelectNewObject = true,
			    Caption = "Выберите хирурга",
				MultiSelect = true,
			    FetchAttributes = GetRequiredAttributes().GetCollection(new Path(CDA_OPERATION_KAS_RENMEZO.sicSurgeons, CDA_OPERATION_KAS_RENMEZO_POST_LINK.sipPost)),
			    HiddenFilterLexem = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain))
			}, true);
			QueryResult qRes = result as QueryResult;
			if (qRes != null)
			{
				if(qRes != null && qRes.Count > 0)
				{
					foreach (POST value in qRes)
					{
						// Surgeons and authors share the CDA_OPERATION_KAS_RENMEZO_POST_LINK type.
						// The role value set on each link tells them apart: K216 here and N41 in
						// the authors handler.
						CDA_OPERATION_KAS_RENMEZO_POST_LINK link = (CDA_OPERATION_KAS_RENMEZO_POST_LINK)CdaOperationNorviNex.Surgeons.AddNewChild();
						link.Post = value;
						link.Role.Value = EhrRolePart.K216;
					}
					SetDirty();
					SurgeonsDbcListView2.RefreshData();
				}
			}
			else
			{
				POST value = result as POST;
				if (value != null)
				{
					// Single-object result: one surgeon link with the same role, followed by
					// SetDirty and a refresh.
					CDA_OPERATION_KAS_RENMEZO_POST_LINK link = (CDA_OPERATION_KAS_RENMEZO_POST_LINK)CdaOperationNorviNex.Surgeons.AddNewChild();
					link.Post = value;
					link.Role.Value = EhrRolePart.K216;
					SetDirty();
					RefreshData();
				}
			}
		}
	
		/// <summary>
		/// 1070.1.16.4.46 - Добавление автора документа
		/// </summary>
		private void AuthtorsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Same selection and filter as the surgeons handler. Here the links go into the
			// Authors collection.
			Object result = OpenListProcess.Run(new StandardListFormParameters()
			{
				Entity = "AKUZ.POST",
			    AutoSelectNewObject = true,
			    Caption = "Выберите авторов документа",
				MultiSelect = true,
			    FetchAttributes = GetRequiredAttributes().GetCollection(new Path(CDA_OPERATION_KAS_RENMEZO.sicSurgeons, CDA_OPERATION_KAS_RENMEZO_POST_LINK.sipPost)),
			    HiddenFilterLexem = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain))
			}, true);
			QueryResult qRes = result as QueryResult;
			if (qRes != null)
			{
				if(qRes != null && qRes.Count > 0)
				{
					foreach (POST value in qRes)
					{
						// Each chosen post becomes a new author link with role N41. Duplicates are
						// not checked.
						CDA_OPERATION_KAS_RENMEZO_POST_LINK link = (CDA_OPERATION_KAS_RENMEZO_POST_LINK)CdaOperationNorviNex.Authors.AddNewChild();
						link.Post = value;
						link.Role.Value = EhrRolePart.N41;
					}
					SetDirty();
					AuthtorsDbcListView2.RefreshData();
				}
			}
			else
			{
				POST value = result as POST;
				if (value != null)
				{
					// Single-object result: one author link, then the dirty mark and a refresh of
					// the authors view.
					CDA_OPERATION_KAS_RENMEZO_POST_LINK link = (CDA_OPERATION_KAS_RENMEZO_POST_LINK)CdaOperationNorviNex.Authors.AddNewChild();
					link.Post = value;
					link.Role.Value = EhrRolePart.N41;
					SetDirty();
					AuthtorsDbcListView2.RefreshData();
				}
			}
		}
	}
}
