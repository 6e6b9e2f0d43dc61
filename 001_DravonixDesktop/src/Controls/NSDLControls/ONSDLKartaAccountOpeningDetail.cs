/*
 * Combines unbound editors for the karta with a coparcener grid whose focused row feeds five bound
 * editors. Add appends a blank row, creating the table on first use, and focuses it so the
 * coparcener editors show it; Delete drops the focused row. Edits in the coparcener editors are
 * written back into that row by the base, so the grid's table carries the coparceners.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// HUF account: the karta's own details and the coparceners (grid, with the shown
    /// coparcener's fields and buttons to add, delete and clear).
    /// </summary>
    public class ONSDLKartaAccountOpeningDetail : ONSDLSectionControl
    {
        public GridControl MainGridControl;
        public GridView MainGridView;
        public TextEdit NameOfKarta;
        public TextEdit NameOfKartaFather;
        public TextEdit Gender;
        public DateEdit DOB;
        public TextEdit PANNo;
        public TextEdit AadharNo;
        public TextEdit VIDNo;
        public DateEdit DateOfFormation;
        public TextEdit NoOfMember;
        public CheckEdit AncestralFlag;
        public TextEdit CopName;
        public TextEdit CopGender;
        public DateEdit CopDOB;
        public TextEdit CopRelationWithKarta;
        public CheckEdit CopMember;
        public LabelControl CopNameOfCopLabel;
        public LabelControl CopGenderLabel;
        public LabelControl CopDOBLabel;
        public LabelControl CopRelWithKartaLabel;
        public LabelControl CopMemberLabel;
        public SimpleButton AddButton;
        public SimpleButton DeleteButton;
        public SimpleButton RefreshButton;

        /// <summary>The coparcener grid (the same grid as MainGridControl).</summary>
        public GridControl CopGridControl { get { return MainGridControl; } }

        public ONSDLKartaAccountOpeningDetail()
        {
            // Karta editors pass no column, so they are never filled from or written to the grid;
            // their values are set and read directly through these fields.
            NameOfKarta = Editor<TextEdit>("Name Of Karta", null);
            NameOfKartaFather = Editor<TextEdit>("Karta's Father", null);
            Gender = Editor<TextEdit>("Gender", null);
            DOB = Editor<DateEdit>("Date Of Birth", null);
            PANNo = Editor<TextEdit>("PAN No", null);
            AadharNo = Editor<TextEdit>("Aadhar No", null);
            VIDNo = Editor<TextEdit>("VID No", null);
            DateOfFormation = Editor<DateEdit>("Date Of Formation", null);
            NoOfMember = Editor<TextEdit>("No Of Coparceners", null);
            AncestralFlag = Editor<CheckEdit>("Ancestral", null);
            // Bound to the coparcener columns NameOfCoparcener, Gender, DateOfBirth,
            // RelationWithKarata and WhetherCM; their labels are kept in public fields.
            CopName = Editor<TextEdit>("Coparcener Name", "NameOfCoparcener", out CopNameOfCopLabel);
            CopGender = Editor<TextEdit>("Gender", "Gender", out CopGenderLabel);
            CopDOB = Editor<DateEdit>("Date Of Birth", "DateOfBirth", out CopDOBLabel);
            CopRelationWithKarta = Editor<TextEdit>("Relation With Karta", "RelationWithKarata", out CopRelWithKartaLabel);
            CopMember = Editor<CheckEdit>("Member", "WhetherCM", out CopMemberLabel);
            AddButton = Button("Add");
            DeleteButton = Button("Delete");
            RefreshButton = Button("Refresh");
            // Created after the editors but as the only grid, so it becomes the base's main view
            // and its focus drives the coparcener editors.
            MainGridControl = Grid("MainGridControl", out MainGridView);
            AddButton.Click += AddButton_Click;
            DeleteButton.Click += DeleteButton_Click;
            // Refresh re-shows the first coparcener row in the editors; it neither clears nor
            // unbinds anything.
            RefreshButton.Click += (s, e) => ShowDefault();
            Name = "ONSDLKartaAccountOpeningDetail";
        }

        /// <summary>Clears the editors and unbinds the coparcener grid.</summary>
        public void RefreshControl()
        {
            // Clears all editors first, karta fields included, then unbinds the grid so no old
            // coparcener rows remain.
            RefreshAction();
            MainGridControl.DataSource = null;
        }

        void AddButton_Click(object sender, EventArgs e)
        {
            DataTable table = MainGridControl.DataSource as DataTable;
            if (table == null)
            {
                // On the first Add with nothing bound, an empty table is made by ToDataTable from
                // an empty CoparcenerDetail list and bound, so later Adds append to that same
                // table.
                table = new List<CoparcenerDetail>().ToDataTable();
                MainGridControl.DataSource = table;
            }
            DataRow row = table.NewRow();
            // Every new row starts with its Delete value at "N", which needs a Delete column in
            // the table.
            row["Delete"] = "N";
            table.Rows.Add(row);
            // Focusing the last row handle, where an unsorted view puts the new row, shows it in
            // the coparcener editors through FocusedRowChanged.
            MainGridView.FocusedRowHandle = MainGridView.RowCount - 1;
        }

        void DeleteButton_Click(object sender, EventArgs e)
        {
            // Skips an empty grid, where the focused handle names no data row.
            if (MainGridView.RowCount > 0)
                MainGridView.DeleteRow(MainGridView.FocusedRowHandle);
        }
    }
}
