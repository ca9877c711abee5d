/*
 * Contact and location fields shared by both sheet formats. CSVManager fills them from fixed
 * columns 3 to 10 and from the extension column.
 */
using System;

namespace Model
{
    public class SheetBasic : ICloneable
    {
        /// <summary>
        /// Makes a shallow copy, and every property is a string.
        /// </summary>
        public object Clone() { return this.MemberwiseClone(); }

        public string prefecture_name { get; set; }
        public string prefecture_code { get; set; }
        public string city_name { get; set; }
        public string city_code { get; set; }
        public string group_code { get; set; }
        public string register_section_name{ get; set; }
        public string register_name { get; set; }
        public string telephone{ get; set; }
        public string naisen{ get; set; }
        public string fax{ get; set; }
        public string email{ get; set; }
    }
}
