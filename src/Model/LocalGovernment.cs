/*
 * A plain set of string properties for one local government entry, with no logic.
 */
namespace Model
{
    public class LocalGovernment
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameKanaBig { get; set; }
        public string NameKana { get; set; }
        public string ZipCode { get; set; }
        public string Adress { get; set; }
        public string Phone { get; set; }
    }
}
