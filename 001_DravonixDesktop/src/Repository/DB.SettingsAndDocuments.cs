/*
 * Static client-side wrappers send master-data and document records to a web API and pull settings
 * lists back. Each wrapper builds its own ApiService, makes one GET or POST, and blocks until the
 * body is read. Posts that change records put the caller's action code in an ORION_ACTION request
 * header. Some then read a decimal count from the success body and either report it through
 * OrionMessageBox or return it. Any status other than 200 OK becomes an exception carrying the
 * server's ExceptionMessage, and the post paths pass the parsed ExceptionModel to G.ShowError
 * before throwing. The methods keep no fields of their own.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Dravonix.Models.Masters;
using Dravonix.Models.Reports;
using Dravonix.Models;
using Dravonix.Models.CDSL;
using Dravonix.Models.NSDL;
using Dravonix.Utility;
using Dravonix.Desktop.API;
using System.Net.Http;
using System.Net;
using System.Net.Http.Headers;
using Dravonix.Models.EKYC;


namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        /// <summary>
        /// Sends an edited opening-balance record with the caller's action code and returns the raw
        /// response. The success body is left unread, so callers that need the server's answer must
        /// read it themselves.
        /// </summary>
        public static HttpResponseMessage PostOpeningBalanceEntryEdit(string ActionType, OpeningBalanceEntryEditMaster data)
        {
            var _apiService = new ApiService();
            // The header goes on this call's own ApiService instance, just before the post goes
            // out through it. Adding it after PostResponse would leave it off the request.
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            HttpResponseMessage response = _apiService.PostResponse("Masters/OpeningBalanceEntry/Post", data);
            // Only 200 OK counts as success here, so a 201 or 204 from the server still takes the
            // error branch and throws.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // On failure the body is read as an ExceptionModel. Reading .Result below blocks
                // the calling thread until that read finishes.
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                // G.ShowError receives the model before the throw, so the caller gets both that
                // call and the exception. A caller that also reports the exception would report
                // the failure twice.
                G.ShowError(taskReview.Result);
                // The thrown message joins the fixed prefix with ExceptionMessage; for example, a
                // server message "Duplicate key" gives "Request Not Successfull With Error
                // Duplicate key".
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            // This point is reached only with a 200 OK response.
            return response;
        }

        /// <summary>
        /// Follows the same path as PostOpeningBalanceEntryEdit, but posts a CDSL opening-balance
        /// record to its own endpoint.
        /// </summary>
        public static HttpResponseMessage PostCDSLOpeningBalanceEntryEdit(string ActionType, CDSLOpeningBalanceEntryEditMaster data)
        {
            var _apiService = new ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            HttpResponseMessage response = _apiService.PostResponse("Masters/CDSLOpeningBalanceEntry/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            return response;
        }

        /// <summary>
        /// Follows the same path again, for the NSDL opening-balance record and endpoint.
        /// </summary>
        public static HttpResponseMessage PostNSDLOpeningBalanceEntryEdit(string ActionType, NSDLOpeningBalanceEntryEditMaster data)
        {
            var _apiService = new ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            HttpResponseMessage response = _apiService.PostResponse("Masters/NSDLOpeningBalanceEntry/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            return response;
        }

        //SMTP
        public static List<SMTPMaster> GetSMTPMaster(string EmailID, double? ActiveFlag = null)
        {
            // Fetches SMTP settings rows for one email ID. ActiveFlag is optional, and the server
            // receives it as a whole-number query value.
            var _apiService = new ApiService();
            // EmailID is URL-encoded before it is concatenated. The "{0:0}" format prints
            // ActiveFlag with no decimals: 1 gives "ActiveFlag=1", 0 gives "ActiveFlag=0", and
            // null gives an empty value, "ActiveFlag=".
            HttpResponseMessage response = _apiService.GetResponse("Masters/SMTP/Get?EmailID=" + Util.OrionUrlEncode(EmailID) + "&ActiveFlag=" + string.Format("{0:0}", ActiveFlag));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<SMTPMaster>> taskReview = response.Content.ReadAsAsync<List<SMTPMaster>>();
                // Wait blocks until the JSON list is parsed, so the method stays synchronous for
                // its callers.
                taskReview.Wait();

                return taskReview.Result;
            }
            else
            {
                // Unlike the post wrappers, the GET error path skips G.ShowError and only throws,
                // leaving any display to the caller.
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Mirrors GetSMTPMaster for SMS API settings: APIID is encoded the same way, ActiveFlag is
        /// formatted the same way, and a non-OK status is handled the same way.
        /// </summary>
        public static List<SMSAPIMaster> GetSMSAPIMaster(string APIID, double? ActiveFlag = null)
        {
            var _apiService = new ApiService();
            HttpResponseMessage response = _apiService.GetResponse("Masters/SMSAPI/Get?APIID=" + Util.OrionUrlEncode(APIID) + "&ActiveFlag=" + string.Format("{0:0}", ActiveFlag));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<SMSAPIMaster>> taskReview = response.Content.ReadAsAsync<List<SMSAPIMaster>>();
                taskReview.Wait();

                return taskReview.Result;
            }
            else
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts one SMTP settings row under the given action code. Errors are handled as in the
        /// opening-balance posts.
        /// </summary>
        public static HttpResponseMessage PostSMTPMaster(string ActionType, SMTPMaster data)
        {
            var _apiService = new ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            HttpResponseMessage response = _apiService.PostResponse("Masters/SMTP/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            return response;
        }

        /// <summary>
        /// Posts one SMS API settings row under the given action code. Error handling matches the
        /// other single-record posts.
        /// </summary>
        public static HttpResponseMessage PostSMSAPIMaster(string ActionType, SMSAPIMaster data)
        {
            var _apiService = new ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            HttpResponseMessage response = _apiService.PostResponse("Masters/SMSAPI/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            return response;
        }


        //Digital Certificate 
        public static List<DigitalCertificate> GetDigitalCertificate(string SerialNo)
        {
            // Returns the digital certificate rows that the server matches to SerialNo. The serial
            // number is URL-encoded before it enters the query string.
            var _apiService = new ApiService();
            HttpResponseMessage response = _apiService.GetResponse("Masters/DigitalCertificate/Get?SerialNo=" + Util.OrionUrlEncode(SerialNo));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<DigitalCertificate>> taskReview = response.Content.ReadAsAsync<List<DigitalCertificate>>();
                taskReview.Wait();

                return taskReview.Result;
            }
            else
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts one digital certificate record with the caller's action code and returns the
        /// unread 200 response.
        /// </summary>
        public static HttpResponseMessage PostDigitalCertificate(string ActionType, DigitalCertificate data)
        {
            var _apiService = new ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            HttpResponseMessage response = _apiService.PostResponse("Masters/DigitalCertificate/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            return response;
        }

        //EMail Template Format
        public static List<EmailTemplate> GetEmailTemplate(string DocumentID)
        {
            // Fetches email templates for a document ID, blocking until the list is parsed.
            var _apiService = new ApiService();
            // DocumentID is appended as given, without the Util.OrionUrlEncode step used for the
            // SMTP, SMS and certificate lookups.
            HttpResponseMessage response = _apiService.GetResponse("Masters/EmailTemplate/Get?DocumentID=" + DocumentID);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<EmailTemplate>> taskReview = response.Content.ReadAsAsync<List<EmailTemplate>>();
                taskReview.Wait();

                return taskReview.Result;
            }
            else
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Works like GetEmailTemplate, but reads user-defined templates from their own endpoint.
        /// DocumentID is again appended without encoding.
        /// </summary>
        public static List<UserDefinedEmailTemplate> GetUserDefEmailTemplate(string DocumentID)
        {
            var _apiService = new ApiService();
            HttpResponseMessage response = _apiService.GetResponse("Masters/UserDefEmailTemplate/Get?DocumentID=" + DocumentID);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<UserDefinedEmailTemplate>> taskReview = response.Content.ReadAsAsync<List<UserDefinedEmailTemplate>>();
                taskReview.Wait();

                return taskReview.Result;
            }
            else
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts one email template under the given action code. A non-OK reply goes to G.ShowError
        /// and then raises an exception.
        /// </summary>
        public static HttpResponseMessage PostEmailTemplate(string ActionType, EmailTemplate data)
        {
            var _apiService = new ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            HttpResponseMessage response = _apiService.PostResponse("Masters/EmailTemplate/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            return response;
        }

        /// <summary>
        /// Posts one user-defined email template. It uses the same header, status check and error
        /// path as PostEmailTemplate.
        /// </summary>
        public static HttpResponseMessage PostUserDefEmailTemplate(string ActionType, UserDefinedEmailTemplate data)
        {
            var _apiService = new ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            HttpResponseMessage response = _apiService.PostResponse("Masters/UserDefEmailTemplate/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            return response;
        }

        /// <summary>
        /// Fetches KYC parameter rows for a KYC type. KYCType is concatenated into the query string
        /// without encoding.
        /// </summary>
        public static List<KYCParameters> GetKYCParameters(string KYCType)
        {
            var _apiService = new ApiService();
            HttpResponseMessage response = _apiService.GetResponse("Masters/KYCParameters/Get?KYCType=" + KYCType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<KYCParameters>> taskReview = response.Content.ReadAsAsync<List<KYCParameters>>();
                taskReview.Wait();

                return taskReview.Result;
            }
            else
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts one KYC parameter record with the caller's action code and returns the unread
        /// response.
        /// </summary>
        public static HttpResponseMessage PostKYCParameters(string ActionType, KYCParameters data)
        {
            var _apiService = new ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            HttpResponseMessage response = _apiService.PostResponse("Masters/KYCParameters/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            return response;
        }

        /// <summary>
        /// Sends a batch of client documents in one request. It reads the affected-row count from
        /// the success body and reports it in a message box before returning the response.
        /// </summary>
        public static HttpResponseMessage ClientDocInsertUpdateDelete(string ActionType, List<ClientDocument> data)
        {
            var _apiService = new ApiService();

            // ActionType does two jobs. It goes to the server in this header, and further down it
            // chooses which success message is shown.
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);


            HttpResponseMessage response = _apiService.PostResponse("Masters/ClientDocument/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            else
            {
                // On success the body is read as a single decimal, which is treated as the number
                // of rows the server touched.
                Task<decimal> taskReview1 = response.Content.ReadAsAsync<decimal>();
                // String.Equals here is an ordinal, case-sensitive match, so only the exact "iu"
                // takes the insert/update message. "IU", "d" or any other code falls to the
                // deleted message.
                if (ActionType.Equals("iu"))
                {
                    taskReview1.Wait();
                    // Convert.ToInt32 rounds the decimal to the nearest integer, and a value
                    // halfway between two integers goes to the even one. A body of 3 shows "3
                    // Record Inserted Or Updated Successfully.", while 2.5 would show 2. A value
                    // outside the Int32 range throws OverflowException.
                    OrionMessageBox.Show(Convert.ToInt32(taskReview1.Result).ToString() + " Record Inserted Or Updated Successfully.");
                }
                else
                {
                    taskReview1.Wait();
                    // With any action code other than "iu", the same count is worded as a
                    // deletion. For example, a body of 2 shows "2 Record Deleted Successfully.".
                    OrionMessageBox.Show(Convert.ToInt32(taskReview1.Result).ToString() + " Record Deleted Successfully.");
                }
            }
            return response;
        }



        /// <summary>
        /// Posts client documents to the CAOMCAO endpoint. It returns the server's row count
        /// instead of showing it, so the caller decides what to display.
        /// </summary>
        public static decimal ClientDocIUDCAOMCAO(string ActionType, List<ClientDocument> data)
        {
            // The zero start value is never returned on a failed call, because that path throws.
            // It is returned only when the server itself reports 0.
            decimal count = 0;
            var _apiService = new ApiService();

            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);


            HttpResponseMessage response = _apiService.PostResponse("Masters/CAOMCAOClientDocument/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            else
            {
                Task<decimal> taskReview1 = response.Content.ReadAsAsync<decimal>();
                
                    taskReview1.Wait();
                // The count is rounded to an Int32 and widened back to decimal, so a fraction in
                // the body is dropped. For example, 4.0 is returned as 4.
                count =  Convert.ToInt32(taskReview1.Result);
                    
                
            }
            return count;
        }

        /// <summary>
        /// Posts modified client documents and returns the server's decimal as it arrived, without
        /// the Int32 rounding used by the CAOMCAO and director variants.
        /// </summary>
        public static decimal ClientModifDocIUD(string ActionType, List<ClientDocument> data)
        {
            var _apiService = new ApiService();

            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);


            HttpResponseMessage response = _apiService.PostResponse("Masters/ClientDocumentModify/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();
                
                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            else
            {
                Task<decimal> taskReview1 = response.Content.ReadAsAsync<decimal>();
                // The blocking Wait keeps the method synchronous. Only a 200 OK reaches this
                // branch.
                taskReview1.Wait();
                return taskReview1.Result;
            }
        }

        /// <summary>
        /// Posts online KYC document details. No ORION_ACTION header is sent, so the server gets no
        /// action code for this call.
        /// </summary>
        public static HttpResponseMessage OLEEKYCClientDocIUD( List<OLEKYCClientDocDetail> data)
        {
            var _apiService = new ApiService();

           

            HttpResponseMessage response = _apiService.PostResponse("Masters/OLEKYCClientDocDetail/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                // This path also writes ExceptionMessage to Logger after G.ShowError and before
                // the throw, so the log holds the reason even if a caller swallows the exception.
                Logger.Log(taskReview.Result.ExceptionMessage);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }

            // The success body is not read, and no count message is shown.
            return response;
        }
        /// <summary>
        /// Posts KYC/re-KYC log rows with no action header. It logs, reports and throws on failure
        /// exactly as OLEEKYCClientDocIUD does.
        /// </summary>
        public static HttpResponseMessage OnlineEKYCClientID(List<KYCREKYCLog> data)
        {
            var _apiService = new ApiService();



            HttpResponseMessage response = _apiService.PostResponse("Masters/KYCREKYCLog/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                Logger.Log(taskReview.Result.ExceptionMessage);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }

            return response;
        }

        /// <summary>
        /// Posts other-holder details with no action header. On success the count is always worded
        /// as an insert or update, since there is no action code to choose a deletion message.
        /// </summary>
        public static HttpResponseMessage ClientOtherHolderIUD(List<OtherHolderDetail> data)
        {
            var _apiService = new ApiService();

           

            HttpResponseMessage response = _apiService.PostResponse("Masters/OtherHolderDetail/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            else
            {
                Task<decimal> taskReview1 = response.Content.ReadAsAsync<decimal>();
                taskReview1.Wait();
                // The decimal count is rounded with Convert.ToInt32 before display. For example, a
                // body of 2 shows "2 Record Inserted Or Updated Successfully.".
                OrionMessageBox.Show(Convert.ToInt32(taskReview1.Result).ToString() + " Record Inserted Or Updated Successfully.");

            }
            return response;
        }

        //UBO Detail Addition
        public static HttpResponseMessage ClientUBOIUD(List<UBOClientDetail> data)
        {
            // Posts the client's UBO detail rows with no action header, then shows the returned
            // count as inserted or updated.
            var _apiService = new ApiService();

            
            HttpResponseMessage response = _apiService.PostResponse("Masters/UBOClientDetail/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            else
            {
                Task<decimal> taskReview1 = response.Content.ReadAsAsync<decimal>();
                taskReview1.Wait();
                OrionMessageBox.Show(Convert.ToInt32(taskReview1.Result).ToString() + " Record Inserted Or Updated Successfully.");

            }
            return response;
        }

        /// <summary>
        /// This overload takes a single RemarkDetail and posts it to the RemarkMasterDetail
        /// endpoint. The list overload below uses a different endpoint, so the argument's type
        /// decides where a remark goes.
        /// </summary>
        public static HttpResponseMessage ClientRemarkIUD(RemarkDetail data)
        {
            var _apiService = new ApiService();
           


            HttpResponseMessage response = _apiService.PostResponse("Masters/RemarkMasterDetail/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            else
            {
                Task<decimal> taskReview1 = response.Content.ReadAsAsync<decimal>();
                taskReview1.Wait();
                OrionMessageBox.Show(Convert.ToInt32(taskReview1.Result).ToString() + " Record Inserted Or Updated Successfully.");

            }
            return response;
        }

        /// <summary>
        /// This overload takes a list and posts to the RemarkDetail endpoint. Passing one remark as
        /// a single object instead of a list picks the other overload and the master endpoint.
        /// </summary>
        public static HttpResponseMessage ClientRemarkIUD(List<RemarkDetail> data)
        {
            var _apiService = new ApiService();



            HttpResponseMessage response = _apiService.PostResponse("Masters/RemarkDetail/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            else
            {
                Task<decimal> taskReview1 = response.Content.ReadAsAsync<decimal>();
                taskReview1.Wait();
                OrionMessageBox.Show(Convert.ToInt32(taskReview1.Result).ToString() + " Record Inserted Or Updated Successfully.");

            }
            return response;
        }


        //Account Custodian Detail 
        public static HttpResponseMessage CustodianDetailIUD(AccountCustodianDetail data)
        {
            // Posts one account custodian record with no action header and shows the returned
            // count as inserted or updated.
            var _apiService = new ApiService();
           

            HttpResponseMessage response = _apiService.PostResponse("Masters/AccountCustodianDetail/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            else
            {
                Task<decimal> taskReview1 = response.Content.ReadAsAsync<decimal>();
                taskReview1.Wait();
                OrionMessageBox.Show(Convert.ToInt32(taskReview1.Result).ToString() + " Record Inserted Or Updated Successfully.");

            }
            return response;
        }

        /// <summary>
        /// This is the director-document counterpart of ClientDocInsertUpdateDelete. It sends the
        /// action header, shows the insert/update message only for an exact "iu", and shows the
        /// deletion wording for anything else.
        /// </summary>
        public static HttpResponseMessage DirectorDocInsertUpdateDelete(string ActionType, List<DirectorDocument> data)
        {
            var _apiService = new ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = _apiService.PostResponse("Masters/DirectorDocument/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);
            }
            else
            {
                Task<decimal> taskReview1 = response.Content.ReadAsAsync<decimal>();
                if (ActionType.Equals("iu"))
                {
                    taskReview1.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(taskReview1.Result).ToString() + " Record Inserted Or Updated Successfully.");
                }
                else
                {
                    taskReview1.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(taskReview1.Result).ToString() + " Record Deleted Successfully.");
                }
            }
            return response;
        }

        /// <summary>
        /// Posts director documents to the CAOMCAO endpoint and returns the server's count rounded
        /// to an Int32, showing no message. It parallels ClientDocIUDCAOMCAO.
        /// </summary>
        public static decimal DirectorDocIUDCAOMCAO(string ActionType, List<DirectorDocument> data)
        {
            decimal count = 0;
            var _apiService = new ApiService();

            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);


            HttpResponseMessage response = _apiService.PostResponse("Masters/CAOMCAODirectorDocument/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);

            }
            else
            {
                Task<decimal> taskReview1 = response.Content.ReadAsAsync<decimal>();

                taskReview1.Wait();
                // The returned decimal is rounded by Convert.ToInt32 before it is stored. For
                // example, 5 comes back as 5.
                count = Convert.ToInt32(taskReview1.Result);


            }
            return count;
        }

        /// <summary>
        /// Posts modified director documents and returns the count directly, with no message box.
        /// </summary>
        public static decimal DirectorDocModIUD(string ActionType, List<DirectorDocument> data)
        {
            var _apiService = new ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = _apiService.PostResponse("Masters/DirectorDocumentModif/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);
            }
            else
            {
                Task<decimal> taskReview1 = response.Content.ReadAsAsync<decimal>();
                taskReview1.Wait();
                // Unlike ClientModifDocIUD, this return goes through Convert.ToInt32, so a
                // fractional body is rounded to the nearest integer (halfway values go to the even
                // one) before being widened back to decimal.
                return Convert.ToInt32(taskReview1.Result);
            }
        }

       
        /// <summary>
        /// Posts NSDL client account-opening documents with the action header. The returned count
        /// is worded by the same "iu" check used for client and director documents.
        /// </summary>
        public static HttpResponseMessage NSDLClientAODocInsertUpdateDelete(string ActionType, List<NSDLClientDocumentAO> data)
        {
            var _apiService = new ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = _apiService.PostResponse("Masters/NSDLClientAODocument/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);
            }
            else
            {
                Task<decimal> taskReview1 = response.Content.ReadAsAsync<decimal>();
                // This is the same case-sensitive check: only "iu" gives the insert/update
                // wording, and every other code is reported as a deletion.
                if (ActionType.Equals("iu"))
                {
                    taskReview1.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(taskReview1.Result).ToString() + " Record Inserted Or Updated Successfully.");
                }
                else
                {
                    taskReview1.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(taskReview1.Result).ToString() + " Record Deleted Successfully.");
                }
            }
            return response;
        }

        /// <summary>
        /// Sends modified NSDL account-opening documents to their own endpoint. The header, error
        /// handling and "iu"-based message are the same as in NSDLClientAODocInsertUpdateDelete.
        /// </summary>
        public static HttpResponseMessage NSDLClientAODocModIUD(string ActionType, List<NSDLClientDocumentAO> data)
        {
            var _apiService = new ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = _apiService.PostResponse("Masters/NSDLClientAODocumentMod/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> taskReview = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(taskReview.Result);
                throw new Exception("Request Not Successfull With Error " + taskReview.Result.ExceptionMessage);
            }
            else
            {
                Task<decimal> taskReview1 = response.Content.ReadAsAsync<decimal>();
                if (ActionType.Equals("iu"))
                {
                    taskReview1.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(taskReview1.Result).ToString() + " Record Inserted Or Updated Successfully.");
                }
                else
                {
                    taskReview1.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(taskReview1.Result).ToString() + " Record Deleted Successfully.");
                }
            }
            return response;
        }

    }
}
