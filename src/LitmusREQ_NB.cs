/*
 * Builds the outbound JSON bodies for claims and new-business events. Each mapper copies non-null,
 * non-empty fields from the incoming trigger into a flat object of tag_ properties, sets fixed
 * values and serializes the object with JavaScriptSerializer. Service1 calls the mappers and sends
 * the returned string. Values from repeated child lists come from the last entry that has them,
 * and the new-business mapper reads personal fields only from the first member.
 */
using System.Web;

namespace MELLETRA
{
    /// <summary>
    /// Flat request body for new-business events; the serializer turns every public property into a
    /// JSON key of the same name, so these property names are the wire format.
    /// </summary>
    public class LitmusREQ_NB
    {
        /// <summary>
        /// Set to a fixed literal by litmusnbreq, not taken from the trigger.
        /// </summary>
        public string app_id { get; set; }
        /// <summary>
        /// user_phone, user_email and userWhatsapp are filled from the payer address details; the
        /// phone and email also go into tag_PHONE_NO and tag_EMAIL_ID.
        /// </summary>
        public string user_phone { get; set; }
        public string user_email { get; set; }   
        public string userWhatsapp { get; set; }
        public string name { get; set; }
        public string tag_CUSTOMER_ID { get; set; }
        public string tag_PHONE_NO { get; set; }
        public string tag_EMAIL_ID { get; set; }
        /// <summary>
        /// Gets the same value as tag_CUSTOMER_ID: the first member's member_id.
        /// </summary>
        public string tag_MEMBER_ID { get; set; } 
        public string tag_NAME { get; set; }
        public string tag_DOB { get; set; }
        public string tag_TYPE_OF_CUSTOMER { get; set; }
        public string tag_BRANCH { get; set; }
        public string tag_ZONE { get; set; }
        public string tag_TRANSACTION_DATE { get; set; }     
        public string tag_PRODUCT_TYPE { get; set; }       
        public string tag_POLICY_TYPE { get; set; }
        public string tag_POLICY_NUMBER { get; set; }
        public string tag_INTERMEDIARY_NAME { get; set; }
        public string tag_GENDER { get; set; }
        /// <summary>
        /// This property produces the JSON key under exactly this spelling, so renaming it changes
        /// the outgoing request.
        /// </summary>
        public string tag_SUM_INSUERD { get; set; }
        /// <summary>
        /// Set to the literal "LITMUS" by litmusnbreq.
        /// </summary>
        public string tag_TOUCHPOINT { get; set; }
        public string tag_GO_GREEN { get; set; }
        /// <summary>
        /// Always sent as an empty string.
        /// </summary>
        public string tag_STP_NSTP { get; set; }
        public string tag_MODE_OF_PURCHASE { get; set; }




    }

