/*
 * Models for the NSDL early pay-in exchange. Requests are built through constructors:
 * EarlyPayInHeaderRequestModel takes four header strings, and EarlyPayInBodyRequestModel takes a
 * list of ClientDtl, each holding its IsinDtl list. Responses come back as EarlyPayInResponseModel
 * or EarlyPayInStatusResponseModel, each a payload string plus a signature string.
 * EarlyPayInResponseDataModel then holds per-request entries, each with a list of Status codes.
 * EarlyPayInParameter carries the two endpoint URLs, callback URL and aesKey.
 */
namespace Dravonix.Models.Masters
{
    using System.Collections.Generic;

    public class NSDLEPayInRequestResponse
    {
        /// <summary>
        /// Root is a single string, so whatever request or response text is stored here is kept
        /// unparsed.
        /// </summary>
        public string Root { get; set; }
    }
    public class EarlyPayInResponseModel
    {
        /// <summary>
        /// The payload is one string beside the signature, so its contents must be read separately
        /// before any field is available.
        /// </summary>
        public string data { get; set; }

        public string signature { get; set; }
    }
    public class EarlyPayInResponseDataModel
    {
        public EarlyPayInResponseDataModel()
        {
            cm_bp_id = cm_bp_id;
            req_ref_num = req_ref_num;
            res_time = res_time;
        }
        public string cm_bp_id { get; set; }
        public string req_ref_num { get; set; }
        public string res_time { get; set; }
        /// <summary>
        /// One entry per pay-in request, matched back by req_ref_num; the list is null until
        /// assigned.
        /// </summary>
        public List<EarlyPainInBodyResponseModel> earlyPayIns { get; set; }
    }
    public class EarlyPainInBodyResponseModel
    {
        public string req_ref_num { get; set; }

        public string resp_time { get; set; }

        public string speede_tr_num { get; set; }
        /// <summary>
        /// A list, so one pay-in entry can carry several code and description pairs.
        /// </summary>
        public List<Status> status { get; set; }
    }
    public class Status
    {
        public string status_code { get; set; }

        public string status_desc { get; set; }
    }
    public class ClientDtl
    {
        /// <summary>
        /// No parameterless constructor exists, so every ClientDtl is created with all fifteen
        /// values given in this order; the caller's list becomes isin_dtls.
        /// </summary>
        public ClientDtl(string src_dp_id, string exctn_date, string src_clnt_id, string market_typ,
            string setlmnt_num, string poa_ddpi_id, string edis_ddpi_flag, string edis_ref_num,
            string blck_indctor, string ddt_erly_payin_flag, string clnt_ucc, string trdng_mem_id,
            string exchng_id, string seg_id, List<IsinDtl> isinDtls)
        {
            this.src_dp_id = src_dp_id;
            this.exctn_date = exctn_date;
            this.src_clnt_id = src_clnt_id;
            this.market_typ = market_typ;
            this.setlmnt_num = setlmnt_num;
            this.poa_ddpi_id = poa_ddpi_id;
            this.edis_ddpi_flag = edis_ddpi_flag;
            this.edis_ref_num = edis_ref_num;
            this.blck_indctor = blck_indctor;
            this.ddt_erly_payin_flag = ddt_erly_payin_flag;
            this.clnt_ucc = clnt_ucc;
            this.trdng_mem_id = trdng_mem_id;
            this.exchng_id = exchng_id;
            this.seg_id = seg_id;
            this.isin_dtls = isinDtls;
        }

        public string src_dp_id { get; set; }
        public string exctn_date { get; set; }
        public string src_clnt_id { get; set; }
        public string market_typ { get; set; }
        public string setlmnt_num { get; set; }
        public string poa_ddpi_id { get; set; }
        public string edis_ddpi_flag { get; set; }
        public string edis_ref_num { get; set; }
        public string blck_indctor { get; set; }
        public string ddt_erly_payin_flag { get; set; }
        public string clnt_ucc { get; set; }
        public string trdng_mem_id { get; set; }
        public string exchng_id { get; set; }
        public string seg_id { get; set; }
        /// <summary>
        /// Holds the list passed to the constructor, so later changes to that list through another
        /// reference show up here.
        /// </summary>
        public List<IsinDtl> isin_dtls { get; set; }
    }

    public class IsinDtl
    {
        /// <summary>
        /// Parameter order is isin, quantity, intrnl_ref_num, whatever the order of the assignments
        /// below.
        /// </summary>
        public IsinDtl(string isin, string quantity, string intrnl_ref_num)
        {
            this.quantity = quantity;
            this.isin = isin;
            this.intrnl_ref_num = intrnl_ref_num;
        }

        public string isin { get; set; }
        /// <summary>
        /// quantity is a string, so its number format is whatever the caller passes.
        /// </summary>
        public string quantity { get; set; }
        public string intrnl_ref_num { get; set; }
    }
    public class EarlyPayInParameter
    {
        public string early_payin_url { get; set; }

        public string early_payin_status_url { get; set; }
        /// <summary>
        /// The key travels in the same object as the URLs, so serializing or logging it carries the
        /// key too.
        /// </summary>
        public string aesKey { get; set; }
        public string callback_url { get; set; }

    }
    public class EarlyPayInBodyRequestModel
    {
        /// <summary>
        /// The initializer runs first and the constructor then replaces it with the argument, so
        /// passing null leaves client_dtls null.
        /// </summary>
        public List<ClientDtl> client_dtls { get; set; } = new List<ClientDtl>();

        public EarlyPayInBodyRequestModel(List<ClientDtl> client_dtls)
        {
            this.client_dtls = client_dtls;
        }
    }

    public class EarlyPayInHeaderRequestModel
    {
        /// <summary>
        /// All four header values must be supplied at creation, as there is no other constructor.
        /// </summary>
        public EarlyPayInHeaderRequestModel(string trn_type, string cm_bp_id, string req_ref_num, string req_time)
        {
            this.trn_type = trn_type;
            this.cm_bp_id = cm_bp_id;
            this.req_ref_num = req_ref_num;
            this.req_time = req_time;
        }

        public string trn_type { get; set; }

        public string cm_bp_id { get; set; }

        public string req_ref_num { get; set; }

        public string req_time { get; set; }
    }
    public class EarlyPayInStatusResponseModel
    {
        /// <summary>
        /// Status responses use epiresponse rather than data, so code reading both response kinds
        /// must look at different member names.
        /// </summary>
        public string epiresponse { get; set; }

        public string signature { get; set; }
    }
}
