/*
 * Builds a WinForms tree view of a parsed CDA clinical document. GetTreeNode is the single
 * dispatcher. It switches on the runtime type name of the object it is given, adds a TreeNode for
 * that object to the supplied collection, sets the node's text from the object's fields, and calls
 * itself again for child objects. The small helpers create nodes for it: one attaches a node
 * tagged with its source object, one skips null text, and one skips null objects before
 * dispatching back into GetTreeNode. Nodes are added to the caller's collections as the calls run,
 * so the tree order follows call order, and object types not listed in the switch add nothing.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using AKUZ.Client.DataForms;
using AKUZ.Client.ProcessingClasses;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Entities.Person;
using EHR.Entities.Common;
using STOR.Client.DataForms.Documents;
using VCLib.Entities;
using VCLib.Entities.Catalogue;
using VCLib.Entities.CatalogueNodes;
using VCLib.Entities.MD.Medicament;
using VCLib.Entities.Reporting;
using VCLib.WinForms.Controls.DataTreeView;
using VMP.Client.DataForms.Visits;
using VMP.Entities;
using AKUZ.MessageObjects;
using AKUZ.MessageObjects.IEMK;
using AKUZ.MessageObjects.IEMK.CDA_RU01;
using VCLib.SDProcessing;

namespace AKUZ.Client.DataForms.IEMK
{
    /// <summary>
    /// Работа с дочерними классами XCDA Документа
    /// </summary>
    public static class XCDA_ClientControl
    {
        /// Создает новый узал TreeNode из заданной коллекции (parentNodeCollection)
        private static TreeNode CreateTreeNode(TreeNodeCollection parentNodeCollection, object basic)
        {
            // The node joins the caller's collection before any text is set, and callers set Text
            // afterwards. Tag keeps the source object, and it is null for plain text rows made by
            // CreateTreeNodeFromEasyString.
            TreeNode node = new TreeNode();
            node.Tag = basic;
            parentNodeCollection.Add(node);
            return node;
        }
        private static TreeNode CreateTreeNodeFromEasyString(string prefix, string str, TreeNodeCollection parentNodeCollection)
        {
            // A null string means there is no value, so no node is added and null is returned. An
            // empty string still adds a node that shows only the prefix.
            if (str != null)
            {
                TreeNode node = CreateTreeNode(parentNodeCollection, null);
                node.Text = prefix + str;
                return node;
            }
            return null;
        }
        private static TreeNode CreateTreeNodeFromIXCDATreeNode(string prefix, object basic, TreeNodeCollection parentNodeCollection)
        {
            // This guard matters because GetTreeNode starts with basic.GetType(), which would
            // throw on a null reference. It lets callers pass optional fields without checking
            // them first.
            if (basic != null)
            {
                return GetTreeNode(prefix, parentNodeCollection, basic);
            }
            return null;
        }

        /// Формирует результирующую строку из строкового массива, где элементы разделены запятой
        private static string GetStringFromArray(string[] strArr)
        {
            // The placeholder is returned both for a null array and for an empty one, because the
            // loop never overwrites it. For example, {"a","b","c"} gives "a, b, c" and {"a"} gives
            // "a".
            string resultStr = "не задан";
            if (strArr != null)
            {
                for (int i = 0; i < strArr.Length; i++)
                    resultStr = i == 0 ? strArr[i] : resultStr + ", " + strArr[i];
            }
            return resultStr;
        }
        public static TreeNode GetTreeNode(string prefix, TreeNodeCollection parentNodeCollection,
            object basic)
        {
            // Dispatch compares only the simple type name. A subclass whose name differs from the
            // listed ones falls to default and returns null. Each case casts to the class named in
            // it.
            switch (basic.GetType().Name)
            {
                /// ST
                #region  String
                case "ST":
                    {
                        // An empty Text array also yields "не задан". A null Text array does too,
                        // the same way GetStringFromArray handles it.
                        string resultStr = "не задан";
                        string[] Str = ((ST)basic).Text;
                        for (int i = 0; Str != null && i < Str.Length; i++)
                            resultStr = i == 0 ? Str[i] : resultStr + ", " + Str[i];
                        // resultStr is never null here, so every ST value produces a node, even
                        // when it has no text.
                        return CreateTreeNodeFromEasyString(prefix, resultStr, parentNodeCollection);
                    }
                    #endregion

                    /// Coded element
                #region CE
                case "CE":
                    {
                        // CE and CD are handled the same way: one node for the code, with one
                        // child node for each translation.
                        CE coded = (CE)basic;
                        /// Создали текущий уровень
                        TreeNode current = CreateTreeNode(parentNodeCollection, coded);
                        // The label uses displayName first, then code, then the placeholder. For
                        // example, with displayName null and code "A1", the text becomes prefix +
                        // "A1".
                        current.Text = prefix + (coded.displayName != null ? coded.displayName :
                            (coded.code != null ? coded.code : "не задан"));
                        /// Заполняем подчиненные ему уровни
                        if (coded.translation != null)
                        {
                            CD[] translation = coded.translation;
                            for (int i = 0; i < translation.Length; i++)
                            {
                                CD translated = translation[i];
                                // Each translation is dispatched with an empty prefix into the CD
                                // case, so a translation that has its own translations nests one
                                // level deeper for each level.
                                GetTreeNode("", current.Nodes, translated);
                            }
                        }
                        return current;
                    }
                    #endregion

                    /// Coded element
                #region CD
                case "CD":
                    {
                        CD coded = (CD)basic;
                        /// Создали текущий уровень
                        TreeNode current = CreateTreeNode(parentNodeCollection, coded);
                        // The label precedence is the same as in the CE case: displayName, then
                        // code, then the placeholder.
                        current.Text = prefix + (coded.displayName != null ? coded.displayName :
                            (coded.code != null ? coded.code : "не задан"));                            
                        /// Заполняем подчиненные ему уровни
                        if (coded.translation != null)
                        {
                            CD[] translation = coded.translation;
                            for (int i = 0; i < translation.Length; i++)
                            {
                                CD translated = translation[i];
                                // A translation lands back in this CD case, so arbitrarily deep
                                // translation chains become nested child nodes.
                                GetTreeNode("", current.Nodes, translated);
                            }
                        }
                        return current;
                    }
                    #endregion

                    /// AD
                #region  AD
                case "AD":
                    {
                        // An address becomes one node, with one child row for each recognised
                        // address part.
                        AD ad = (AD)basic;
                        /// Создали текущий уровень
                        TreeNode current = CreateTreeNode(parentNodeCollection, ad);
                        // Text is set only when there is exactly one use code. With no use codes
                        // or several, the node keeps an empty text, and the prefix is dropped as
                        // well.
                        if (ad.use != null && ad.use.Length==1)
                            current.Text = prefix + ad.use[0].GetXCDA_DisplayText(typeof(XCDA_AddressType));          
                        /// Заполняем подчиненные ему уровни
                        ADXP[] items = ad.Items;
                        // For each part, every call below receives null except the one whose type
                        // test matches, so each part yields at most one labelled child row. A part
                        // of an unlisted type, or one with null Text, yields none. The rows follow
                        // the order of Items, not the order of these calls.
                        for (int i = 0; items != null && i < items.Length; i++)
                        {
                            ADXP adxp = items[i];
                            CreateTreeNodeFromEasyString("страна : ", adxp.Text != null && adxp is AKUZ.MessageObjects.IEMK.CDA_RU01.adxpcountry
                                ? GetStringFromArray(adxp.Text) : null, current.Nodes);
                            CreateTreeNodeFromEasyString("республика, область : ", adxp.Text != null && adxp is adxpstate
                                ? GetStringFromArray(adxp.Text) : null, current.Nodes);
                            CreateTreeNodeFromEasyString("район : ", adxp.Text != null && adxp is adxpcounty
                                ? GetStringFromArray(adxp.Text) : null, current.Nodes);
                            CreateTreeNodeFromEasyString("город : ", adxp.Text != null && adxp is adxpcity
                                ? GetStringFromArray(adxp.Text) : null, current.Nodes);
                            CreateTreeNodeFromEasyString("район, округ : ", adxp.Text != null && adxp is adxpprecinct
                                ? GetStringFromArray(adxp.Text) : null, current.Nodes);
                            CreateTreeNodeFromEasyString("почтовый индекс : ", adxp.Text != null && adxp is adxppostalCode
                                ? GetStringFromArray(adxp.Text) : null, current.Nodes);
                            // A street address line is shown without a label, just its joined
                            // text.
                            CreateTreeNodeFromEasyString("", adxp.Text != null && adxp is adxpstreetAddressLine
                                ? GetStringFromArray(adxp.Text) : null, current.Nodes);
                            CreateTreeNodeFromEasyString("№ дома : ", adxp.Text != null && adxp is adxphouseNumber
                                ? GetStringFromArray(adxp.Text) : null, current.Nodes);
                            CreateTreeNodeFromEasyString("№ корпуса : ", adxp.Text != null && adxp is adxphouseNumberNumeric
                                ? GetStringFromArray(adxp.Text) : null, current.Nodes);
                            CreateTreeNodeFromEasyString("улица : ", adxp.Text != null && adxp is adxpstreetName
                                ? GetStringFromArray(adxp.Text) : null, current.Nodes);
                            CreateTreeNodeFromEasyString("базовая улица : ", adxp.Text != null && adxp is adxpstreetNameBase
                                ? GetStringFromArray(adxp.Text) : null, current.Nodes);
                            CreateTreeNodeFromEasyString("проспект, бульвар и т.д. : ", adxp.Text != null && adxp is adxpstreetNameType
                                ? GetStringFromArray(adxp.Text) : null, current.Nodes);
                            CreateTreeNodeFromEasyString("дополнительно : ", adxp.Text != null && adxp is adxpadditionalLocator
                                ? GetStringFromArray(adxp.Text) : null, current.Nodes);
                        }
                        return current;
                    }
                    #endregion

                    /// TEL
                #region  TEL
                case "TEL":
                    {
                        // A telecom entry becomes a single node with no children.
                        TEL tel = (TEL)basic;
                        /// Создали текущий уровень
                        TreeNode current = CreateTreeNode(parentNodeCollection, tel);
                        // As with addresses, text is set only with exactly one use code. The value
                        // is then appended after " - ", or omitted when it is null.
                        if (tel.use != null && tel.use.Length==1)
                            current.Text = prefix + tel.use[0].GetXCDA_DisplayText(typeof(XCDA_TelecomShemaType))
                                + (tel.value != null ? " - " + tel.value : "");                        
                        return current;
                    }
                    #endregion

                    /// POCD_MT000040Organization
                #region  POCD_MT000040Organization
                case "POCD_MT000040Organization":
                    {
                        // The organization node shows only the prefix. Its children are added in a
                        // fixed order: names, then addresses, then telecoms.
                        POCD_MT000040Organization pocdOrganization = (POCD_MT000040Organization)basic;
                        /// Создали текущий уровень
                        TreeNode current = CreateTreeNode(parentNodeCollection, pocdOrganization);
                        current.Text = prefix;                        
                        /// Заполняем подчиненные ему уровни                
                        if (pocdOrganization.name != null)                        
                            foreach (EN name in pocdOrganization.name)                            
                                CreateTreeNodeFromEasyString("", GetStringFromArray(name.Text), current.Nodes);                        
                        if (pocdOrganization.addr != null)
                            foreach (AD address in pocdOrganization.addr)
                                GetTreeNode("", current.Nodes, address);
                        if (pocdOrganization.telecom != null)                        
                            foreach (TEL telecommunication in pocdOrganization.telecom)
                                GetTreeNode("", current.Nodes, telecommunication);
                        return current;
                    }
                    #endregion

                    /// POCD_MT000040Person
                #region POCD_MT000040Person
                case "POCD_MT000040Person":
                    {
                        // A person node ignores the prefix it receives, and its text always starts
                        // with the fixed name label. It has no children.
                        POCD_MT000040Person pocdPerson = (POCD_MT000040Person)basic;
                        TreeNode current = CreateTreeNode(parentNodeCollection, pocdPerson);
                        current.Text = "ФИО: ";
                        // A name with Text is appended as joined text. Otherwise each of its Items
                        // is appended with a leading space. Several names are concatenated
                        // directly, with no separator added between them.
                        if (pocdPerson.name != null)
                            foreach (var nam in pocdPerson.name)
                                if (nam.Text != null)
                                    current.Text += GetStringFromArray(nam.Text);
                                else
                                    for (int j = 0; nam.Items != null && j < nam.Items.Length; j++)
                                        current.Text += " " + GetStringFromArray(nam.Items[j].Text);
                        return current;
                    }
                    #endregion

                    /// Patient
                #region Patient
                case "POCD_MT000040Patient":
                    {
                        
                        // The patient node is built like the person node, and it also gets child
                        // rows for the birth date and the gender.
                        var pocdPatient = (POCD_MT000040Patient)basic;
                        var current = CreateTreeNode(parentNodeCollection, pocdPatient);
                        current.Text = "ФИО: ";
                        if (pocdPatient.name != null)
                            foreach (var nam in pocdPatient.name)
                                if (nam.Text != null)
                                    current.Text += GetStringFromArray(nam.Text);
                                else
                                    for (int j = 0; nam.Items != null && j < nam.Items.Length; j++)
                                        current.Text += " " + GetStringFromArray(nam.Items[j].Text);
                        if (pocdPatient.birthTime != null && pocdPatient.birthTime.value != null)
                        {
                            string birthTimeStr = pocdPatient.birthTime.value;
                            // If the conversion throws, birthTimeStr keeps the raw value, and that
                            // raw value is shown. A time of exactly midnight shows only the date;
                            // for example, a value parsed to 1 May at 00:00 gives "01.05.YYYY".
                            // Any other time uses DateTime.ToString(), which follows the current
                            // culture.
                            try
                            {
                                var birthTime = birthTimeStr.GetDateTimeFromSpecificString();
                                birthTimeStr = birthTime.Hour == 0 && birthTime.Minute == 0
                                    ? birthTime.ToString("dd.MM.yyyy")
                                    : birthTime.ToString();
                            }
                            catch (Exception ex)
                            {
                                // Не требует обработки
                            }
                            CreateTreeNodeFromEasyString("ДР : ", birthTimeStr, current.Nodes);
                        }
                        // The gender row appears only when a code is present, and it is rendered
                        // by the CE or CD case matching its runtime type.
                        CreateTreeNodeFromIXCDATreeNode("пол : ", pocdPatient.administrativeGenderCode, current.Nodes);
                        return current;
                    }
                #endregion
                #region Device
                case "POCD_MT000040AuthoringDevice":
                    {
                        // A device node shows the prefix, with a name row and an optional code row
                        // under it.
                        var auth = (POCD_MT000040AuthoringDevice) basic;
                        var current = CreateTreeNode(parentNodeCollection, auth);
                        current.Text = prefix;
                        // A device without softwareName, or with a null Text array, gives
                        // "не задан".
                        CreateTreeNodeFromEasyString("наименование : ", GetStringFromArray(auth.softwareName != null ? auth.softwareName.Text : null), current.Nodes);
                        CreateTreeNodeFromIXCDATreeNode("код : ", auth.code, current.Nodes);
                        return current;
                    }
                #endregion
                #region Assigned Author
                case "POCD_MT000040AssignedAuthor":
                    {
                        // An assigned author takes one of three shapes: a role-code node with the
                        // person and the workplace under it, a device node, or a plain node
                        // showing the prefix.
                        TreeNode current = null;
                        POCD_MT000040AssignedAuthor pocdAssignedAuthor = (POCD_MT000040AssignedAuthor)basic;

                        if (pocdAssignedAuthor.code != null)
                        {
                            // The role code becomes the parent node through the CE or CD case.
                            // When code is non-null, that case always returns a node, so
                            // current.Nodes is available for the children.
                            current = CreateTreeNodeFromIXCDATreeNode("", pocdAssignedAuthor.code, parentNodeCollection);
                            // Item goes through the dispatcher, so a person ignores this prefix
                            // and writes its own label. A device Item in this branch would use
                            // "персона" as its text.
                            CreateTreeNodeFromIXCDATreeNode("персона", pocdAssignedAuthor.Item, current.Nodes);
                            // The organization case uses the prefix as the node text, so the
                            // workplace row shows exactly "место работы".
                            CreateTreeNodeFromIXCDATreeNode("место работы", pocdAssignedAuthor.representedOrganization, current.Nodes);
                        }
                        else if (pocdAssignedAuthor.Item is POCD_MT000040AuthoringDevice)
                            current = CreateTreeNodeFromIXCDATreeNode("программа", pocdAssignedAuthor.Item, parentNodeCollection);
                        else
                        {
                            // With no code and no device, only a plain node showing the prefix is
                            // added, and any Item is not displayed.
                            current = CreateTreeNode(parentNodeCollection, pocdAssignedAuthor);
                            current.Text = prefix;
                        }
                        return current;
                    }
                    #endregion

                    /// Author
                #region Author
                case "POCD_MT000040Author":
                    {
                        // The author node ignores the prefix passed by the document case and
                        // always uses the fixed "Авторы" label. The assigned author is nested
                        // under it.
                        POCD_MT000040Author pocdAssignedAuthor = (POCD_MT000040Author)basic;
                        TreeNode current = CreateTreeNode(parentNodeCollection, pocdAssignedAuthor);
                        current.Text = "Авторы";

                        if (pocdAssignedAuthor.assignedAuthor != null)
                            GetTreeNode("", current.Nodes, pocdAssignedAuthor.assignedAuthor);
                        return current;
                    }
                    #endregion

                    /// Record target
                #region Record target
                case "POCD_MT000040PatientRole":
                    {
                        // The patient role becomes the "Медицинская карта" node. Its children
                        // appear in this order: addresses, telecoms, patient, provider
                        // organization.
                        POCD_MT000040PatientRole pocdPatientRole = (POCD_MT000040PatientRole)basic;
                        TreeNode current = CreateTreeNode(parentNodeCollection, pocdPatientRole);
                        current.Text = "Медицинская карта";

                        /// Добавляем адрес
                        if (pocdPatientRole.addr != null)
                            foreach (var ad in pocdPatientRole.addr)
                                GetTreeNode("", current.Nodes, ad);
                        /// Добавляем контактные данные
                        if (pocdPatientRole.telecom != null)
                            foreach (var tel in pocdPatientRole.telecom)
                                GetTreeNode("", current.Nodes, tel);
                        /// Добавляем пациента
                        CreateTreeNodeFromIXCDATreeNode("Пациент", pocdPatientRole.patient, current.Nodes);
                        /// Добавляем организацию
                        CreateTreeNodeFromIXCDATreeNode("Организация", pocdPatientRole.providerOrganization, current.Nodes);

                        return current;
                    }
                    #endregion

                    /// XCDA Документ
                #region  XCDA Документ
                case "POCD_MT000040ClinicalDocument":
                    {
                        // The document node itself gets no text, so its row is blank. All document
                        // details hang under it as child nodes.
                        POCD_MT000040ClinicalDocument cddMain = (POCD_MT000040ClinicalDocument)basic;
                        /// Создали текущий уровень
                        TreeNode current = CreateTreeNode(parentNodeCollection, cddMain);
                        /// Информация о документе                                                    
                        if (cddMain.title != null && cddMain.title.Text != null)
                            current.Nodes.Add(new TreeNode("Имя : " + GetStringFromArray(cddMain.title.Text)));
                        if ((cddMain.effectiveTime != null) && (cddMain.effectiveTime.value != null))
                        {
                            // The effective time is always shown with the full date and seconds
                            // format, with no special handling of midnight.
                            DateTime dateTime = cddMain.effectiveTime.value.GetDateTimeFromSpecificString();
                            current.Nodes.Add(new TreeNode("Время создания : " + dateTime.ToString("dd.MM.yyyy HH:mm:ss")));
                        }
                        /// Вид, конфиденциальность
                        CreateTreeNodeFromIXCDATreeNode("Тип : ", cddMain.code, current.Nodes);
                        CreateTreeNodeFromIXCDATreeNode("Конфиденциальность : ", cddMain.confidentialityCode, current.Nodes);
                        /// Пациенты
                        if (cddMain.recordTarget != null)
                            foreach (var recordTarget in cddMain.recordTarget)
                                if (cddMain.recordTarget != null && recordTarget.patientRole != null)
                                    CreateTreeNodeFromIXCDATreeNode("", recordTarget.patientRole, current.Nodes);
                        if (cddMain.component != null && cddMain.component.Item != null
                            && cddMain.component.Item is POCD_MT000040StructuredBody)
                        {
                            // Only a structured body is expanded. Any other body type in
                            // component.Item is not shown.
                            POCD_MT000040StructuredBody structBody = (POCD_MT000040StructuredBody)cddMain.component.Item;
                            // The "Компоненты" node is made detached here. The later Add at the
                            // end of this block puts it into current.Nodes.
                            TreeNode components = new TreeNode();
                            components.Tag = cddMain;
                            components.Text = "Компоненты";
                            POCD_MT000040Component3[] component = structBody.component;
                            // Each section goes to the Section case, which adds its rows straight
                            // into components.Nodes and returns null instead of a section node.
                            for (int i = 0; i < component.Length; i++)
                            {
                                POCD_MT000040Component3 component3 = component[i];
                                /// Информация секции
                                CreateTreeNodeFromIXCDATreeNode("", component3.section, components.Nodes);
                            }
                            // The components node is attached after its children are filled, so it
                            // appears after the patient rows and before the authors.
                            current.Nodes.Add(components);
                        }
                        /// Команда авторов
                        if (cddMain.author != null)
                            foreach (var author in cddMain.author)
                                CreateTreeNodeFromIXCDATreeNode("Авторы : ", author, current.Nodes);
                        /// Команда информаторов
                        if (cddMain.informant != null)
                            foreach (var informant in cddMain.informant)
                                CreateTreeNodeFromIXCDATreeNode("Информаторы : ", informant, current.Nodes);
                        /// Назначение по осуществлению назначения
                        if (cddMain.dataEnterer != null)
                            CreateTreeNodeFromIXCDATreeNode("Операторы : ", cddMain.dataEnterer, current.Nodes);
                        /// Команда хранителей
                        if (cddMain.custodian != null && cddMain.custodian.assignedCustodian != null)                        
                            CreateTreeNodeFromIXCDATreeNode("Организация : ", cddMain.custodian.assignedCustodian.representedCustodianOrganization, current.Nodes);                                          
                        // The root node is returned so the caller can place or select it.
                        // Everything beneath it has already been attached.
                        return current;
                    }
                    #endregion

                    /// ClinicalSectionDocument
                #region ClinicalSectionDocument
                case "POCD_MT000040Section":
                    {
                        // A section never creates a node of its own. Its contents are flattened
                        // into the parent collection, using the first title text as the prefix,
                        // and the case always returns null.
                        POCD_MT000040Section section = (POCD_MT000040Section)basic;
                        // Code "1" lists entries, and code "3" lists subcomponents. Any other
                        // code, or a null code, adds nothing.
                        if (section.code != null && String.Compare(section.code.code, "1") == 0)
                        {
                            POCD_MT000040Entry[] entries = section.entry;
                            for (int i = 0; entries != null && i < entries.Length; i++)
                            {
                                POCD_MT000040Entry entry = entries[i];
                                CreateTreeNodeFromIXCDATreeNode(section.title.Text[0], entry, parentNodeCollection);
                            }
                            return null;
                        }
                        // The "3" branch passes each subcomponent to the Component5 case, with the
                        // section title as the label.
                        if (section.code != null && String.Compare(section.code.code, "3") == 0)
                        {
                            var components = section.component;
                            for (int i = 0; i < components.Length; i++)
                            {
                                POCD_MT000040Component5 component = components[i];
                                CreateTreeNodeFromIXCDATreeNode(section.title.Text[0], component, parentNodeCollection);
                            }
                        }
                        return null;
                    }                        
                #endregion

                /// Entry
                #region Entry
                case "POCD_MT000040Entry":
                    {
                        // An entry adds a node only when its Item is an observation whose code
                        // system name equals the fixed string checked below. Every other entry
                        // returns null and adds nothing.
                        POCD_MT000040Entry entry = (POCD_MT000040Entry)basic;
                        var observation = entry.Item as POCD_MT000040Observation;
                        if (observation != null)
                        {
                            if (String.Compare(observation.code.codeSystemName, "EHR-RUS-MD-М00001") == 0)
                            {
                                TreeNode newNode = CreateTreeNode(parentNodeCollection, entry);
                                newNode.Text = prefix;
                                // The single child row joins the code and its display name with a
                                // hyphen; for example, code "X" with display name "Y" gives "X-Y".
                                newNode.Nodes.Add(new TreeNode(string.Format("{0}-{1}", observation.code.code, observation.code.displayName)));
                                return newNode;                                                                
                            }
                        }
                        return null;
                    }
                #endregion
                #region Component compoze
                case "POCD_MT000040Component5":
                    {                        
                        // A subcomponent is rendered one of two ways, depending on whether its
                        // section code equals "3-7".
                        POCD_MT000040Component5 comp = (POCD_MT000040Component5)basic;
                        var sect = comp.section;
                        // In the "3-7" branch, the node shows the prefix, and each nested section
                        // adds an untagged row holding the first line of its text.
                        if (String.Compare(sect.code.code, "3-7") == 0)
                        {
                            TreeNode newNode = CreateTreeNode(parentNodeCollection, comp);
                            newNode.Text = prefix;
                            if (sect.component != null)
                            {
                                var array = sect.component;
                                for (int j = 0; j < array.Length; j++)
                                {
                                    var component = array[j];
                                    newNode.Nodes.Add(new TreeNode(component.section.text.Text[0]));
                                }
                            }
                            return newNode;
                        }
                        else
                        {
                            // In the other branch, the node's text comes from the first line of
                            // the section text, and the prefix is not used. When there is no text,
                            // the row stays blank.
                            TreeNode newNode = CreateTreeNode(parentNodeCollection, comp);

                            if (sect.text != null && sect.text.Text != null && sect.text.Text.Length > 0)
                                newNode.Text = sect.text.Text[0];
                            var items = sect.component;
                            for (int j = 0; items != null && j < items.Length; j++)
                            {
                                var component = items[j];
                                // Nested subcomponents go back through this same case, so deeper
                                // component levels become deeper child nodes. In the "3-7" branch,
                                // these children would show the "Параметры исследования" label.
                                CreateTreeNodeFromIXCDATreeNode("Параметры исследования", component, newNode.Nodes);
                            }
                            return newNode;
                        }
                    }                    
                #endregion 
                // Unlisted types return null without adding a node. Callers that pass such objects
                // through CreateTreeNodeFromIXCDATreeNode therefore silently get no row.
                default: return null;
            }
        }
    }
}
