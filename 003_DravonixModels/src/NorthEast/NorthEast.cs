/*
 * Models a reply from an onboarding service. An envelope with status, message and two numeric
 * codes wraps one Data record holding an applicant's identity, KYC results, brokerage plan,
 * segment switches, charges, nominees, bank details, in-person verification and pending updates.
 * Lot and Slab hold brokerage values per trading segment. Apart from nested objects and one list,
 * every field is a string or a nullable double, so unset values stay null and flags are compared
 * as text.
 */
using System.Collections.Generic;


namespace Dravonix.Models.NorthEast
{
    /// <summary>
    /// data is a reference that stays null if never set, so check it before reading any applicant
    /// field.
    /// </summary>
    public class NorthEast
    {
        public string status { get; set; }
        public Data data { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Both codes are nullable doubles, so a missing code is null rather than 0; for example,
        /// rcode == 200 is false when rcode is null.
        /// </summary>
        public double? rcode { get; set; }
        public double? scode { get; set; }
    }
    /// <summary>
    /// The snake_case names are the only link to the external field names, since no mapping
    /// attributes are declared here; renaming a property changes which value it receives.
    /// </summary>
    public class Data
    {   public string user_id { get; set; }
        public string user_created_at { get; set; }
        public string mobile_no { get; set; }
        public string email_id { get; set; }
        public string name_on_pan { get; set; }
        public string category_as_pan { get; set; }
        public string validated_pan_no { get; set; }
        public string pan_val_status { get; set; }
        public string note { get; set; }
        public string data_from { get; set; }
        public string kra_status { get; set; }
        public string kra_kyc_mode { get; set; }
        public string gender { get; set; }
        /// <summary>
        /// dob and the created, fetch and updated times are plain strings, so no date parsing or
        /// time-zone handling happens in this class.
        /// </summary>
        public string dob { get; set; }
        public string nationality { get; set; }
        public CurrentAddress current_address { get; set; }
        public PermanentAddress permanent_address { get; set; }
        public string kra_data_fetch_time { get; set; }
        public string digi_data_fetch_time { get; set; }
        /// <summary>
        /// lot and slab use the Lot and Slab classes defined below; per_month and per_order use
        /// their own types.
        /// </summary>
        public Lot lot { get; set; }
        public Slab slab { get; set; }
        public PerMonth per_month { get; set; }
        public PerOrder per_order { get; set; }
        /// <summary>
        /// The four segment switches are strings, not bools, so callers compare their text values.
        /// </summary>
        public string equity_enable { get; set; }
        public string currency_enable { get; set; }
        public string fando_enable { get; set; }
        public string commodity_enable { get; set; }
        /// <summary>
        /// Charges and amount_payable are nullable, so null (absent) stays distinct from a charge
        /// of 0.
        /// </summary>
        public double? acc_opening_charges { get; set; }
        public double? equity_enable_charges { get; set; }
        public double? fando_enable_charges { get; set; }
        public double? commodity_enable_charges { get; set; }
        public string is_promo_applied { get; set; }
        public string verified_coupon_code { get; set; }
        public string reward_applied { get; set; }
        public double? amount_payable { get; set; }
        public string payment_txn_status { get; set; }
        public string payment_txn_id { get; set; }
        public string referral_code { get; set; }
        public string branch_code { get; set; }
        public string father_name { get; set; }
        public string mother_name { get; set; }
        public string marital_status { get; set; }
        public string education { get; set; }
        public string occupation { get; set; }
        public string annual_income { get; set; }
        public string trading_experience { get; set; }
        public string politically_exposed { get; set; }
        public string commodity_cat_select { get; set; }
        /// <summary>
        /// commodity_cat_selected stays null, not empty, when unset, while commodity_cat_select
        /// beside it is a single string.
        /// </summary>
        public List<string> commodity_cat_selected { get; set; }
        /// <summary>
        /// no_of_added_nominees is text, and nominees sit in three fixed fields, so this shape
        /// holds at most three.
        /// </summary>
        public string is_add_nominee { get; set; }
        public string no_of_added_nominees { get; set; }
        public NomineeDetailList nominee_one { get; set; }
        public NomineeDetailList nominee_two { get; set; }
        public NomineeDetailList nominee_three { get; set; }
        public string bank_account_number { get; set; }
        public string bank_ifsc_code { get; set; }
        public string bank_branch_name { get; set; }
        public string bank_account_type { get; set; }
        public string bank_name { get; set; }
        public string beneficiary_name_with_bank { get; set; }
        public string bank_micr { get; set; }
        public string bank_branch_address { get; set; }
        public string bank_branch_city { get; set; }
        public string bank_branch_district { get; set; }
        public string bank_branch_state { get; set; }
        public string is_account_verified { get; set; }
        public string bank_account_verified_at { get; set; }
        public string bank_name_match_with_pan { get; set; }
        /// <summary>
        /// The match score is numeric while bank_name_match_with_pan beside it is text.
        /// </summary>
        public double? bank_name_match_score { get; set; }
        public string bank_consent { get; set; }
        public string all_terms_conditions { get; set; }
        /// <summary>
        /// The in-person verification group: status, type, method, result, face-match status, OTP
        /// and time are strings, and only ipv_score is numeric.
        /// </summary>
        public string ipv_status { get; set; }
        public string ipv_type { get; set; }
        public double? ipv_score { get; set; }
        public string ipv_result { get; set; }
        public string ipv_face_match_status { get; set; }
        public string ipv_method { get; set; }
        public string ipv_otp { get; set; }
        public string ipv_verified_at { get; set; }
        public string geo_tagging { get; set; }
        /// <summary>
        /// Latitude, longitude and accuracy are nullable, so a missing coordinate is null rather
        /// than 0, which would be a real position.
        /// </summary>
        public double? geo_latitude { get; set; }
        public double? geo_longitude { get; set; }
        public double? geo_accuracy { get; set; }
        /// <summary>
        /// is_require_update is a nullable double, unlike the other is_ fields, which are strings,
        /// so it is compared as a number.
        /// </summary>
        public double? is_require_update { get; set; }
        /// <summary>
        /// The update_ fields hold requested changes to father name, email and address parts, each
        /// as its own string.
        /// </summary>
        public string update_father_name { get; set; }
        public string update_email_id { get; set; }
        public string update_address { get; set; }
        public string update_locality { get; set; }
        public string update_district_or_city { get; set; }
        public string update_state { get; set; }
        public string update_pincode { get; set; }
        public string user_image { get; set; }
        public string application_status { get; set; }
        public string reject_reason { get; set; }
        public string data_created_at { get; set; }
        public string data_updated_at { get; set; }

    }

    /// <summary>
    /// Brokerage values for eight segments, all strings.
    /// </summary>
    public class Lot
    {
        public string currency_future { get; set; }
        public string currency_option { get; set; }
        public string equity_delivery { get; set; }
        public string equity_intraday { get; set; }
        public string commodity_future { get; set; }
        public string commodity_option { get; set; }
        public string derivative_future { get; set; }
        public string derivative_option { get; set; }
    }

    /// <summary>
    /// Same segment names as Lot plus commodity_delivery, so Slab has nine fields and Lot eight;
    /// code that maps one onto the other must handle the extra field.
    /// </summary>
    public class Slab
    {
        public string currency_future { get; set; }
        public string currency_option { get; set; }
        public string equity_delivery { get; set; }
        public string equity_intraday { get; set; }
        public string commodity_future { get; set; }
        public string commodity_option { get; set; }
        public string derivative_future { get; set; }
        public string derivative_option { get; set; }
        public string commodity_delivery { get; set; }
    }
}
