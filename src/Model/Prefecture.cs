/*
 * Groups a prefecture code and name with its LocalGovernment entries.
 */
using System.Collections.Generic;


namespace Model
{
    public class Prefecture
    {
        public string Code { get; set; }
        public string Name { get; set; }

        public IEnumerable<LocalGovernment> localGovList { get; set; }
    }
}
