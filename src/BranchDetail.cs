using System.Collections.Generic;

namespace MELLETRA
{
    /// <summary>
    /// A branch with its address entries.
    /// </summary>
    public class BranchDetail
    {
        public string type_of_branch { get; set; }
        public string branch_name { get; set; }
        public string branch_code { get; set; }
        /// <summary>
        /// Element type is Addressdetail. It may be null or empty.
        /// </summary>
        public List<Addressdetail> addressdetails { get; set; }
    }
}
