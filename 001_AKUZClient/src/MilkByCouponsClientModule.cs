/*
 * Adds a "Молочная кухня" toolbar button for doctors; pressing it shows the milk coupon form again
 * and again until the form returns nothing. InitializeModule also reads the UseExpiredCoupon
 * feature flag into a static field that other code can read. GetProcessKeys registers the button's
 * process name so that Prepare receives it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
	//Модуль работы с талонами на молоко
    class MilkByCouponsClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "MilkByCouponsClientModule");

        //Команды на открытие учетного документа работы с талонами на молоко
        const string OPEN_COUPON_FORM_PROCESSNAME = "OpenMilkCouponForm";

        /// <summary>
        /// True when the feature table has a non-null "UseExpiredCoupon" entry; the entry's value
        /// itself is not read.
        /// </summary>
        public static bool UseExpiredCoupon = false;

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            //Проверяем, разрешено ли использовать высвобождающиеся через месяц талоны на молоко
            UseExpiredCoupon = features["UseExpiredCoupon"] != null;

            //Добавляем команду на работу с талонами
            commands.GetCollection("ТулбарДляДокторов").AddToToolBar(
                        new ProcessCommand("Молочная кухня", OPEN_COUPON_FORM_PROCESSNAME),
                        "AKUZ.Client", "AKUZ.Client.Resources.coupon.ico", CommandDisplayStyle.Image);
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey(OPEN_COUPON_FORM_PROCESSNAME, null));

            return keys;
        }

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Cleared for every process routed here, not only for the coupon one.
            process.SendOnServer = false;

            //Обработчик команд на открытие форм
            if (process.Name == OPEN_COUPON_FORM_PROCESSNAME)
            {
                //Показываем пользователю список высданных талонов
                BaseObject data = null;

                // Each object the form returns reopens it; a null result, such as closing without
                // a choice, ends the loop.
                do
                {
                    Process p = OpenFormProcess.Create(new MilkCouponForm(this), true);
                    data = p.Run()[p] as BaseObject;
                }
                while (data != null);
            }
        }
    }
}
