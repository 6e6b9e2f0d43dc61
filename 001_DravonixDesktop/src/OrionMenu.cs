/*
 * Builds the DevExpress accordion navigation menu whose leaf entries each carry a form Type in
 * their Tag and open that form as an MDI child when clicked. GetMenu assembles a fixed set of
 * groups in code, while GetMenuAccordian walks a nested MenuItem tree taken from
 * MenuDictionary.menu by key. Both paths funnel through AddMenu, which filters leaves with
 * G.IsInRole and wires every leaf to item_Click. item_Click reads the Type back from the Tag,
 * creates the form with Activator and shows it inside G.MdiParent.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Dravonix.Desktop.Import;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Secutity;
using System;
using System.Collections.Generic;
using MenuItem = Dravonix.Models.Masters.MenuItem;
using Dravonix.Desktop.Properties;
using System.Windows.Forms;

namespace Dravonix.Desktop
{
    public class OrionMenu
    {
        /// <summary>
        /// Returns the groups in display order (Masters, Imports, Process, then the utilities
        /// group); every leaf here passes string.Empty as its role ID, so what appears depends on
        /// how G.IsInRole treats an empty ID.
        /// </summary>
        public static List<AccordionControlElement> GetMenu()
        {
            List<AccordionControlElement> list = new List<AccordionControlElement>();
            AccordionControlElement group = new AccordionControlElement();
            list.Add(group);
            group.Text = "Masters";
            AddMenu(group, "Firm Master", string.Empty, typeof(FirmMasterForm));
            AddMenu(group, "Created User's", string.Empty, typeof(USERListForm));
            AddMenu(group, "Branch Master", string.Empty, typeof(BranchMasterForm));
            AddMenu(group, "SubBranch Master", string.Empty, typeof(BranchMasterForm));
            AddMenu(group, "Client Master Entry/Edit", string.Empty, typeof(ClientMasterDetailForm));
            AddMenu(group, "TM Client Master", string.Empty, typeof(TMClientMasterDetailForm));
            AddMenu(group, "Account Opening/Modification (CAO/MCAO)", string.Empty, typeof(CAOMCAODetailForm));
            AddMenu(group, "UCC Modification", string.Empty, typeof(UCCModificationForm));
            AddMenu(group, "EKYC Account Opening", string.Empty, typeof(EKYCAccountOpenForm));
            AddMenu(group, "Brokerage/Expense Slab Master", string.Empty, typeof(BrokerageExpenseSlabMasterForm));
            AddMenu(group, "Equity Brokerage Slab Detail", string.Empty, typeof(BrokerageSlabDetailForm));
            AddMenu(group, "Derivative Brokerage Slab Detail", string.Empty, typeof(FOBrokerageSlabDetailForm));
            AddMenu(group, "Scrip Master", string.Empty, typeof(ScripMasterForm));
            AddMenu(group, "Financial Group", string.Empty, typeof(FinancialGroupViewForm));
            AddMenu(group, "Role Group", string.Empty, typeof(RoleGroupForm));
            AddMenu(group, "RM Master", string.Empty, typeof(RmMasterForm));
            AddMenu(group, "Region Master", string.Empty, typeof(RegionMasterForm));
            AddMenu(group, "Dealer Master", string.Empty, typeof(DealerMasterForm));
            AddMenu(group, "Settlement Master", string.Empty, typeof(SettlementMasterForm));
            AddMenu(group, "Settlement Type", string.Empty, typeof(SettlementTypeMasterForm));
            AddMenu(group, "Expense Master", string.Empty, typeof(ExpenseMasterForm));
            AddMenu(group, "Equity Expense Detail", string.Empty, typeof(ExpenseSlabDetailForm));
            AddMenu(group, "Equity Stamp Duty Detail", string.Empty, typeof(ExpenseStampDetailForm));
            AddMenu(group, "Fo Expense Slab Detail", string.Empty, typeof(FOExpenseSlabDetailForm));
            AddMenu(group, "Client Expense Mapping", string.Empty, typeof(ClientExpenseMappingForm));
            AddMenu(group, "Firm DP Detail", string.Empty, typeof(FirmDPDetailForm));
            AddMenu(group, "Market Type View", string.Empty, typeof(MarketTypeView));
            AddMenu(group, "Trade User", string.Empty, typeof(TradeUserMappingForm));
            AddMenu(group, "Create User", string.Empty, typeof(CreateUserForm));
            AddMenu(group, "Role Group", string.Empty, typeof(RoleGroupForm));
            AddMenu(group, "CC Master", string.Empty, typeof(CCMasterForm));
            AddMenu(group, "CC Mapping", string.Empty, typeof(CCMappingMasterForm));

            AccordionControlElement group2 = new AccordionControlElement();
            list.Add(group2);
            group2.Text = "Imports";
            AddMenu(group2, "Scrip Import", string.Empty, typeof(ScripImportForm));
            AddMenu(group2, "Daily Import", string.Empty, typeof(DailyImportForm));
            AccordionControlElement group4 = new AccordionControlElement();
            list.Add(group4);
            group4.Text = "Process";
            AddMenu(group4, "Voucher Entry", string.Empty, typeof(Dravonix.Desktop.Financial.VoucherEntryForm));
            AccordionControlElement group3 = new AccordionControlElement();
            list.Add(group3);
            group3.Text = "Utilitie";
            AddMenu(group3, "Import", string.Empty, typeof(Dravonix.Desktop.Masters.Imports));

            return list;

        }
        /// <summary>
        /// Adds one leaf under group only when G.IsInRole(RoleID, false) is true; the Type stored
        /// in Tag is what item_Click later instantiates, so it must be a form type with a public
        /// parameterless constructor.
        /// </summary>
        public static void AddMenu(AccordionControlElement group, string MenuText, string RoleID, Type form)
        {
            if (G.IsInRole(RoleID, false))
            {
                AccordionControlElement controlElement = new AccordionControlElement();
                controlElement.Text = MenuText;
                controlElement.Click += item_Click;
                controlElement.Style = ElementStyle.Item;
                controlElement.Tag = form; 
                group.Elements.Add(controlElement); 
            }
        }


        /// <summary>
        /// Each top-level MenuItem for Key becomes a header group with the same text; its children
        /// are then added by the recursive AddMenu. A top-level item with a null SubMenu still gets
        /// a header group, and a single leaf with the same text and form is placed inside it.
        /// </summary>
        public static List<AccordionControlElement> GetMenuAccordian(string Key)
        {
            List<AccordionControlElement> list = new List<AccordionControlElement>();
            foreach (var item in MenuDictionary.menu[Key])
            {
                AccordionControlElement group = new AccordionControlElement();
                list.Add(group);
                group.Text = item.MenuText;
                AddMenu(item.SubMenu, group, item.MenuText, item.RoleID, item.FormTemplate);
            }
            return list;
        }

        /// <summary>
        /// Recursive builder. A null list means "emit one leaf for MenuText/RoleID/form", subject
        /// to the role check. A non-null list is walked: items without SubMenu become leaves, and
        /// items with SubMenu become nested Group-style elements that are filled by recursing.
        /// Group elements are added without a role check, so a group whose children all fail the
        /// check stays in the tree with no leaves.
        /// </summary>
        public static void AddMenu(List<MenuItem> list, AccordionControlElement group, string MenuText, string RoleID, Type form)
        {
            if (list == null)
            {
                if (G.IsInRole(RoleID, false))
                {
                    AccordionControlElement controlElement = new AccordionControlElement();
                    controlElement.Text = MenuText;
                    controlElement.Click += item_Click;
                    controlElement.Style = ElementStyle.Item;
                    controlElement.Tag = form;
                    group.Elements.Add(controlElement);
                }
            }
            else
            {
                foreach (var item in list)
                {
                    // Passing null as the list reuses the leaf branch above, so leaves at every
                    // depth get the same role check, click handler and Tag.
                    if (item.SubMenu == null)
                        AddMenu(null, group, item.MenuText, item.RoleID, item.FormTemplate);
                    else
                    {
                        AccordionControlElement controlElement = new AccordionControlElement();
                        controlElement.Text = item.MenuText;
                        controlElement.Style = ElementStyle.Group;
                        group.Elements.Add(controlElement);
                        AddMenu(item.SubMenu, controlElement, item.MenuText, item.RoleID, item.FormTemplate);
                    }

                }
            }
        }


        /// <summary>
        /// Shared click handler for accordion leaves and for bar items whose ItemClickEventArgs
        /// carry the form Type in Item.Tag. Each click creates a new instance, so clicking the same
        /// entry twice opens two windows.
        /// </summary>
        public static void item_Click(object sender, EventArgs e)
        {
            Type form = null;
            AccordionControlElement element = sender as AccordionControlElement;
            if (element != null)
                form = (Type)element.Tag;
            else
            {
                DevExpress.XtraBars.ItemClickEventArgs ee = e as DevExpress.XtraBars.ItemClickEventArgs;
                if (ee != null)
                    form = (Type)ee.Item.Tag;
            }

            if (form == null)
                return;

            // Activator.CreateInstance throws if the type has no public parameterless constructor;
            // a type that is not an XtraForm gives null here, and nothing is shown.
            XtraForm client = Activator.CreateInstance(form) as XtraForm;
            if (client != null)
            {
                // Attaching to the MDI parent before Show makes the form open as a child window of
                // the main shell rather than as a top-level window.
                client.MdiParent = (Form)G.MdiParent;
                client.Icon = Resources.Orion_32X321;
                G.BindHelpText(client);
                client.CausesValidation = false;
                client.Show();
            }
        }


    }
}
