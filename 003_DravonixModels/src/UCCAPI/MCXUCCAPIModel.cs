/*
 * Declares the JSON shapes for a token-based client-code exchange: a token response, two upload
 * request forms and two response forms that report outcomes per client code. Both upload requests
 * wrap the same MCXUccRecord. One record type can therefore feed either the plain
 * tmid-plus-records body or the header-style body with record_type, member_type, date and batch
 * fields. The classes contain no logic, and every field is public, settable, and null or zero
 * until filled.
 */
using System.Collections.Generic;

namespace Dravonix.Models.UCCAPI
{
    /// <summary>
    /// Declares no members and is not used as a property type by any model here.
    /// </summary>
    public class MCXUCCAPI
    {
    }
    #region Auth Token
    public class MCXUCCAuthTokenResponse
    {
        /// <summary>
        /// The token and both timestamps are strings. To decide whether a token has expired, the
        /// caller has to parse expires_at, because this class does no checking.
        /// </summary>
        public string token { get; set; }
        public string token_type { get; set; }
        public string issued_at { get; set; }
        public string expires_at { get; set; }

    }
    #endregion

    #region UCC Summary
    public class McxSummaryMod
    {
        /// <summary>
        /// The counters are ints, so a counter missing from the reply reads as 0 rather than null
        /// and cannot be told apart from a real zero.
        /// </summary>
        public string tmid { get; set; }
        public int total_records { get; set; }
        public int successful_updates { get; set; }
        public int failed_updates { get; set; }
        public int skipped_updates { get; set; }
    }
    #endregion

    #region New Response
    public class McxResultMod
    {
        /// <summary>
        /// Each item is a result for a single record. index is an int that defaults to 0 when
        /// absent. error_code is a single string, unlike error_codes on MCXUccResultNew.
        /// </summary>
        public int index { get; set; }
        public string tmid { get; set; }
        public string client_code { get; set; }
        public string pan { get; set; }
        public string status { get; set; }
        public string error_code { get; set; }
        public string error_description { get; set; }
        /// <summary>
        /// A list of strings that is null, not empty, when never assigned.
        /// </summary>
        public List<string> updated_fields { get; set; }
        public string validation_status { get; set; }
    }

    public class McxResponseMod
    {
        public McxSummaryMod summary { get; set; }
        public List<McxResultMod> results { get; set; }
    } 
    #endregion

    #region UCC Upload New
    public class MCXUccUploadRequestMod
    {
        /// <summary>
        /// The simpler upload body: a tmid and the records, with no header, date, batch or count
        /// fields.
        /// </summary>
        public string tmid { get; set; }
        public List<MCXUccRecord> records { get; set; }
    }
    #endregion

    #region New Response Upload
    // Response Models
    public class MCXUccUploadResponseNew
    {
        /// <summary>
        /// header carries the same four fields as the request header, and results holds one row per
        /// client_code.
        /// </summary>
        public MCXUccHeaderNew header { get; set; }
        public List<MCXUccResultNew> results { get; set; }
    }

    public class MCXUccHeaderNew
    {
        public string record_type { get; set; }
        public string member_type { get; set; }
        public string tmid { get; set; }
        public string date { get; set; }
    }

    public class MCXUccResultNew
    {
        public string client_code { get; set; }
        /// <summary>
        /// error_codes is a single string even though the name is plural; this file does not fix
        /// how several codes would be joined inside it.
        /// </summary>
        public string error_codes { get; set; }
        public string error_description { get; set; }
        public string status { get; set; }
    }
    #endregion

    #region New Array of Objects
    public class MCXUccUploadRequestNew
    {
        /// <summary>
        /// All header fields are strings, including record_count. Nothing keeps record_count equal
        /// to records.Count, so the sender must set it from the list: three records means
        /// record_count "3".
        /// </summary>
        public string record_type { get; set; }
        public string member_type { get; set; }
        public string tmid { get; set; }
        public string date { get; set; }
        public string batch_number { get; set; }
        public string record_count { get; set; }
        public List<MCXUccRecord> records { get; set; }
    }

    /// <summary>
    /// Holds one client's full record and is used by both upload request forms. Repeated data sits
    /// in numbered slots rather than lists: three banks, three depositories, five contact persons,
    /// and reserved_1 to reserved_6. Unused slots are simply left null.
    /// </summary>
    public class MCXUccRecord
    {
        public string client_code { get; set; }
        public string client_name { get; set; }
        public string category { get; set; }
        public string pan { get; set; }
        public string gender { get; set; }
        public string fathers_husbands_guardians_name { get; set; }
        public string marital_status { get; set; }
        public string nationality { get; set; }
        public string nationality_other { get; set; }
        public string client_email_id { get; set; }
        /// <summary>
        /// Address data appears twice, as a corresponding set and a permanent set. Each set has
        /// three address lines, a country, a combined state_city_code and a pin code.
        /// permanent_address_same_as_corresponding_address is a separate string, and nothing here
        /// copies one set into the other.
        /// </summary>
        public string address_1_corresponding { get; set; }
        public string address_2_corresponding { get; set; }
        public string address_3_corresponding { get; set; }
        public string country_corresponding { get; set; }
        public string state_city_code_corresponding { get; set; }
        public string pin_code_corresponding { get; set; }
        public string permanent_address_same_as_corresponding_address { get; set; }
        public string address_1_permanent { get; set; }
        public string address_2_permanent { get; set; }
        public string address_3_permanent { get; set; }
        public string country_permanent { get; set; }
        public string state_city_code_permanent { get; set; }
        public string pin_code_permanent { get; set; }
        public string telephone_number_r { get; set; }
        public string mobile_number { get; set; }
        public string telephone_number_o { get; set; }
        public string date_of_birth_incorporation { get; set; }
        public string uid_number { get; set; }

