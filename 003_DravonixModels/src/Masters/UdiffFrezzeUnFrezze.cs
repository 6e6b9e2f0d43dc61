/*
 * Carries one flat record of string auto-properties, one per named field, with no behaviour of its
 * own. Every property starts null, and nothing here parses, checks or links values, so each one is
 * whatever text the caller stores. Any code that maps this object to or from a file or message by
 * property name depends on each name matching exactly as written. Numbered and paired properties
 * come in fixed sets that the caller must fill consistently.
 */
namespace Dravonix.Models.Masters
{
    public class UdiffFrezzeUnFrezze
    {
        /// <summary>
        /// Every setter is public, so any code holding the object can overwrite any field at any
        /// time.
        /// </summary>
        public string BtchId { get; set; }

        public string SndrId { get; set; }

        public string BrnchId { get; set; }

        public string CntrlSctiesDpstryPtcptRole { get; set; }

        public string TxnTyp { get; set; }

        public string LineNb { get; set; }

        public string SeqNm { get; set; }

        public string SrcCntrlSctiesDpstryPtcpt { get; set; }

        public string SrcClntIdOrBnfclOwnrId { get; set; }

        public string ISIN { get; set; }

        /// <summary>
        /// Held as text, so nothing here rejects a non-numeric value or enforces a format.
        /// </summary>
        public string Qty { get; set; }

        public string BuySellInd { get; set; }

        public string OthrDpstryPtcpt { get; set; }

        public string CntrBnfclOwnrId { get; set; }

        public string CntrCMBPId { get; set; }

        public string Xchg { get; set; }

        public string ClrMmbId { get; set; }

        public string MktTpAndId { get; set; }

        public string SctiesSttlmTxId { get; set; }

        public string OthrMktTpAndId { get; set; }

        public string OthrSctiesSttlmTxId { get; set; }

        /// <summary>
        /// Stored as text rather than DateTime, so its layout is whatever the caller writes and no
        /// parsing happens in this class.
        /// </summary>
        public string ExecDt { get; set; }

        public string TrdRsnCd { get; set; }

        public string PlgRsnCd { get; set; }

        public string FrzRsnCd { get; set; }

        public string DISTpInd { get; set; }

        public string DISSrlNb { get; set; }

        public string MstrPwrOfAttnyId { get; set; }

        public string CustdlTxnFlg { get; set; }

        public string UnqClntId { get; set; }

        public string UnqClrMmbId { get; set; }

        public string BrkrId { get; set; }

        public string CtdnPtcptId { get; set; }

        public string Sgmt { get; set; }

        public string ClrSysId { get; set; }

        public string UnqEXId { get; set; }

        public string MkrOprId { get; set; }

        public string ChckrOprtrId { get; set; }

        public string VrfrOprtId { get; set; }

        public string ReqRcvdDtFrBO { get; set; }

        public string Rmks { get; set; }

        public string MdOfPmt { get; set; }

        public string PmtTxRefNb { get; set; }

        public string PmtDt { get; set; }

        public string Acct { get; set; }

        public string BkNm { get; set; }

        public string Brnch { get; set; }

        public string EPAcct { get; set; }

        public string AgrmtId { get; set; }

        public string AllUnitsOrAmtInd { get; set; }

        public string DRFNb { get; set; }

        public string AuthntcnRefNb { get; set; }

        public string EarlyPayInFlg { get; set; }

        public string BlkInd { get; set; }

        public string ClsrDt { get; set; }

        public string PldgTp { get; set; }

        public string Cnsdrtn { get; set; }

        public string DrctPyotFlg { get; set; }

        public string CuspaTxnFlg { get; set; }

        public string CuspaNSDLClntId { get; set; }

        public string CuspaNSDLDPId { get; set; }

        public string DmsIndFlg { get; set; }

        public string DrctPayInFlg { get; set; }

        public string DISIssncDt { get; set; }

        public string DISAlphaPart { get; set; }

        public string DISBookltNb { get; set; }

        public string DISBookltTp { get; set; }

        public string DISCxlFlg { get; set; }

        public string DISIssdToClntOrPwrOfAttnyHldr { get; set; }

        /// <summary>
        /// DISSrlNbFr and DISSrlNbTo form a from/to pair of strings with no order check. Ordinal
        /// text order also differs from numeric order, since "9" sorts after "10".
        /// </summary>
        public string DISSrlNbFr { get; set; }

        public string DISSrlNbTo { get; set; }

        public string ISTxTp { get; set; }

        public string DISTxTp { get; set; }

        public string NbOfSOA { get; set; }

        public string NbOfRgs { get; set; }

        public string RcrdTp { get; set; }

        public string RcrdNb { get; set; }

        public string FolioNb { get; set; }

        /// <summary>
        /// CertNbFr/CertNbTo and DNRFr/DNRTo are text pairs in the same way, with no check that the
        /// first precedes the second.
        /// </summary>
        public string CertNbFr { get; set; }

        public string CertNbTo { get; set; }

        public string DNRFr { get; set; }

        public string DNRTo { get; set; }

        public string DsptchDt { get; set; }

        public string DsptchDocId { get; set; }

        public string DsptchNm { get; set; }

        public string DocRcvdDt { get; set; }

        public string DocTp { get; set; }

        public string NbOfInstrs { get; set; }

        public string NbOfDISLeavs { get; set; }

