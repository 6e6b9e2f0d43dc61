/*
 * One alert record whose properties bind through Newtonsoft JsonProperty attributes to JSON keys
 * that contain spaces, so the C# names differ from the names on the wire; renaming a property is
 * harmless but changing an attribute changes which key is read or written.
 */
using Newtonsoft.Json;
using System;

namespace Dravonix.Models.Reports
{
    public class HDFCBankAlertRequest
    {
        [JsonProperty(PropertyName = "Alert Sequence No")]
        public string AlertSequenceNo { get; set; } // Varchar(12)
        [JsonProperty(PropertyName = "Remitter Name")]
        public string RemitterName { get; set; } // Varchar(40)
        [JsonProperty(PropertyName = "Remitter Account")]
        public string RemitterAccount { get; set; } // Varchar(19)
        [JsonProperty(PropertyName = "Remitter Bank")]
        public string RemitterBank { get; set; } // Varchar(4)
        [JsonProperty(PropertyName = "User Reference Number")]
        public string UserReferenceNumber { get; set; } // Varchar(12)
        [JsonProperty(PropertyName = "Cheque No")]
        public string ChequeNo { get; set; } // Varchar(40)
        /// <summary>
        /// This key is the same as the property name, so the attribute leaves the mapping
        /// unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "BenefDetails2")]
        public string BenefDetails2 { get; set; } // Varchar(40)
        /// <summary>
        /// Amount, Accountnumber and RemitterIFSC carry no attribute, so Json.NET uses the property
        /// name itself as the key.
        /// </summary>
        public double? Amount { get; set; } // Numeric(18,6)
        [JsonProperty(PropertyName = "Mnemonic Code")]
        public string MnemonicCode { get; set; } // Varchar(5)
        /// <summary>
        /// The value under this key is read into a nullable DateTime, so text that cannot be parsed
        /// as a date makes deserialization throw, while a missing key leaves null.
        /// </summary>
        [JsonProperty(PropertyName = "Transaction Date")]
        public DateTime? TransactionDate { get; set; } // DateTime
        /// <summary>
        /// Holds one character according to its length note.
        /// </summary>
        [JsonProperty(PropertyName = "Debit Credit")]
        public string DebitCredit { get; set; } // Varchar(1)
        public string Accountnumber { get; set; } // Varchar(50)
        [JsonProperty(PropertyName = "Transaction Description")]
        public string TransactionDescription { get; set; }
        public string RemitterIFSC { get; set; }
        [JsonProperty(PropertyName = "Virtual Account")]
        public string VirtualAccount { get; set; } // Varchar(200)

    }
  
}
