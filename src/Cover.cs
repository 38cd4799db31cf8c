/*
 * Describes one cover: its dates, premiums and codes are strings, and a list holds CoverProperty
 * name/value pairs. Member1 keeps these covers in its covers list, and nothing here checks the
 * dates or premiums.
 */
using System.Collections.Generic;

namespace MELLETRA
{
    public class Cover
    {
        public string cover_code { get; set; }
        public string cover_expiry_date { get; set; }
        public string cover_name { get; set; }
        public string cover_premium { get; set; }
        public string cover_premium_before_tax { get; set; }
        public string cover_start_date { get; set; }
        public string mandatory_optional { get; set; }
        public string policy_Risk_Cover_Id { get; set; }
        /// <summary>
        /// Element type is CoverProperty.
        /// </summary>
        public List<CoverProperty> coverProperty { get; set; }
    }
}
