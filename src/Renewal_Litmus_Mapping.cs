/*
 * Maps a renewal issuance event into a LitmusRenewalReq and serializes it to the JSON body that
 * Service1.litmusrenewal sends. Input is read from the same NewBusiness section and child lists as
 * the new-business mapper, with the same rules: scalars are copied when non-empty, list fields
 * take the last non-empty entry, and member fields come from the first member only. The
 * differences are the target class, some property names and the fixed values.
 */
using System.Web;

namespace MELLETRA
{
    public class Renewal_Litmus_Mapping
    {

        /// <summary>
        /// Throws NullReferenceException if NewBusiness or any of its intermidiaryDetails,
        /// payer_details, addressdetails, paymentdetails, branch_details or members lists is null;
        /// nothing is returned in that case.
        /// </summary>
        public string litmusRenewalreq(EVENTTRIGGER_REN_REQ renewalET)
        {
            string requestRenewal = string.Empty;
            LitmusRenewalReq ObjReq = new LitmusRenewalReq();
            ObjReq.app_id = "YOUR_LITMUS_APP_ID";
            if ((renewalET.NewBusiness.type_of_entity != null) && (renewalET.NewBusiness.type_of_entity != ""))
            {
                ObjReq.tag_TYPE_OF_CUSTOMER = renewalET.NewBusiness.type_of_entity.ToString();
            }
            if ((renewalET.NewBusiness.product_name != null) && (renewalET.NewBusiness.product_name != ""))
            {
                ObjReq.tag_PRODUCT_TYPE = renewalET.NewBusiness.product_name.ToString();
            }
            if ((renewalET.NewBusiness.cover_type != null) && (renewalET.NewBusiness.cover_type != ""))
            {
                ObjReq.tag_POLICY_TYPE = renewalET.NewBusiness.cover_type.ToString();
            }

            // Policy number and intermediary name go to mixed-case properties here. Because
            // JavaScriptSerializer keeps names as declared, these keys differ in case from the
            // new-business JSON.
            if ((renewalET.NewBusiness.policy_number != null) && (renewalET.NewBusiness.policy_number != ""))
            {
                ObjReq.tag_Policy_Number = renewalET.NewBusiness.policy_number.ToString();
            }
            if ((renewalET.NewBusiness.sum_insured != null) && (renewalET.NewBusiness.sum_insured != ""))
            {
                ObjReq.tag_SUM_INSURED = renewalET.NewBusiness.sum_insured.ToString();
            }

            if ((renewalET.NewBusiness.go_green != null) && (renewalET.NewBusiness.go_green != ""))
            {
                ObjReq.tag_GO_GREEN = renewalET.NewBusiness.go_green.ToString();
            }

            // The touchpoint is "Vendor" here rather than "LITMUS", and the STP, propensity score
            // and renewal count tags are always sent empty.
            ObjReq.tag_TOUCHPOINT = "Vendor";
            ObjReq.tag_STP_NSTP = "";
            ObjReq.tag_PROPENSITY_SCORE = "";
            ObjReq.tag_RENEWAL_COUNT = "";

            foreach (IntermidiaryDetail intd in renewalET.NewBusiness.intermidiaryDetails)
            {
                if ((intd.intermed_name != null) && (intd.intermed_name != ""))
                {
                    ObjReq.tag_Intermediary_name = intd.intermed_name.ToString();

                }
            }
            // Phone, email and WhatsApp each come from the last address, across all payers, that
            // has a value. For example, payer 1 with a phone only and payer 2 with an email only
            // yields both.
            foreach (PayerDetail pd in renewalET.NewBusiness.payer_details)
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

                    if ((ad.whatsapp_number != "") && (ad.whatsapp_number != null))
                    {
                        ObjReq.userWhatsapp = ad.whatsapp_number.ToString();
                    }
                }
            }
                foreach (Paymentdetail paymentdetail in renewalET.NewBusiness.paymentdetails)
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

            foreach (BranchDetail bd in renewalET.NewBusiness.branch_details)
            {
                if ((bd.branch_name != "") && (bd.branch_name != null))
                {
                    ObjReq.tag_BRANCH = bd.branch_name.ToString();

                }
            }

            // Only the first member is read; an empty list leaves the identity, name, DOB, zone
            // and gender tags unset.
            if (renewalET.NewBusiness.members.Count > 0)
            {
                Member mb = renewalET.NewBusiness.members[0];
                if ((mb.member_id != null) && (mb.member_id != ""))
                {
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
            // Serialized property names become the JSON keys, so renaming a LitmusRenewalReq
            // property changes the outgoing request.
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            requestRenewal = serializer.Serialize(ObjReq);


            return requestRenewal;
        }
    }
}
