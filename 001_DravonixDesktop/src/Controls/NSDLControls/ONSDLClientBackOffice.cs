/*
 * Builds the back-office section of the client master view on ONSDLSectionControl. Every editor is
 * created with null as its second argument, unlike the sections that pass field names. Each editor
 * is kept in a public field, so code outside the class fills and reads them. RefresAction gives
 * outside code a public way to run the base RefreshAction.
 */
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Client master view: the back-office fields of the account (KYC references, risk, GST,
    /// AMC and billing settings, slab).
    /// </summary>
    public class ONSDLClientBackOffice : ONSDLSectionControl
    {
        public TextEdit CKYCRefNo;
        public TextEdit KYCEReferenceNo;
        public TextEdit RiskCategory;
        public TextEdit TradingBOCode;
        public TextEdit UPIID;
        public TextEdit GSTRegistrationNo;
        public DateEdit GSTRegistrationDate;
        public DateEdit NewAMCDate;
        public TextEdit ClientBackOffStatus;
        public TextEdit Remark;
        public CheckEdit BalanceTransferFlag;
        public CheckEdit IntroCommissionEnable;
        public TextEdit KRAStatus;
        public TextEdit BillType;
        public TextEdit SlabID;

        public ONSDLClientBackOffice()
        {
            CKYCRefNo = Editor<TextEdit>("CKYC Ref No", null);
            KYCEReferenceNo = Editor<TextEdit>("KYC Ref No", null);
            RiskCategory = Editor<TextEdit>("Risk Category", null);
            TradingBOCode = Editor<TextEdit>("Trading BO Code", null);
            // The UPIID field holds the editor captioned Aadhar ID, so code that sets UPIID
            // changes what appears under that caption.
            UPIID = Editor<TextEdit>("Aadhar ID", null);
            GSTRegistrationNo = Editor<TextEdit>("GST Reg. No", null);
            GSTRegistrationDate = Editor<DateEdit>("GST Reg. Date", null);
            NewAMCDate = Editor<DateEdit>("AMC Start Date", null);
            ClientBackOffStatus = Editor<TextEdit>("Status", null);
            Remark = Editor<TextEdit>("Remark", null);
            BalanceTransferFlag = Editor<CheckEdit>("Balance Transfer", null);
            IntroCommissionEnable = Editor<CheckEdit>("Intro Commission", null);
            KRAStatus = Editor<TextEdit>("KRA Status", null);
            BillType = Editor<TextEdit>("Bill Type", null);
            SlabID = Editor<TextEdit>("Slab ID", null);
            // SlabID is made read-only after it is created, so the user cannot type into it and
            // any value must be set in code.
            SlabID.ReadOnly = true;
            Name = "ONSDLClientBackOffice";
        }

        /// <summary>
        /// Calls the base RefreshAction and adds no steps of its own.
        /// </summary>
        public void RefresAction()
        {
            RefreshAction();
        }
    }
}
