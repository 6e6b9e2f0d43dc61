/*
 * Models a PAN enquiry: the request body (data, signature, version), the settings used to send it
 * (URL, certificate, certificate password, user ID), and a response object that ReadResponse fills
 * by splitting a caret-delimited string and assigning the parts to fields by position.
 */
using System;


using System.Xml.Serialization;


namespace Dravonix.Models.Services
{
    public class PANEnquiryRequest
    {
        public string data { get; set; }
        public string signature { get; set; }
        public string version { get; set; }
    }
    public class PANEnquiryRequestParameters
    {
        public string URL { get; set; }
        public string Certificate { get; set; }
        public string CertificatePassword { get; set; }

        public string UserID { get; set; }

    }
    public class PANEnquiryResponse
    {
        /// <summary>
        /// Fields are taken by position. For "A^B^C", ReturnCode becomes A, PANNo B and PANStatus
        /// C, and the other mapped fields keep their previous values. Parts past index 9 are
        /// ignored, and a null Resp throws on Split.
        /// </summary>
        public void ReadResponse(string Resp)
        {
            string[] Response = Resp.Split('^');

            // The loop stops at Response.Length, so a short response never reads past the end of
            // the array.
            for (int i = 0; i < Response.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        ReturnCode = Response[i];
                        break;
                    case 1:
                        PANNo = Response[i];
                        break;
                    case 2:
                        PANStatus = Response[i];
                        break;
                    case 3:
                        LastName = Response[i];
                        break;
                    case 4:
                        FirstName = Response[i];
                        break;
                    case 5:
                        MiddleName = Response[i];
                        break;
                    case 6:
                        PANTitle = Response[i];
                        break;
                    case 7:
                        LastUpdateDate = Response[i];
                        break;
                    case 8:
                        NameOnCard = Response[i];
                        break;
                    case 9:
                        AadharSeedingStatus = Response[i];
                        break;
                }

            }
        }
        public string ReturnCode { get; set; }
        public string PANNo { get; set; }
        /// <summary>
        /// ReadResponse never sets EDate, DOB, the father's name parts, NameVerficationFlag or
        /// PANJson; they stay as other code leaves them.
        /// </summary>
        public DateTime? EDate { get; set; }
        public string PANStatus { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string PANTitle { get; set; }
        public string DOB { get; set; }
        public string FatherLastName { get; set; }
        public string FatherFirstName { get; set; }
        public string FatherMidName { get; set; }
        public string LastUpdateDate { get; set; }
        public string NameOnCard { get; set; }
        public string AadharSeedingStatus { get; set; }
        public string NameVerficationFlag { get; set; }
        public byte[] PANJson { get; set; }
    }
}