        public string OrgnlOrdrRefNb { get; set; }

        public string LckInRsnCd { get; set; }

        public string LckInAddtlInf { get; set; }

        public string LckInXpryDt { get; set; }

        public string IntlRefNb { get; set; }

        public string TrfeeNm { get; set; }

        public string PldgSubTp { get; set; }

        public string FreeOrLckInFlg { get; set; }

        public string LckInId { get; set; }

        public string PldgReqFormNb { get; set; }

        public string Val { get; set; }

        public string PldgrIntlRef { get; set; }

        public string PldgeeIntlRef { get; set; }

        public string PldgIdr { get; set; }

        public string MrgnPldgSeqNb { get; set; }

        public string PartCntr { get; set; }

        public string OthrDpstryFlg { get; set; }

        public string FrzTp { get; set; }

        public string FrzLvl { get; set; }

        public string FrzInittdBy { get; set; }

        public string FrzSubOptn { get; set; }

        public string FrznFor { get; set; }

        public string FrzActvtnTp { get; set; }

        public string FrzActvtnDt { get; set; }

        public string FrzXpryDt { get; set; }

        public string FrzRsnDesc { get; set; }

        public string FrzQtyTp { get; set; }

        public string FrzInstrId { get; set; }

        public string RmtFlg { get; set; }

        public string RRFNb { get; set; }

        public string MtlFndTp { get; set; }

        public string MtlFndAmt { get; set; }

        public string MtlFndInd { get; set; }

        public string TxId { get; set; }

        public string TtlNbOfTrfeeBnfclOwnrs { get; set; }

        public string MltplQty { get; set; }

        public string IsseFlg { get; set; }

        public string FlgOfLooseSlip { get; set; }

        public string AcctClsrFlg { get; set; }

        public string ChanlInd { get; set; }

        /// <summary>
        /// This is one of four numbered slots, 1 to 4. There is no collection behind them, so a
        /// caller fills the slots by name and a fifth value has no place.
        /// </summary>
        public string IrrvsblRsnCd1 { get; set; }

        public string IrrvsblRsnCd2 { get; set; }

        public string IrrvsblRsnCd3 { get; set; }

        public string IrrvsblRsnCd4 { get; set; }

        /// <summary>
        /// Values for the three nominees come as parallel sets with one property each for Frst,
        /// Scnd and Thrd. A caller must keep each nominee's values in the same ordinal across every
        /// set.
        /// </summary>
        public string OthrDpstryClntCdOfFrstNmnee { get; set; }

        public string OthrDpstryClntCdOfScndNmnee { get; set; }

        public string OthrDpstryClntCdOfThrdNmnee { get; set; }

        public string OthrDpstryFlgOfFrstNmnee { get; set; }

        public string OthrDpstryFlgOfScndNmnee { get; set; }

        /// <summary>
        /// Spelled with Other where its siblings use Othr, so name-based mapping must use this
        /// exact name.
        /// </summary>
        public string OtherDpstryFlgOfThrdNmnee { get; set; }

        public string OthrClntIdOfFrstNmnee { get; set; }

        public string OthrClntIdOfScndNmnee { get; set; }

        public string OthrClntIdOfThrdNmnee { get; set; }

        public string OthrDpstryPtcptIdOfFrstNmnee { get; set; }

        public string OthrDpstryPtcptIdOfScndNmnee { get; set; }

        public string OthrDpstryPtcptIdOfThrdNmnee { get; set; }

        /// <summary>
        /// The three share values are text, so nothing here checks that they parse or that they add
        /// up to any total.
        /// </summary>
        public string PctgShrOfFrstNmnee { get; set; }

        public string PctgShrOfScndNmnee { get; set; }

        public string PctgShrOfThrdNmnee { get; set; }

        public string Prty { get; set; }

        /// <summary>
        /// Uses four numbered slots, 1 to 4, filled by name like the IrrvsblRsnCd set.
        /// </summary>
        public string RjctnRsnCd1 { get; set; }

        public string RjctnRsnCd2 { get; set; }

        public string RjctnRsnCd3 { get; set; }

        public string RjctnRsnCd4 { get; set; }

        /// <summary>
        /// Uses two numbered slots, 1 and 2, with no collection behind them.
        /// </summary>
        public string SndrRefNb1 { get; set; }

        public string SndrRefNb2 { get; set; }

        public string StmpDtyInd { get; set; }

        public string StsChngRsn { get; set; }

        public string PANAndHldgPttrnMtcgh { get; set; }

        public string WthtCnsdrtnFlg { get; set; }

        public string TrnsmssnRsn { get; set; }

        public string OthrDpstryClntCd { get; set; }

        public string OthrDpstryId { get; set; }

        public string TxUnqId { get; set; }

        public string BuyPrTrd { get; set; }

        public string MstSrcCntrlSctiesDpstryPtcpt { get; set; }

        public string Rsn { get; set; }

        public string CrtDnm { get; set; }

        public string ConfAmt { get; set; }

        public string DISISDTxTp { get; set; }

        /// <summary>
        /// Rsvd1 to Rsvd4 have no behaviour in this class. They are ordinary string properties, so
        /// a record can carry them through unchanged.
        /// </summary>
        public string Rsvd1 { get; set; }

        public string Rsvd2 { get; set; }

        public string Rsvd3 { get; set; }

        public string Rsvd4 { get; set; }

        public string USN { get; set; }
    }
}
