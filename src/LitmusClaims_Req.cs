/*
 * Holds two flat request shapes made of string fields, one for claims and one for renewals. They
 * share many contact and tag_ fields but are unrelated classes, so a field added or renamed in one
 * is not reflected in the other. No value is parsed or checked here.
 */
namespace MELLETRA
{
    /// <summary>
    /// Claims request: every field is a string, including dates and amounts such as
    /// tag_CLAIMED_AMOUNT and tag_DATE_OF_DISCHARGE. Their format is whatever the caller assigns,
    /// and nothing here validates it.
    /// </summary>
    public class LitmusClaims_Req
    {
        public string app_id { get; set; }
        public string user_phone { get; set; }
        public string user_email { get; set; }
        public string userWhatsapp { get; set; }
        public string name { get; set; }
        public string tag_CUSTOMER_ID { get; set; }
        public string tag_PHONE_NO { get; set; }
        public string tag_EMAIL_ID { get; set; }
        public string tag_MEMBER_ID { get; set; }
        public string tag_NAME { get; set; }
        public string tag_DOB { get; set; }
        public string tag_TYPE_OF_CUSTOMER { get; set; }
        public string tag_BRANCH { get; set; }
        public string tag_ZONE { get; set; }
        /// <summary>
        /// Present only in the claims shape; the renewal class has no trigger-type field.
        /// </summary>
        public string tag_TRIGGER_TYPE { get; set; }
        public string tag_TRANSACTION_DATE { get; set; }
        public string tag_PRODUCT_TYPE { get; set; }
        public string tag_POLICY_TYPE { get; set; }
        public string tag_POLICY_NUMBER { get; set; }
        public string tag_INTERMEDIARY_NAME { get; set; }
        public string tag_GENDER { get; set; }
        public string tag_CLAIM_NO { get; set; }
        public string tag_CLAIM_TYPE { get; set; }
        public string tag_TPACLAIMNUMBER { get; set; }
        public string tag_HOSPITAL_STATE { get; set; }
        public string tag_HOSPITAL_CITY { get; set; }
        /// <summary>
        /// Claimed and paid amounts are separate strings; nothing here relates or totals them.
        /// </summary>
        public string tag_CLAIMED_AMOUNT { get; set; }
        public string tag_PAYMENT_AMOUNT { get; set; }
        public string tag_CORPORATENAME { get; set; }
        public string tag_INSTRUMENTDATE { get; set; }
        public string tag_INSTRUMENTNO { get; set; }
        public string tag_TPANAME { get; set; }
        public string tag_CLAIM_INTIMATION_DATE { get; set; }
        public string tag_CLAIM_STATUS { get; set; }
        public string tag_TOUCHPOINT { get; set; }
        public string tag_ROHINI_ID { get; set; }
        public string tag_DATE_OF_DISCHARGE { get; set; }
        public string tag_HOSPITAL_NAME { get; set; }
        

    }

    /// <summary>
    /// Renewal request: repeats the contact fields and the leading tag_ fields of the claims class,
    /// then adds renewal-specific ones such as sum insured, propensity score and renewal count, all
    /// as strings.
    /// </summary>
    public class LitmusRenewalReq
    {
        public string app_id { get; set; }
        public string user_phone { get; set; }
        public string user_email { get; set; }
        public string userWhatsapp { get; set; }
        public string name { get; set; }
        public string tag_CUSTOMER_ID { get; set; }
        public string tag_PHONE_NO { get; set; }
        public string tag_EMAIL_ID { get; set; }
        public string tag_MEMBER_ID { get; set; }
        public string tag_NAME { get; set; }
        public string tag_DOB { get; set; }
        public string tag_TYPE_OF_CUSTOMER { get; set; }
        public string tag_BRANCH { get; set; }
        public string tag_ZONE { get; set; }
        public string tag_TRANSACTION_DATE { get; set; }
        public string tag_PRODUCT_TYPE { get; set; }
        public string tag_POLICY_TYPE { get; set; }
        /// <summary>
        /// Cased differently from tag_POLICY_NUMBER and tag_INTERMEDIARY_NAME in the claims class,
        /// so a case-sensitive name match between the two shapes will not pair these properties.
        /// </summary>
        public string tag_Policy_Number { get; set; }
        public string tag_Intermediary_name { get; set; }
        public string tag_GENDER { get; set; }
        public string tag_SUM_INSURED { get; set; }
        public string tag_PROPENSITY_SCORE { get; set; }
        /// <summary>
        /// Held as a string, so a count of 3 is stored as "3" and any arithmetic needs a parse by
        /// the caller.
        /// </summary>
        public string tag_RENEWAL_COUNT { get; set; }
        public string tag_TOUCHPOINT { get; set; }
        public string tag_GO_GREEN { get; set; }
        public string tag_STP_NSTP { get; set; }
        public string tag_MODE_OF_PURCHASE { get; set; }


    }
}
