/*
 * At run time, binds the lookup to the global exchange list G.exchangemaster, shows ID and name
 * columns, and preselects the first exchange. Setting SegmentControlName while the control already
 * has a parent links it to the sibling OSegmentLookUpEdit of that name. From then on, each
 * exchange change refills that segment lookup with the segments of the chosen exchange and selects
 * the first one. If the name is assigned before the control has a parent, no link is made.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dravonix.Models.Masters;
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class OExchangeLookUpEdit : LookUpEdit
    {
        string _SegmentControlName;
        OSegmentLookUpEdit _Segment;
        public OExchangeLookUpEdit()
        {
            // Setup runs only at run time, so the designer never reads the G lists.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                this.Properties.DisplayMember = "ExchangeName";
                this.Properties.ValueMember = "ExchangeID";
                this.Properties.AllowMouseWheel = false;
                this.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                    new LookUpColumnInfo("ExchangeID", 30, "ID"),
                    new LookUpColumnInfo("ExchangeName", 100, "Name"),
                });
                // If G.exchangemaster is empty, FirstOrDefault gives null and reading ExchangeID
                // throws. The message then goes to the console, the EditValueChanged subscription
                // below is skipped, and segments are never refreshed on change.
                try
                {
                    this.Properties.DataSource = G.exchangemaster;
                    this.EditValue = G.exchangemaster.FirstOrDefault().ExchangeID;
                    this.EditValueChanged += OExchangeLookUpEdit_EditValueChanged;
                }
                catch (Exception err)
                {
                    Console.WriteLine(err.Message);
                }
            }
        }
        void OExchangeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            ShowSegment();
        }
        void ShowSegment()
        {
            // Nothing to refresh until SegmentControlName has found a segment control.
            if (_Segment == null)
            {
                return;
            }
            // Keeps the segments whose ExchangeID equals the current value read as a string. A
            // value that is not a string becomes null and matches nothing.
            List<SegmentDetail> list = G.segmentmaster.Where(xx => xx.ExchangeID == this.EditValue as string).ToList();
            _Segment.Properties.DataSource = list;
            SegmentDetail model = list.FirstOrDefault();
            // An empty list still replaces the segment data source, but the segment's EditValue
            // stays as it was.
            if (model == null)
            {
                return;
            }
            _Segment.EditValue = model.SegmentID;
        }
        public string SegmentControlName
        {
            get => _SegmentControlName;
            set
            {
                _SegmentControlName = value;
                if (this.Parent != null)
                {
                    // Once a segment control is linked, later assignments only store the new name
                    // and do not relink.
                    if (_Segment == null)
                    {
                        if (!string.IsNullOrEmpty(_SegmentControlName))
                        {
                            // The loop does not stop at a match, so the last control with that
                            // name wins. A match that is not an OSegmentLookUpEdit leaves _Segment
                            // null.
                            foreach (Control ctr in this.Parent.Controls)
                            {
                                if (ctr.Name == _SegmentControlName)
                                {
                                    _Segment = ctr as OSegmentLookUpEdit;
                                }
                            }
                            ShowSegment();
                        }
                    }
                }
            }
        }
    }
}
