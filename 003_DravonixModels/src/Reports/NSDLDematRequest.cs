/*
 * Request row for one account and ISIN, carrying the booked quantity, reference numbers, dispatch
 * details and the Registrator's name, contact person and six address lines.
 */
using System;

namespace Dravonix.Models.Reports
{
   public  class NSDLDematRequest
    {
        public string FirmID { get; set; } // Varchar(5)
        public string AccountID { get; set; } // Varchar(10)
        public string AccountName { get; set; } // Varchar(80)
        /// <summary>
        /// Its note records Varchar(15), but the property takes a nullable DateTime, so a text
        /// value must be parsed into a date before it is assigned.
        /// </summary>
        public DateTime? BookDate { get; set; } // Varchar(15)
        public string ISIN { get; set; } // Varchar(15)
        public string SecurityName { get; set; } // Varchar(100)
        /// <summary>
        /// BookQuantity is a nullable double noted as Numeric(18,4).
        /// </summary>
        public double? BookQuantity { get; set; } // Numeric(18,4)
        public string Narration { get; set; } // Varchar(50)
        public string BPINSTID { get; set; } // Varchar(20)
        public string DMOrderNo { get; set; } // Varchar(4)
        public string RefrenceNo { get; set; } // Varchar(16)
        public string DRF { get; set; } // Varchar(4)
        public string Certificate { get; set; } // Varchar(1)
        /// <summary>
        /// DispatchFlag and Certificate hold one character each, and DispatchDate and
        /// DispatchRefrenceNo stay null until they are set.
        /// </summary>
        public string DispatchFlag { get; set; } // Varchar(1)
        public DateTime? DispatchDate { get; set; } // DateTime
        public string DispatchRefrenceNo { get; set; } // Varchar(4)
        public string RegistratorCode { get; set; } // Varchar(10)
        public string RegistratorName { get; set; } // Varchar(100)
        public string ContactPerson { get; set; } // Varchar(30)
        public string Designation { get; set; } // Varchar(15)
        /// <summary>
        /// The six address lines are separate columns of up to 50 characters each, and nothing here
        /// joins them.
        /// </summary>
        public string Address1 { get; set; } // Varchar(50)
        public string Address2 { get; set; } // Varchar(50)
        public string Address3 { get; set; } // Varchar(50)
        public string Address4 { get; set; } // Varchar(50)
        public string Address5 { get; set; } // Varchar(50)
        public string Address6 { get; set; } // Varchar(50)
        public string PhoneNo { get; set; } // Varchar(20)
        public string Fax { get; set; } // Varchar(12)
        public string EmailID { get; set; } // Varchar(50)
        public DateTime? DocumentReceiveDate { get; set; } // DateTime
    }
}
