/*
 * Data for one format-2 sheet: the shared contact block, business details, a date range, and class
 * and field dictionaries. CSVManager maps each one to and from a single CSV row.
 */
using System;
using System.Collections.Generic;

namespace Model
{
    class SheetFormat2 : ISheetFormat
    {
        public SheetBasic sheetBasic { get; set; }

        public int sheetNumber { get; set; }
        public string businessName { get; set; }
        public Dictionary<string, string> businesClass { get; set; }
        public string businessClassOther { get; set; }
        public Dictionary<string, string> businessField { get; set; }
        public string businessFieldOther { get; set; }
        /// <summary>
        /// A null date writes as an empty column and reloads as null.
        /// </summary>
        public DateTime? whenFrom { get; set; }
        public DateTime? whenTo { get; set; }
        public string days { get; set; }
        public string affiliates { get; set; }
        public string purpose { get; set; }
        public string target { get; set; }
        public string sumarry { get; set; }
        public int? submit { get; set; }
        public string url { get; set; }
        public string cast { get; set; }
        public string castProfile { get; set; }
        public string castBook { get; set; }
        public string remarks { get; set; }
        public int? delFlg { get; set; }

        /// <summary>
        /// Creates sheetBasic up front, because the loader sets its fields right after
        /// construction.
        /// </summary>
        public SheetFormat2()
        {
            sheetBasic = new SheetBasic();
        }
    }
}
