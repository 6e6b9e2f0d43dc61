using System;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Masters
{
    public partial class UCCModificationForm
    {
        private void ClientCodeHelpButtonEdit_GotFocus(object sender, EventArgs e)
        {
            // Recorded so SaveAction can refuse to save while the code box still has focus.
            FormActiveControl = "ClientCodeHelpButtonEdit";
        }

        /// <summary>
        /// Marks the primary address row of each type (P, C) whose modification differs from the
        /// master, as BankGridView_RowStyle does for the bank.
        /// </summary>
        private void AddressGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0 || !(AddressDataModifP || AddressDataModifC)) return;
            string primary = view.GetRowCellDisplayText(e.RowHandle, view.Columns["AddressPrimary"]);
            string type = view.GetRowCellDisplayText(e.RowHandle, view.Columns["AddressType"]);
            if (primary.Equals("Y") && ((type.Equals("P") && AddressDataModifP) || (type.Equals("C") && AddressDataModifC)))
                MarkRow(e);
        }

        /// <summary>Marks the primary NSDL or CDSL row whose modification differs from the master.</summary>
        private void DepositoryGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0 || !(DPDataModifNSDL || DPDataModifCDSL)) return;
            string primary = view.GetRowCellDisplayText(e.RowHandle, view.Columns["PrimaryFlag"]);
            string type = view.GetRowCellDisplayText(e.RowHandle, view.Columns["DepositoryType"]);
            if (primary.Equals("Y") && ((type.Equals("NSDL") && DPDataModifNSDL) || (type.Equals("CDSL") && DPDataModifCDSL)))
                MarkRow(e);
        }

        /// <summary>Marks the primary contact row of each type (E, P, M, F) whose modification differs.</summary>
        private void ContactGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0) return;
            string primary = view.GetRowCellDisplayText(e.RowHandle, view.Columns["PrimaryFlag"]);
            string type = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ContactType"]);
            if (primary.Equals("Y") && ((type.Equals("E") && ContactDataModifEmail) || (type.Equals("P") && ContactDataModifPhone)
                || (type.Equals("M") && ContactDataModifMobile) || (type.Equals("F") && ContactDataModifFax)))
                MarkRow(e);
        }

        private static void MarkRow(RowStyleEventArgs e)
        {
            e.Appearance.BackColor = Color.SkyBlue;
            e.Appearance.BackColor2 = Color.SkyBlue;
            e.HighPriority = true;
        }
    }
}