        /// <summary>
        /// Bank slot n is four parallel properties ending in _n, and the depository slots below
        /// follow the same pattern with three properties each. A partly filled slot is not
        /// prevented here.
        /// </summary>
        public string bank_name_1 { get; set; }
        public string bank_branch_address_1 { get; set; }
        public string bank_account_number_1 { get; set; }
        public string bank_account_type_1 { get; set; }
        public string bank_name_2 { get; set; }
        public string bank_branch_address_2 { get; set; }
        public string bank_account_number_2 { get; set; }
        public string bank_account_type_2 { get; set; }
        public string bank_name_3 { get; set; }
        public string bank_branch_address_3 { get; set; }
        public string bank_account_number_3 { get; set; }
        public string bank_account_type_3 { get; set; }
        public string depository_name_1 { get; set; }
        public string depository_id_1 { get; set; }
        public string beneficiary_account_id_1 { get; set; }
        public string depository_name_2 { get; set; }
        public string depository_id_2 { get; set; }
        public string beneficiary_account_id_2 { get; set; }
        public string depository_name_3 { get; set; }
        public string depository_id_3 { get; set; }
        public string beneficiary_account_id_3 { get; set; }

        public string cin_lei { get; set; }
        public string place_of_incorporation { get; set; }
        public string occupation { get; set; }
        public string occupation_details_for_others { get; set; }
        public string date_of_commencement_of_business { get; set; }
        public string income_details_per_annum { get; set; }
        public string income_as_on_date { get; set; }
        public string networth_in_rs_usd { get; set; }
        public string networth_as_on_date { get; set; }
        public string politically_exposed_person { get; set; }
        public string cp_code { get; set; }
        public string registration_number_of_client { get; set; }
        public string registering_authority { get; set; }
        public string place_of_registration { get; set; }
        public string date_of_registration { get; set; }
        public string in_person_verification { get; set; }
        public string client_agreement_date { get; set; }
        public string reserved_1 { get; set; }
        public string relationship_code { get; set; }
        public string proof_type { get; set; }
        public string proof_number { get; set; }
        public string issue_place_of_proof { get; set; }
        public string issue_date_of_proof { get; set; }
        public string client_status { get; set; }
        public string remarks { get; set; }
        public string client_type_corporate { get; set; }
        /// <summary>
        /// Each contact person is eight properties ending in the same digit, from 1 to 5. That
        /// gives five contact slots, where BSEUATClientDetail offers two.
        /// </summary>
        public string name_of_contact_person_1 { get; set; }
        public string designation_of_contact_person_1 { get; set; }
        public string pan_of_contact_person_1 { get; set; }
        public string address_of_contact_person_1 { get; set; }
        public string contact_details_of_contact_person_1 { get; set; }
        public string din_of_contact_person_1 { get; set; }
        public string uid_of_contact_person_1 { get; set; }
        public string email_id_of_contact_person_1 { get; set; }
        public string name_of_contact_person_2 { get; set; }
        public string designation_of_contact_person_2 { get; set; }
        public string pan_of_contact_person_2 { get; set; }
        public string address_of_contact_person_2 { get; set; }
        public string contact_details_of_contact_person_2 { get; set; }
        public string din_of_contact_person_2 { get; set; }
        public string uid_of_contact_person_2 { get; set; }
        public string email_id_of_contact_person_2 { get; set; }
        public string name_of_contact_person_3 { get; set; }
        public string designation_of_contact_person_3 { get; set; }
        public string pan_of_contact_person_3 { get; set; }
        public string address_of_contact_person_3 { get; set; }
        public string contact_details_of_contact_person_3 { get; set; }
        public string din_of_contact_person_3 { get; set; }
        public string uid_of_contact_person_3 { get; set; }
        public string email_id_of_contact_person_3 { get; set; }
        public string name_of_contact_person_4 { get; set; }
        public string designation_of_contact_person_4 { get; set; }
        public string pan_of_contact_person_4 { get; set; }
        public string address_of_contact_person_4 { get; set; }
        public string contact_details_of_contact_person_4 { get; set; }
        public string din_of_contact_person_4 { get; set; }
        public string uid_of_contact_person_4 { get; set; }
        public string email_id_of_contact_person_4 { get; set; }
        public string name_of_contact_person_5 { get; set; }
        public string designation_of_contact_person_5 { get; set; }
        public string pan_of_contact_person_5 { get; set; }
        public string address_of_contact_person_5 { get; set; }
        public string contact_details_of_contact_person_5 { get; set; }
        public string din_of_contact_person_5 { get; set; }
        public string uid_of_contact_person_5 { get; set; }
        public string email_id_of_contact_person_5 { get; set; }

        public string relationship_with_client_for_mobile_no { get; set; }
        public string name_of_the_authorized_contact_person_for_mobile_no { get; set; }
        public string relationship_with_client_for_email_id { get; set; }
        public string name_of_the_authorized_contact_person_for_email_id { get; set; }
        public string nomination { get; set; }
        public string reserved_2 { get; set; }
        public string reserved_3 { get; set; }
        public string reserved_4 { get; set; }
        public string reserved_5 { get; set; }
        public string reserved_6 { get; set; }
        /// <summary>
        /// flag is a plain string at the end of the record; this file does not define which values
        /// it may take.
        /// </summary>
        public string flag { get; set; }
    }
    #endregion
}
