using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using FluentValidation.Results;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Masters
{
    public partial class EKYCAccountOpenForm : XtraForm
    {
        /// <summary>
        /// Loads the firm's segment parameters, which decide the exchanges and segments a new
        /// client gets (rows with UCCEnable "Y").
        /// </summary>
        private void Init()
        {
            segparam = DB.GetSegmentParameter(string.Empty, string.Empty) ?? new List<SegmentParameter>();
        }

        /// <summary>
        /// Appends one line to the log box of the form, on a new line after any text it holds
        /// (a fetch first sets the box to its heading, with no line break).
        /// </summary>
        private void AddToLog(string message)
        {
            string log = Convert.ToString(LogMemoEdit.EditValue);
            LogMemoEdit.EditValue = log.Length == 0 ? message : log + Environment.NewLine + message;
        }

        /// <summary>
        /// Writes the heading and every validation error of a failed section into the given log.
        /// </summary>
        private void AddLog(ValidationResult result, List<string> log, string heading)
        {
            log.Add(heading);
            foreach (var error in result.Errors)
            {
                log.Add(string.Format("    {0} : {1}", error.PropertyName, error.ErrorMessage));
            }
        }

        /// <summary>
        /// SouthAsian row check: the IFSC (field 43) and MICR (field 42) of the '~'-separated
        /// record must resolve to a bank with a bank code.
        /// </summary>
        public bool BankDetailCheck(ImportClientDetail detail)
        {
            string[] lstData = detail.FileDetail.Split('~');
            if (lstData.Length < 44)
            {
                return false;
            }
            BankIFSCHelp _helpData = DB.GetBankDetailByIFSC(lstData[43].ToOrionString(), lstData[42].ToOrionString()).FirstOrDefault();
            return _helpData != null && !_helpData.BankCode.IsNullOrEmpty();
        }

        /// <summary>
        /// Splits one address text into the three 40-character address lines
        /// (Util.SplitAddress); always three entries, a text that cannot be split is logged.
        /// </summary>
        private string[] SplitAddress(string address, List<string> log)
        {
            string[] lines = Util.SplitAddress(address.ToOrionString() ?? string.Empty);
            if (!address.IsNullOrEmpty() && lines[0].IsNullOrEmpty() && log != null)
            {
                log.Add(string.Format("Address Could Not Be Split : {0}", address));
            }
            return lines;
        }
    }
}
