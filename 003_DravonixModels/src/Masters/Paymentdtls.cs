/*
 * Request, response and enquiry shapes for a payment call. Paymentdtls nests Payerdtls and
 * Payeedtls around type, reference numbers, amount, currency and timestamp. JarvisPaymentResponse
 * returns transaction and network response fields. JarvisPaymentEnq wraps a reduced PaymentdtlsEnq
 * with channel, customer, signature and token strings.
 */
namespace Dravonix.Models.Masters
{
    public class Paymentdtls
    {
        public string txntype { get; set; }
        public string chantxnrefno { get; set; }
        public string usrtxnrefno { get; set; }
        public Payerdtls payerdtls { get; set; }
        public Payeedtls payeedtls { get; set; }
        /// <summary>
        /// txnamount is a string, so its formatting and decimal places come from whoever sets it.
        /// </summary>
        public string txnamount { get; set; }
        public string txncurrency { get; set; }
        public string txnts { get; set; }
    }

    public class Payerdtls
    {
        public string d_usrremarks { get; set; }
        public string d_txntag { get; set; }
        public string d_ipaddress { get; set; }
    }

    public class Payeedtls
    {
        public string c_accntid_type { get; set; }
        public string c_accntid { get; set; }
        public string c_name { get; set; }
        public string c_ifsc { get; set; }
    }

    /// <summary>
    /// Network and overall response codes sit in separate fields, so a caller has to read both to
    /// judge an outcome.
    /// </summary>
    public class JarvisPaymentResponse
    {
        public string txnid { get; set; }
        public string nwrespcode { get; set; }
        public string nwrespmessg { get; set; }
        public string nwtxnrefid { get; set; }

        public string c_name { get; set; }
        public string response { get; set; }
        public string respcode { get; set; }
    }

    public class JarvisPaymentEnq
    {
        public string channelid { get; set; }
        public string custunqid { get; set; }
        public PaymentdtlsEnq paymentdtls { get; set; }
        public string signcs { get; set; }
        public string token { get; set; }
    }
    /// <summary>
    /// Keeps only the type and two reference numbers from Paymentdtls, leaving out amount,
    /// currency, timestamp and both parties.
    /// </summary>
    public class PaymentdtlsEnq
    {
        public string txntype { get; set; }
        public string chantxnrefno { get; set; }
        public string usrtxnrefno { get; set; }
    }
}
