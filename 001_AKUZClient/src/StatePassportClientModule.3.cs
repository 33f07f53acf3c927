/*
 * Builds the menu tree of patient lists for the "Мои пациенты" view. fillStateTreeLink adds
 * commands to the given CommandCollection and nests them in two ways: through GetCollection with a
 * caption, or through a kept RootCommand's Commands. Almost every command wraps a fresh Process
 * from GetSPListProcess, which names the process "StatePassportList" and selects the list by a
 * numeric kind. Every such process gets the same six parameters: state, lpuMain, branch,
 * stateProfile, criteria and context. Static feature flags, the loaded state of other modules, the
 * region in LocalConfiguration and stateProfile decide which branches of the tree are built.
 */
using VCLib;
using System.Drawing;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.Client;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Designers;
using PriteTra;
using PriteTra.ApplicationFramework;
using PriteTra.Expression;
using PriteTra.Common;
using VMP.Client;
using VCLib.Diagnostics;
using VMP.Entities;
using VCLib.Common;
using AKUZ.Entities;
using VCLib.Entities.XmlParsing;
using VCLib.Entities.XmlParsing.Fields;
using VCLib.Entities.XmlParsing.Filters;
using VCLib.Net.Reporting;
using AKUZ.Common;
using System.Diagnostics;
using System.Linq;
using VCLib.Common.Configuration;
using VCLib.Common.IO;
using VCLib.Expressions.Basic.Resolvers;
using VCLib.Expressions.Containers;
using VCLib.Expressions.Expressions;
using VCLib.SDProcessing.Diagnostics;

