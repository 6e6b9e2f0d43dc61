/*
 * Request and response shapes for a payment call, each built as a tree under payInstrument. The
 * two sides use separate but parallel classes, suffixed Req and Res, so a field added to one does
 * not appear on the other. The response adds a transaction id, dates, bank details, extras and
 * response details. Amounts are nullable doubles, while product amounts are strings.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Penny_Drop
{
    public class AtomRequest
    {
        public PayInstrumentReq payInstrument { get; set; }
    }

    public class PayInstrumentReq
    {
        public headDetailsReq headDetails { get; set; }
        public merchDetailsReq merchDetails { get; set; }
        public payDetailsReq payDetails { get; set; }
        public payModeSpecificDataReq payModeSpecificData { get; set; }
        public custDetailsReq custDetails { get; set; }
    }

    /// <summary>
    /// stage is a non-nullable int, so an unset stage reads as 0, whereas the nullable amounts
    /// below stay null.
    /// </summary>
    public class headDetailsReq
    {
        public string version { get; set; }
        public string payMode { get; set; }
        public string channel { get; set; }
        public string api { get; set; }
        public string platform { get; set; }
        public int stage { get; set; }
    }

    /// <summary>
    /// Nothing here computes totalAmount from the other two amounts, so a caller setting amount 100
    /// and surchargeAmount 2 puts 102 in totalAmount itself.
    /// </summary>
    public class payDetailsReq
    {
        public List<prodDetailsReq> prodDetails { get; set; }
        public double? amount { get; set; }
        public double? surchargeAmount { get; set; }
        public double? totalAmount { get; set; }
        public string custAccNo { get; set; }
        public string custAccIfsc { get; set; }
        public string custEmail { get; set; }
        public string clientCode { get; set; }
        public string txnCurrency { get; set; }
        public string remarks { get; set; }
        /// <summary>
        /// The signature is a plain string field; this type neither computes nor verifies it.
        /// </summary>
        public string signature { get; set; }
    }

    /// <summary>
    /// prodAmount is a string, unlike the double amounts, so comparing product totals with amount
    /// needs a parse.
    /// </summary>
    public class prodDetailsReq
    {
        public string prodName { get; set; }
        public string prodAmount { get; set; }
    }
    public class payModeSpecificDataReq
    {
        /// <summary>
        /// subChannel is an array, so several sub-channels can be listed, and it stays null if
        /// unset.
        /// </summary>
        public string[] subChannel { get; set; }
    }

    public class custDetailsReq
    {
        public string custFirstName { get; set; }
        public string custLastName { get; set; }
        public string custEmail { get; set; }
        public string custMobile { get; set; }

        public billingInfoReq billingInfo { get; set; }
    }

    public class billingInfoReq
    {
        public string custAddr1 { get; set; }
        public string custAddr2 { get; set; }
        public string custCountry { get; set; }
        public string custCity { get; set; }
        public string custState { get; set; }
        public string custZipCode { get; set; }
    }

    public class AtomResponse
    {
        public PayInstrumentRes payInstrument { get; set; }
    }

    public class PayInstrumentRes
    {
        public merchDetailsRes merchDetails { get; set; }
        public payDetailsRes payDetails { get; set; }
        public payModeSpecificDataRes payModeSpecificData { get; set; }
        public string extras { get; set; }
        public custDetailsRes custDetails { get; set; }
        
        public responseDetails responseDetails { get; set; }
    }
    /// <summary>
    /// Adds atomTxnId and the init and complete dates, all strings. It drops custEmail, which on
    /// this side lives only under custDetails.
    /// </summary>
    public class payDetailsRes
    {
        public string atomTxnId { get; set; }
        public List<prodDetailsRes> prodDetails { get; set; }
        public double? amount { get; set; }
        public double? surchargeAmount { get; set; }
        public double? totalAmount { get; set; }
        public string custAccNo { get; set; }
        public string custAccIfsc { get; set; }
        public string clientCode { get; set; }
        public string txnCurrency { get; set; }
        public string remarks { get; set; }
        public string signature { get; set; }
        public string txnInitDate { get; set; }
        public string txnCompleteDate { get; set; }
    }

    public class prodDetailsRes
    {
        public string prodName { get; set; }
        public string prodAmount { get; set; }
    }

    /// <summary>
    /// On the response, bankDetails carries bank-side ids next to the returned subChannel array.
    /// </summary>
    public class payModeSpecificDataRes
    {
        public string[] subChannel { get; set; }
        public bankDetailsRes bankDetails { get; set; }
    }

    public class bankDetailsRes
    {
        public string otsBankId { get; set; }
        public string bankTxnId { get; set; }
        public string authId { get; set; }
    }

    public class custDetailsRes
    {
        public string custFirstName { get; set; }
        public string custLastName { get; set; }
        public string custEmail { get; set; }
        public string custMobile { get; set; }

        public billingInfoRes billingInfo { get; set; }
    }

    public class billingInfoRes
    {
        public string custAddr1 { get; set; }
        public string custAddr2 { get; set; }
        public string custCountry { get; set; }
        public string custCity { get; set; }
        public string custState { get; set; }
        public string custZipCode { get; set; }
    }
}