    /// <summary>
    /// Maps a claims event into a LitmusClaims_Req and returns it as JSON text.
    /// </summary>
    public class Mapping_Litmus_Claims
    {
        /// <summary>
        /// Reads claimsreq.claims and its claimsDetails and claimProperties lists, so all three
        /// must be non-null or a NullReferenceException is thrown before anything is returned. Each
        /// field is copied only when it is neither null nor empty; otherwise the target property
        /// keeps its default.
        /// </summary>
        public string litmusclaimsreq(Eventtrigger_claimsreq claimsreq)
        {

            string requestClaims = string.Empty;
            string firstname = string.Empty;
            string middlename = string.Empty;
            string lastname = string.Empty;
            LitmusClaims_Req ObjReq = new LitmusClaims_Req();




            // This null-and-empty guard recurs for every field: an empty or null source leaves the
            // tag unset instead of writing an empty string.
            if ((claimsreq.claims.customerid != "") && (claimsreq.claims.customerid != null))
            {
                ObjReq.tag_CUSTOMER_ID = claimsreq.claims.customerid.ToString();
            }


            // The mobile number feeds both the tag and the user contact field.
            if ((claimsreq.claims.customerMobile != "") && (claimsreq.claims.customerMobile != null))
            {
                ObjReq.tag_PHONE_NO = claimsreq.claims.customerMobile.ToString();
                ObjReq.user_phone = claimsreq.claims.customerMobile.ToString();

            }
            if ((claimsreq.claims.customerEmail != "") && (claimsreq.claims.customerEmail != null))
            {
                ObjReq.tag_EMAIL_ID = claimsreq.claims.customerEmail.ToString();
                ObjReq.user_email = claimsreq.claims.customerEmail.ToString();
            }

            // Name parts default to empty strings, so the concatenation below never sees null.
            if ((claimsreq.claims.customerFirstName != null) && (claimsreq.claims.customerFirstName != ""))
            {
                firstname = claimsreq.claims.customerFirstName.ToString();
            }
              
            if ((claimsreq.claims.customerMiddleName != null) && (claimsreq.claims.customerMiddleName != ""))
            {
                middlename = claimsreq.claims.customerMiddleName.ToString();
            }
              
            if ((claimsreq.claims.customerLastName != null) && (claimsreq.claims.customerLastName != ""))
            {
                lastname = claimsreq.claims.customerLastName.ToString();
            }
              
            // Joins with single spaces whatever parts are present: first "Ann", no middle, last
            // "Lee" gives "Ann  Lee" with two spaces, and all three empty gives two spaces alone.
            ObjReq.tag_NAME = firstname + ' ' + middlename + ' ' + lastname;
                if ((claimsreq.claims.customerDOB != "") && (claimsreq.claims.customerDOB != null))
            {
                ObjReq.tag_DOB = claimsreq.claims.customerDOB.ToString();

            }

            // The product-line value is what fills tag_TYPE_OF_CUSTOMER.
            if ((claimsreq.claims.type_of_product_line != "") && claimsreq.claims.type_of_product_line != null)
            {
                ObjReq.tag_TYPE_OF_CUSTOMER = claimsreq.claims.type_of_product_line.ToString();

            }

            if((claimsreq.claims.corporateName != "") && (claimsreq.claims.corporateName != null))
            {
                ObjReq.tag_CORPORATENAME = claimsreq.claims.corporateName.ToString();
            }

            // These tags are always sent as empty strings, and tag_TOUCHPOINT and app_id as fixed
            // literals, regardless of input.
            ObjReq.tag_BRANCH = "";
            ObjReq.tag_INSTRUMENTDATE = "";
            ObjReq.tag_INSTRUMENTNO = "";
            ObjReq.tag_TOUCHPOINT = "Litmus";
            ObjReq.app_id = "YOUR_LITMUS_APP_ID";
            ObjReq.userWhatsapp = "";
            

            if ((claimsreq.claims.product_name != "") && (claimsreq.claims.product_name != null))
            {
                ObjReq.tag_PRODUCT_TYPE = claimsreq.claims.product_name.ToString();

            }
            

            // policy_id is read from the top-level request, not from the claims section.
            if ((claimsreq.policy_id != "") && (claimsreq.policy_id != null))
            {
                ObjReq.tag_POLICY_NUMBER = claimsreq.policy_id.ToString();

            }
            if ((claimsreq.claims.customerGender != "") && (claimsreq.claims.customerGender != null))
            {
                ObjReq.tag_GENDER = claimsreq.claims.customerGender.ToString();

            }
            if ((claimsreq.claims.claimType != "") && (claimsreq.claims.claimType != null))
            {
                ObjReq.tag_CLAIM_TYPE = claimsreq.claims.claimType.ToString();

            }
            // Fixed trigger-type literal; the transaction date, policy type and intermediary name
            // tags are always blanked.
            ObjReq.tag_TRIGGER_TYPE = "ALNOREX Inhouse";
            ObjReq.tag_TRANSACTION_DATE = "";
            ObjReq.tag_POLICY_TYPE = "";
            ObjReq.tag_INTERMEDIARY_NAME = "";


            // Each detail overwrites the tags it has a value for, so with several details the last
            // non-empty value per field wins. Zones "East", "" and "West" leave tag_ZONE as
            // "West", and zones "East" then "" leave "East". Fields from different details can
            // therefore mix in one request, and an empty list leaves all these tags unset.
            foreach (ClaimsDetail Claimsdetail in claimsreq.claims.claimsDetails)
            {
                if ((Claimsdetail.zone != "") && (Claimsdetail.zone != null))
                {
                    ObjReq.tag_ZONE = Claimsdetail.zone.ToString();

                }
                if ((Claimsdetail.hospital_city != "") && (Claimsdetail.hospital_city != null))
                {
                    ObjReq.tag_HOSPITAL_CITY = Claimsdetail.hospital_city.ToString();

                }
                if ((Claimsdetail.claimamount != "") && (Claimsdetail.claimamount != null))
                {
                    ObjReq.tag_CLAIMED_AMOUNT = Claimsdetail.claimamount.ToString();

                }
                if ((Claimsdetail.claimamountapproved != "") && (Claimsdetail.claimamountapproved != null))
                {
                    ObjReq.tag_PAYMENT_AMOUNT = Claimsdetail.claimamountapproved.ToString();

                }
                if ((Claimsdetail.tpa_name != "") && (Claimsdetail.tpa_name != null))
                {
                    ObjReq.tag_TPANAME = Claimsdetail.tpa_name.ToString();

                }
                if ((Claimsdetail.claim_Intimation_received_date != "") && (Claimsdetail.claim_Intimation_received_date != null))
                {
                    ObjReq.tag_CLAIM_INTIMATION_DATE = Claimsdetail.claim_Intimation_received_date.ToString();

                }
                if ((Claimsdetail.claim_Status != "") && (Claimsdetail.claim_Status != null))
                {
                    ObjReq.tag_CLAIM_STATUS = Claimsdetail.claim_Status.ToString();

                }
                if((Claimsdetail.rohini_Code != "") && (Claimsdetail.rohini_Code != null))
                {
                    ObjReq.tag_ROHINI_ID = Claimsdetail.rohini_Code.ToString();
                }
                if((Claimsdetail.date_of_Discharge != "") && (Claimsdetail.date_of_Discharge != null))
                {
                    ObjReq.tag_DATE_OF_DISCHARGE = Claimsdetail.date_of_Discharge.ToString();
                }
                if ((Claimsdetail.hospital_name != null) && (Claimsdetail.hospital_name != ""))
                {
                    ObjReq.tag_HOSPITAL_NAME = Claimsdetail.hospital_name.ToString();
                }
            }

           

            // Properties are matched by exact, case-sensitive name. Unknown names are ignored, and
            // when a name repeats, the last non-empty value wins.
            foreach (ClaimProperty claimprop in claimsreq.claims.claimProperties)
            {
                if (claimprop.name == "Claim Number")
                {
                    if ((claimprop.value != null) && (claimprop.value != ""))
                    {
                        ObjReq.tag_CLAIM_NO = claimprop.value.ToString();
                    }
                }

                if (claimprop.name == "TPA-Claim Number")
                {
                    if ((claimprop.value != null) && (claimprop.value != ""))
                    {
                        ObjReq.tag_TPACLAIMNUMBER = claimprop.value.ToString();
                    }
                }

                // This property name fills tag_HOSPITAL_STATE.
                if (claimprop.name == "Emirates/StateP")
                {
                    if ((claimprop.value != null) && (claimprop.value != ""))
                    {
                        ObjReq.tag_HOSPITAL_STATE = claimprop.value.ToString();
                    }
                }

            }

            // Each public property of the request object becomes a JSON key under its declared
            // name.
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            requestClaims = serializer.Serialize(ObjReq);
            return requestClaims;
        }
    }
    /// <summary>
    /// Maps a new-business issuance event into a LitmusREQ_NB.
    /// </summary>
    public class Maprequest_NB_Litmus
    {
        /// <summary>
        /// Reads eventtrigger.NewBusiness and its intermidiaryDetails, payer_details (with each
        /// payer's addressdetails), paymentdetails, branch_details and members lists; any of these
        /// being null throws. Scalar policy fields are copied when non-empty, list fields take the
        /// last non-empty value, and member fields come from the first member.
        /// </summary>
        public string litmusnbreq(EventtriggerNB_REQ eventtrigger)
        {
            string requestNb = string.Empty;

            LitmusREQ_NB ObjReq = new LitmusREQ_NB();

            ObjReq.app_id = "YOUR_LITMUS_APP_ID";

            if ((eventtrigger.NewBusiness.type_of_entity != null) && (eventtrigger.NewBusiness.type_of_entity != ""))
            {
                ObjReq.tag_TYPE_OF_CUSTOMER = eventtrigger.NewBusiness.type_of_entity.ToString();
            }
            if ((eventtrigger.NewBusiness.product_name != null) && (eventtrigger.NewBusiness.product_name != ""))
            {
                ObjReq.tag_PRODUCT_TYPE = eventtrigger.NewBusiness.product_name.ToString();
            }
            if ((eventtrigger.NewBusiness.cover_type != null) && (eventtrigger.NewBusiness.cover_type != ""))
            {
                ObjReq.tag_POLICY_TYPE = eventtrigger.NewBusiness.cover_type.ToString();
            }

            if ((eventtrigger.NewBusiness.policy_number != null) && (eventtrigger.NewBusiness.policy_number != ""))
            {
                ObjReq.tag_POLICY_NUMBER = eventtrigger.NewBusiness.policy_number.ToString();
            }
            if ((eventtrigger.NewBusiness.sum_insured != null) && (eventtrigger.NewBusiness.sum_insured != ""))
            {
                ObjReq.tag_SUM_INSUERD = eventtrigger.NewBusiness.sum_insured.ToString();
            }

            if ((eventtrigger.NewBusiness.go_green != null) && (eventtrigger.NewBusiness.go_green != ""))
            {
                ObjReq.tag_GO_GREEN = eventtrigger.NewBusiness.go_green.ToString();
            }

            // The touchpoint is a fixed literal and tag_STP_NSTP is always empty.
            ObjReq.tag_TOUCHPOINT = "LITMUS";
            ObjReq.tag_STP_NSTP = "";

            // With several intermediaries, the last one with a non-empty name is sent.
            foreach (IntermidiaryDetail intd in eventtrigger.NewBusiness.intermidiaryDetails)
            {
                if ((intd.intermed_name != null) && (intd.intermed_name != ""))
                {
                    ObjReq.tag_INTERMEDIARY_NAME = intd.intermed_name.ToString();

                }
            }
            // Walks every address of every payer. Phone, email and WhatsApp are each taken from
            // the last address that has them, so they may come from different addresses or payers.
            foreach (PayerDetail pd in eventtrigger.NewBusiness.payer_details)
            {
                foreach (Addressdetail ad in pd.addressdetails)
                {
                    if ((ad.mobile_number != "") && (ad.mobile_number != null))
                    {
                        ObjReq.tag_PHONE_NO = ad.mobile_number.ToString();
                        ObjReq.user_phone = ad.mobile_number.ToString();
                    }

                    if ((ad.email_id != "") && (ad.email_id != null))
                    {
                        ObjReq.tag_EMAIL_ID = ad.email_id.ToString();
                        ObjReq.user_email = ad.email_id.ToString();
                    }

                    if((ad.whatsapp_number != "") && (ad.whatsapp_number != null))
                    {
                        ObjReq.userWhatsapp = ad.whatsapp_number.ToString();
                    }
                }
            }
                // Date and mode are taken independently, each from the last payment entry that has
                // it.
                foreach (Paymentdetail paymentdetail in eventtrigger.NewBusiness.paymentdetails)
            {
                if ((paymentdetail.collection__date != null) && (paymentdetail.collection__date != ""))
                {
                    ObjReq.tag_TRANSACTION_DATE = paymentdetail.collection__date.ToString();

                }
                if ((paymentdetail.collection_mode != null) && (paymentdetail.collection_mode != ""))
                {
                    ObjReq.tag_MODE_OF_PURCHASE = paymentdetail.collection_mode.ToString();

                }
            }

            foreach (BranchDetail bd in eventtrigger.NewBusiness.branch_details)
            {
                if ((bd.branch_name != "") && (bd.branch_name != null))
                {
                    ObjReq.tag_BRANCH = bd.branch_name.ToString();

                }
            }


            // Only members[0] is used, even when it lacks a field that another member has. With no
            // members, the customer, member, name, DOB, zone and gender tags stay unset.
            if (eventtrigger.NewBusiness.members.Count > 0)
            {
                Member mb = eventtrigger.NewBusiness.members[0];

                if ((mb.member_id != null) && (mb.member_id != ""))
                {
                    // member_id supplies both the customer ID and the member ID.
                    ObjReq.tag_CUSTOMER_ID = mb.member_id.ToString();
                    ObjReq.tag_MEMBER_ID = mb.member_id.ToString();
                }
                if ((mb.full_name != null) && (mb.full_name != ""))
                {
                    ObjReq.tag_NAME = mb.full_name.ToString();
                }
                if ((mb.date_of_birth != null) && (mb.date_of_birth != ""))
                {
                    ObjReq.tag_DOB = mb.date_of_birth.ToString();
                }
                if ((mb.zone != null) && (mb.zone != ""))
                {
                    ObjReq.tag_ZONE = mb.zone.ToString();
                }

                if ((mb.gender != null) && (mb.gender != ""))
                {
                    ObjReq.tag_GENDER = mb.gender.ToString();

                }
            }
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            requestNb = serializer.Serialize(ObjReq);
            return requestNb;
        }
    }
}
