/*
 * Every scalar here is object-typed and the address list holds untyped elements, so this class
 * places no constraint on the values it carries. Claims.groupPolicyDetails is declared as object,
 * not as this type.
 */
using System.Collections.Generic;

namespace MELLETRA
{
    public class GroupPolicyDetails
    {
        public object groupPolicyNumber { get; set; }
        public object categoryNumber { get; set; }
        public object groupPolicyHolderName { get; set; }
        public object groupPolicyholderCode { get; set; }
        public object hrGridType { get; set; }
        public object groupPolicyStartDate { get; set; }
        public object groupPolicyEndDate { get; set; }
        public List<object> groupPolicyHolderAddressdetails { get; set; }
    }
}
