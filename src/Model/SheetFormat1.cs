/*
 * Data for one format-1 sheet: the shared contact block, document details, class and field
 * dictionaries, and nullable numbers. CSVManager builds one from each CSV row and writes it back
 * column by column.
 */
using System.Collections.Generic;

namespace Model
{
    class SheetFormat1:SheetBasic, ISheetFormat
    {
        /// <summary>
        /// CSVManager reads and writes the shared fields through this property, not through the
        /// members inherited from SheetBasic.
        /// </summary>
        public SheetBasic sheetBasic { get; set; }

        public int sheetNumber { get; set; }
        public string document_name { get; set; }
        public Dictionary<string, string> document_class { get; set; }
        public string document_class_other { get; set; }
        public Dictionary<string, string> document_field { get; set; }
        public string document_field_other { get; set; }
        public string create_section { get; set; }
        public string standard { get; set; }
        public string standard_other { get; set; }
        /// <summary>
        /// A null here writes as an empty column. page_number and amount reload as null, but
        /// submit, admit, createYear and createMonth reload as 0.
        /// </summary>
        public int? page_number { get; set; }
        public int? amount { get; set; }
        public string create_time { get; set; }
        public string slogan { get; set; }
        public int? submit { get; set; }
        public string notSubmitReason { get; set; }
        public int? admit { get; set; }
        public bool isPublish { get; set; }
        public string url { get; set; }
        public int? createYear { get; set; }
        public int? createMonth { get; set; }
        public string subscriptSpan { get; set; }
        public string subscriptWay { get; set; }
        public string contents { get; set; }
        public string remarks { get; set; }
        public int? delFlg { get; set; }

        public SheetFormat1()
        {
            sheetBasic = new SheetBasic();
        }
    }
}