namespace AKUZ.Client
{
	internal partial class StatePassportClientModule : ClientModuleBase, ICommandsProvider
	{
		/// <summary>
		/// Добавление в список команд <paramref name="stateFoldersLink"/> при загрузке списка в "Мои пациенты"
		/// пунктов меню для перехода на нужный профиль "Мои пациенты" (все пациенты, пользователи и т.д.)
		/// </summary>
		/// <param name="stateFoldersLink">команды, в которые будут добавляться пункты меню</param>
		internal void fillStateTreeLink(CommandCollection stateFoldersLink, StateStruct? state, LPU_MAIN lpuMain, BRANCH branch, int stateProfile)
		{
			// Reused for every item. Each assignment takes a new object from GetSPListProcess, so
			// later SetParameterValue calls never change a process already handed to an earlier
			// command.
			VCLib.Common.Process process;
			process = GetSPListProcess(1, state, lpuMain, branch, stateProfile, null, null); //Список пациентов
			stateFoldersLink.Add(RootCommand.CreateForAction(new ProcessCommand("Список пациентов", process)));

			// This overload takes a named action and the state instead of a Process. The command
			// with the same caption is then opened with GetCollection, so the invalidity lists
			// become its children.
			stateFoldersLink.Add(RootCommand.CreateForAction(new ProcessCommand("Инвалиды", "OpenInabilityReport", state)));
			CommandCollection invalids = stateFoldersLink.GetCollection("Инвалиды");
			process = GetSPListProcess(2, state, lpuMain, branch, stateProfile, null, null); //Все инвалиды
			invalids.Add(RootCommand.CreateForAction(new ProcessCommand("Все инвалиды", process)));

			// Only the "Invalidity" entry of the enum holder is used. It supplies one child item
			// per type, so the number of invalidity sub-items follows that data. If TYPES_OF_ENUM
			// is empty, only "Все инвалиды" appears.
			var enums = _enumHolder.Get<EnumHolder>();
			foreach (ENUMS e in enums["Invalidity"].TYPES_OF_ENUM)
			{
				// Every type shares list kind 3. The lists differ only in the "enums" parameter,
				// which is added on top of the six set by GetSPListProcess and holds the ENUMS
				// entry itself. The item's caption comes from e.Name.Value.
				process = GetSPListProcess(3, state, lpuMain, branch, stateProfile, null, null); //Инвалиды по типу
				process.SetParameterValue("enums", e);
				invalids.Add(RootCommand.CreateForAction(new ProcessCommand(e.Name.Value, process)));
			}

			// Unlike "Инвалиды", no command with its own process or action is added for
			// "Льготники" in this method. The group is reached only through GetCollection.
			CommandCollection lgotniks = stateFoldersLink.GetCollection("Льготники");
			process = GetSPListProcess(4, state, lpuMain, branch, stateProfile, null, null); //Все льготники
			lgotniks.Add(RootCommand.CreateForAction(new ProcessCommand("Все льготники", process)));

			if (DeceasedFeature)
			{
				process = GetSPListProcess(34, state, lpuMain, branch, stateProfile, getBenefitFilter(BenefitType.All, null), null); //все льготники умершие
				lgotniks.Add(RootCommand.CreateForAction(new ProcessCommand("Умершие льготники", process)));
			}

			process = GetSPListProcess(5, state, lpuMain, branch, stateProfile, null, null); //Федеральные льготники
			// Kept in a variable so that its sub-lists are added to its own Commands collection
			// rather than to lgotniks. This is how the federal group nests without a caption
			// lookup.
			RootCommand FedLgotniki;
			FedLgotniki = RootCommand.CreateForAction(new ProcessCommand("Федеральные льготники", process));
			lgotniks.Add(FedLgotniki);

			process = GetSPListProcess(6, state, lpuMain, branch, stateProfile, null, null); //Отказавшиеся от НСУ
			var otkazNSU = RootCommand.CreateForAction(new ProcessCommand("Отказавшиеся от НСУ", process));
			FedLgotniki.Commands.Add(otkazNSU);

			// List kind 69 is a second NSU-refusal list, placed next to kind 6 under the same
			// parent.
			process = GetSPListProcess(69, state, lpuMain, branch, stateProfile, null, null); //Отказавшиеся от НСУ на следующий год
			RootCommand fedLgotOtkNext = RootCommand.CreateForAction(new ProcessCommand("Отказавшиеся от НСУ на следующий год", process));
			FedLgotniki.Commands.Add(fedLgotOtkNext);

			if (DeceasedFeature)
			{
				//процесс, список умерших фед. льготников
				process = GetSPListProcess(34,
					state, lpuMain, branch, stateProfile,
					getBenefitFilter(BenefitType.Federal, null), //критерий по умершим и федеральным льготникам
					null
				);
				FedLgotniki.Commands.Add(RootCommand.CreateForAction(new ProcessCommand("Умершие", process)));
			}

			process = GetSPListProcess(72, state, lpuMain, branch, stateProfile, null, null); //Региональные льготники
			// Same pattern as the federal group: the regional command is kept so that kinds 7 and
			// 8 and the optional deceased list hang under it.
			RootCommand OblLgotniki = RootCommand.CreateForAction(new ProcessCommand("Региональные льготники", process));
			lgotniks.Add(OblLgotniki);

			process = GetSPListProcess(7, state, lpuMain, branch, stateProfile, null, null); //Региональные льготники по контингентам
			var oblLgotnikiKontingent = RootCommand.CreateForAction(new ProcessCommand("Региональные по контингенту", process));
			OblLgotniki.Commands.Add(oblLgotnikiKontingent);

			process = GetSPListProcess(8, state, lpuMain, branch, stateProfile, null, null); //Региональные льготники по заболеваниям
			var oblLgotnikiZabolevanie = RootCommand.CreateForAction(new ProcessCommand("Региональные по заболеванию", process));
			OblLgotniki.Commands.Add(oblLgotnikiZabolevanie);

			if (DeceasedFeature)
			{
				//процесс, список умерших регион. льготников
				process = GetSPListProcess(34,
					state, lpuMain, branch, stateProfile,
					getBenefitFilter(BenefitType.Regional, null), //критерий по умершим и региональным льготникам
					"RegionalDeceasedPeople"
				);
				OblLgotniki.Commands.Add(RootCommand.CreateForAction(new ProcessCommand("Умершие", process)));
			}

            process = GetSPListProcess(9, state, lpuMain, branch, stateProfile, null, null); //По высокозатратным нозологиям
			var nozologiji = RootCommand.CreateForAction(new ProcessCommand("По высокозатратным нозологиям", process));
			lgotniks.Add(nozologiji);

			if (DeceasedFeature)
			{
				//процесс, список умерших 12 нозологий
				process = GetSPListProcess(34,
					state, lpuMain, branch, stateProfile,
					getBenefitFilter(BenefitType.TwelveNozology, null), //критерий по 12 нозологиям
					null
				);
				nozologiji.Commands.Add(RootCommand.CreateForAction(new ProcessCommand("Умершие", process)));
			}

			// Built only when the static PalliativeRegister flag is set. Its deceased child also
			// needs DeceasedFeature, so both flags must be true for it to appear.
			if (RouteToRegistryClientModule.PalliativeRegister)
			{
				process = GetSPListProcess(67, state, lpuMain, branch, stateProfile, null, null); //Паллиативная помощь
				var palligativ = RootCommand.CreateForAction(new ProcessCommand("Паллиативная помощь", process));
				lgotniks.Add(palligativ);

				if (DeceasedFeature)
				{
					process = GetSPListProcess(34,
						state, lpuMain, branch, stateProfile,
						getBenefitFilter(BenefitType.Palliative, null), //критерий по умершим в паллиативе
						null
					);
					palligativ.Commands.Add(RootCommand.CreateForAction(new ProcessCommand("Умершие", process)));
				}
			}
			if (RouteToRegistryClientModule.BskRegister)
			{
				process = GetSPListProcess(68, state, lpuMain, branch, stateProfile, null, null); //БСК
				var bsk = RootCommand.CreateForAction(new ProcessCommand("Сердечно-сосудистые заболевания", process));
				lgotniks.Add(bsk);

				if (DeceasedFeature)
				{
					process = GetSPListProcess(34,
						state, lpuMain, branch, stateProfile,
						getBenefitFilter(BenefitType.Bsk, null), //критерий по умершим БСК
						null
					);
					bsk.Commands.Add(RootCommand.CreateForAction(new ProcessCommand("Умершие", process)));
				}
			}

			// Enabled by either the outpatient or the inpatient flag. Setting both still adds only
			// one item, because the condition is a single OR.
			if (RouteToRegistryClientModule.BskAmbulance || RouteToRegistryClientModule.BskHospital)
			{
				process = GetSPListProcess(62, state, lpuMain, branch, stateProfile, null, null); //БСК
				var bsk = RootCommand.CreateForAction(new ProcessCommand("БСК регистр", process));
				lgotniks.Add(bsk);

				if (DeceasedFeature)
				{
					process = GetSPListProcess(34,
						state, lpuMain, branch, stateProfile,
						getBenefitFilter(BenefitType.Bsk, null), //критерий по умершим БСК
						null
					);
					bsk.Commands.Add(RootCommand.CreateForAction(new ProcessCommand("Умершие", process)));
				}
			}

			// Uses the named-action overload, as "Инвалиды" does. GetCollection with the same
			// caption then collects kinds 36–39 and 41 as its children.
			var dispDu = RootCommand.CreateForAction(new ProcessCommand("Диспансерный учет",
				"OpenDispanserizationReport", state));
			stateFoldersLink.Add(dispDu);
			CommandCollection du = stateFoldersLink.GetCollection("Диспансерный учет");

			process = GetSPListProcess(36, state, lpuMain, branch, stateProfile, null, null); //состоящие на ДУ
			du.Add(RootCommand.CreateForAction(new ProcessCommand("Состоящие на Д-учете", process)));
			process = GetSPListProcess(37, state, lpuMain, branch, stateProfile, null, null); //поставленные на ДУ в тек году
			du.Add(RootCommand.CreateForAction(new ProcessCommand("Поставленные на ДУ в текущем году", process)));
			process = GetSPListProcess(38, state, lpuMain, branch, stateProfile, null, null); //Снятые с ДУ
			du.Add(RootCommand.CreateForAction(new ProcessCommand("Снятые с ДУ в текущем году", process)));
			process = GetSPListProcess(39, state, lpuMain, branch, stateProfile, null, null); //не явившиеся на диспансеризацию
			du.Add(RootCommand.CreateForAction(new ProcessCommand("Пациенты не явившиеся на Д-осмотр", process)));
			//Список на осмотр по ДУ
			process = GetSPListProcess(41, state, lpuMain, branch, stateProfile, null, null); //Список пациентов на осмотр по ДУ
			du.Add(RootCommand.CreateForAction(new ProcessCommand("Список на осмотр по ДУ", process)));

			// The top-level deceased list is added whether or not DeceasedFeature is set. It is
			// kind 34 with null criteria, so no benefit filter narrows it.
			process = GetSPListProcess(34, state, lpuMain, branch, stateProfile, null, null); //умершие
			stateFoldersLink.Add(RootCommand.CreateForAction(new ProcessCommand("Умершие", process)));

			if (stateProfile == 2) //если реф. Отделение - проф. мероприятия ограничены
			{
				process = GetSPListProcess(35, state, lpuMain, branch, stateProfile, null, null); //Старше 18 лет
				stateFoldersLink.Add(RootCommand.CreateForAction(new ProcessCommand("Старше 18 лет", process)));
			}
			process = GetSPListProcess(11, state, lpuMain, branch, stateProfile, null, null); //Вакцинации.Запланированные
			stateFoldersLink.Add(RootCommand.CreateForAction(new ProcessCommand("Запланированные вакцинации", process)));
			// Open and closed vaccination cases (kinds 70 and 71) are added only when the static
			// VaccinationExaminationEnabled flag is true. Planned vaccinations (kind 11) are
			// always added.
			if (VaccinationClientModule.VaccinationExaminationEnabled)
			{
				process = GetSPListProcess(70, state, lpuMain, branch, stateProfile, null, null); //Открытые случаи вакцинации
				stateFoldersLink.Add(RootCommand.CreateForAction(new ProcessCommand("Открытые случаи вакцинации", process)));

				process = GetSPListProcess(71, state, lpuMain, branch, stateProfile, null, null); //Закрытые случаи вакцинации
				stateFoldersLink.Add(RootCommand.CreateForAction(new ProcessCommand("Закрытые случаи вакцинации", process)));
			}

			// A null state skips this block even when the administration module is loaded. Both
			// items use kind 12 and differ only in the extra "fitFlag" parameter: false gives "not
			// matching the area criterion" and true gives "matching but on another area".
			if (AdministrationClientModule.IsLoaded() && state != null)
			{
				CommandCollection patients = stateFoldersLink.GetCollection("Список пациентов");
				process = GetSPListProcess(12, state, lpuMain, branch, stateProfile, null, null);
				process.SetParameterValue("fitFlag", false);
				// These two are added as bare ProcessCommand objects, unlike the other items,
				// which are wrapped with RootCommand.CreateForAction.
				patients.Add(new ProcessCommand("Не соотв. критерию участка", process));
				process = GetSPListProcess(12, state, lpuMain, branch, stateProfile, null, null);
				process.SetParameterValue("fitFlag", true);
				patients.Add(new ProcessCommand("Соотв. критерию, но на другом участке", process));
			}

			// Requires both the milk-recipe module to be loaded and region 15 in the local LPU
			// settings. If either is missing, no milk-kitchen list is built.
			if (MilkRecipeClientModule.IsLoaded() && LocalConfiguration.LpuSettings.Region == 15)
			{
				process = GetSPListProcess(13, state, lpuMain, branch, stateProfile, null, null); //заявки на выдачу молочной кухни
				stateFoldersLink.Add(RootCommand.CreateForAction(new ProcessCommand("Список заявок на молочную кухню", process)));
			}

			if (Dispanseriz && stateProfile == 1)
			{
				CommandCollection profMeropriyatiya = stateFoldersLink.GetCollection("Профилактические мероприятия");
				CommandCollection podlegashie = profMeropriyatiya.GetCollection("Подлежащие диспансеризации");
				CommandCollection sformirovannie = profMeropriyatiya.GetCollection("Сформированные направления");
				CommandCollection rezerv = sformirovannie.GetCollection("Резерв");
				CommandCollection prosmotr = profMeropriyatiya.GetCollection("Состояние профилактического осмотра");

				// Outside region 12, each group has one head list and two sub-lists: ДВ4 and
				// preventive examinations. The head kinds are 14, 15, 20 and 16. The sub-list
				// pairs are 42/23, 43/30, 44/27 and 45/33 for the eligible, formed, reserve and
				// examination-state groups.
				if (LocalConfiguration.LpuSettings.Region != 12)
				{
					profMeropriyatiya.Add(RootCommand.CreateForAction(new ProcessCommand("Подлежащие диспансеризации",
						GetSPListProcess(14, state, lpuMain, branch, stateProfile, null, null)))); //Подлежащие диспансеризации

					profMeropriyatiya.Add(RootCommand.CreateForAction(new ProcessCommand("Сформированные направления",
						GetSPListProcess(15, state, lpuMain, branch, stateProfile, null, null)))); //Сформированные направления
					sformirovannie.Add(RootCommand.CreateForAction(new ProcessCommand("Резерв",
						GetSPListProcess(20, state, lpuMain, branch, stateProfile, null, null)))); //Сформированные направления - Резерв

					profMeropriyatiya.Add(RootCommand.CreateForAction(new ProcessCommand("Состояние профилактического осмотра",
						GetSPListProcess(16, state, lpuMain, branch, stateProfile, null, null)))); //Состояние профилактического осмотра

					podlegashie.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения (ДВ4)",
						GetSPListProcess(42, state, lpuMain, branch, stateProfile, null, null))));
					podlegashie.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры",
						GetSPListProcess(23, state, lpuMain, branch, stateProfile, null, null))));
					sformirovannie.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения (ДВ4)",
						GetSPListProcess(43, state, lpuMain, branch, stateProfile, null, null))));
					sformirovannie.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры",
						GetSPListProcess(30, state, lpuMain, branch, stateProfile, null, null))));
					rezerv.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения (ДВ4)",
						GetSPListProcess(44, state, lpuMain, branch, stateProfile, null, null))));
					rezerv.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры",
						GetSPListProcess(27, state, lpuMain, branch, stateProfile, null, null))));
					prosmotr.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения (ДВ4)",
						GetSPListProcess(45, state, lpuMain, branch, stateProfile, null, null))));
					prosmotr.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры",
						GetSPListProcess(33, state, lpuMain, branch, stateProfile, null, null))));
				}
				else
				{
					// In region 12, those same pairs (42/23, 43/30, 44/27, 45/33) are moved into
					// an "Архив" child of each group. The head lists switch to kinds 63–66.
					CommandCollection podlegashieArchive = podlegashie.GetCollection("Архив");
					podlegashieArchive.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения (ДВ4)",
						GetSPListProcess(42, state, lpuMain, branch, stateProfile, null, null))));
					podlegashieArchive.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры",
						GetSPListProcess(23, state, lpuMain, branch, stateProfile, null, null))));

					// The archive is taken from sformirovannie, not from profMeropriyatiya, so the
					// formed-referrals archive sits beside "Резерв" inside the same group.
					CommandCollection sformirovannieArchive = sformirovannie.GetCollection("Архив");
					sformirovannieArchive.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения (ДВ4)",
						GetSPListProcess(43, state, lpuMain, branch, stateProfile, null, null))));
					sformirovannieArchive.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры",
						GetSPListProcess(30, state, lpuMain, branch, stateProfile, null, null))));

					CommandCollection rezervArchive = rezerv.GetCollection("Архив");
					rezervArchive.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения (ДВ4)",
						GetSPListProcess(44, state, lpuMain, branch, stateProfile, null, null))));
					rezervArchive.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры",
						GetSPListProcess(27, state, lpuMain, branch, stateProfile, null, null))));

					CommandCollection prosmotrArchive = prosmotr.GetCollection("Архив");
					prosmotrArchive.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения (ДВ4)",
						GetSPListProcess(45, state, lpuMain, branch, stateProfile, null, null))));
					prosmotrArchive.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры",
						GetSPListProcess(33, state, lpuMain, branch, stateProfile, null, null))));

					profMeropriyatiya.Add(RootCommand.CreateForAction(new ProcessCommand("Подлежащие диспансеризации",
						GetSPListProcess(63, state, lpuMain, branch, stateProfile, null, null)))); //Подлежащие диспансеризации
					profMeropriyatiya.Add(RootCommand.CreateForAction(new ProcessCommand("Сформированные направления",
						GetSPListProcess(64, state, lpuMain, branch, stateProfile, null, null)))); //Сформированные направления
					sformirovannie.Add(RootCommand.CreateForAction(new ProcessCommand("Резерв",
						GetSPListProcess(65, state, lpuMain, branch, stateProfile, null, null)))); //Сформированные направления - Резерв
					profMeropriyatiya.Add(RootCommand.CreateForAction(new ProcessCommand("Состояние профилактического осмотра",
						GetSPListProcess(66, state, lpuMain, branch, stateProfile, null, null)))); //Состояние профилактического осмотра


					// Region 12 splits each group into four age-based lists, numbered in a fixed
					// order. Eligible uses 46–49, formed 50–53, reserve 54–57 and examination
					// state 58–61. Within each group the order is: first stage 18–39, first stage
					// from 40, examinations under 40, examinations from 40.
					podlegashie.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения - с 18 до 39",
						GetSPListProcess(46, state, lpuMain, branch, stateProfile, null, null))));
					podlegashie.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения - с 40",
						GetSPListProcess(47, state, lpuMain, branch, stateProfile, null, null))));
					podlegashie.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры до 40 лет",
						GetSPListProcess(48, state, lpuMain, branch, stateProfile, null, null))));
					podlegashie.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры с 40 лет",
						GetSPListProcess(49, state, lpuMain, branch, stateProfile, null, null))));

					sformirovannie.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения - с 18 до 39",
						GetSPListProcess(50, state, lpuMain, branch, stateProfile, null, null))));
					sformirovannie.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения - с 40",
						GetSPListProcess(51, state, lpuMain, branch, stateProfile, null, null))));
					sformirovannie.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры до 40 лет",
						GetSPListProcess(52, state, lpuMain, branch, stateProfile, null, null))));
					sformirovannie.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры с 40 лет",
						GetSPListProcess(53, state, lpuMain, branch, stateProfile, null, null))));

					rezerv.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения - с 18 до 39",
						GetSPListProcess(54, state, lpuMain, branch, stateProfile, null, null))));
					rezerv.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения - с 40",
						GetSPListProcess(55, state, lpuMain, branch, stateProfile, null, null))));
					rezerv.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры до 40 лет",
						GetSPListProcess(56, state, lpuMain, branch, stateProfile, null, null))));
					rezerv.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры с 40 лет",
						GetSPListProcess(57, state, lpuMain, branch, stateProfile, null, null))));

					prosmotr.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения - с 18 до 39",
						GetSPListProcess(58, state, lpuMain, branch, stateProfile, null, null))));
					prosmotr.Add(RootCommand.CreateForAction(new ProcessCommand("1 этап диспан. опред.групп населения - с 40",
						GetSPListProcess(59, state, lpuMain, branch, stateProfile, null, null))));
					prosmotr.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры до 40 лет",
						GetSPListProcess(60, state, lpuMain, branch, stateProfile, null, null))));
					prosmotr.Add(RootCommand.CreateForAction(new ProcessCommand("Профилактические осмотры с 40 лет",
						GetSPListProcess(61, state, lpuMain, branch, stateProfile, null, null))));
				}
			}
		}

		/// <summary>
		/// Static and stateless: each call creates a new Process and sets parameters on it only.
		/// The optional c and context default to null, though every call in this file passes them
		/// explicitly.
		/// </summary>
		private static VCLib.Common.Process GetSPListProcess(int listKind, StateStruct? state, LPU_MAIN lpuMain, BRANCH branch, int stateProfile,
			PriteTra.Expression.Criteria c = null, string context = null)
		{
			VCLib.Common.Process process;
			// The process name is the same for every list. Only listKind, the second constructor
			// argument, selects which list is opened, and the optional "enums" or "fitFlag"
			// parameters can be added by the caller afterwards.
			process = new VCLib.Common.Process("StatePassportList", listKind);
			process.SetParameterValue("state", state);
			process.SetParameterValue("lpuMain", lpuMain);
			process.SetParameterValue("branch", branch);
			process.SetParameterValue("stateProfile", stateProfile);
			// Criteria and context are set even when null, so every process carries the same six
			// parameter names whatever the caller passed.
			process.SetParameterValue("criteria", c);
			process.SetParameterValue("context", context);
			return process;
		}
	}
}
