/*
 * Shapes a RazorPay webhook notification. BankAlertRazorPay carries the event name, account id and
 * creation time, and wraps a payload whose payment, virtual_account, bank_transfer and order slots
 * each wrap an entity object. The virtual account, bank transfer and order slots share
 * RazorPayAccountEntity, which holds amounts, references and payer and receiver accounts.
 * RazorPayNotes gives each spelling of a client identifier key its own property.
 */
using System.Collections.Generic;

namespace Dravonix.Models.OnlineRequest
{
    //RazorPay
    public class BankAlertRazorPay
    {
        public string entity { get; set; }
        public string account_id { get; set; }
        /// <summary>
        /// event is a C# keyword, so the property is named Event and the attribute maps it back to
        /// the JSON key event.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "event")]
        public string Event { get; set; }
        public RazorPayPayload payload { get; set; }
        /// <summary>
        /// created_at is kept as a string, so no date conversion happens here.
        /// </summary>
        public string created_at { get; set; }
    }


    public class RazorPayPayload
    {
        public RazorPayPayment payment { get; set; }
        /// <summary>
        /// Any slot absent from the incoming message stays null, so readers check each one before
        /// use.
        /// </summary>
        public RazorPayAccount virtual_account { get; set; }
        public RazorPayAccount bank_transfer { get; set; }
        public RazorPayOrder order { get; set; }
    }

    public class RazorPayPayment
    {
        public RazorPayEntiry entity { get; set; }
    }

    public class RazorPayNotes
    {
        public string notes_1 { get; set; }
        public string notes_2 { get; set; }
        public string notes_3 { get; set; }
        public string notes_4 { get; set; }
        public string userID { get; set; }
        public string clientID { get; set; }
        public string client_id { get; set; }
        public string client { get; set; }
        /// <summary>
        /// The JSON key contains a space, so this attribute maps it onto a valid C# property name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "Client Id")]
        public string client_with_space { get; set; }
    }


    public class RazorPayAcuirerData
    {
        public string rrn { get; set; }
    }

    public class RazorPayAccount
    {
        public RazorPayAccountEntity entity { get; set; }
    }
    public class RazorPayAccountEntity
    {
        public string id { get; set; }
        public string name { get; set; }
        public string entiry { get; set; }
        public string status { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Amounts, fee and tax are strings, so arithmetic needs explicit parsing first.
        /// </summary>
        public string amount_expected { get; set; }
        public string amount_paid { get; set; }
        public string customer_id { get; set; }
        public string close_by { get; set; }
        public string closed_at { get; set; }
        public string created_at { get; set; }
        public string amount { get; set; }
        public string fee { get; set; }
        public string tax { get; set; }
        public string bank_reference { get; set; }
        public string mode { get; set; }
        public string payment_id { get; set; }
        public string virtual_account_id { get; set; }
        /// <summary>
        /// The receivers list and the single payer account share one type.
        /// </summary>
        public List<RazorPayPayReceiveAccount> receivers { get; set; }
        public RazorPayPayReceiveAccount payer_bank_account { get; set; }
    }
    public class RazorPayOrder
    {
        /// <summary>
        /// The order slot wraps the same entity class as the account slots.
        /// </summary>
        public RazorPayAccountEntity entity { get; set; }
    }
}
