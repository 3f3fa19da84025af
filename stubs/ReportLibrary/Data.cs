// Stand-in for the section-report library's data classes (GrapeCity.ActiveReports.Data): an XML data source whose
// records are the nodes its pattern selects, read by XPath relative to the current record, and calculated fields.
using System.Collections;
using System.Xml;

namespace GrapeCity.ActiveReports.Data
{
    public class XMLDataSource
    {
        private XmlNodeList records;
        private XmlDocument document;
        private int position;

        public XMLDataSource() { }

        /// <summary>The file is read when the first value or record is asked for.</summary>
        public XMLDataSource(string fileURL, string recordsetPattern)
        {
            FileURL = fileURL;
            RecordsetPattern = recordsetPattern;
        }

        public string FileURL { get; set; }
        public string RecordsetPattern { get; set; }

        /// <summary>The records; setting it replaces the ones the pattern would select.</summary>
        public XmlNodeList NodeList
        {
            get { Load(); return records; }
            set { records = value; position = 0; }
        }

        public int Count
        {
            get { Load(); return records == null ? 0 : records.Count; }
        }

        public int CurrentPosition
        {
            get { return position; }
            set { position = value; }
        }

        public bool EOF
        {
            get { return position >= Count; }
        }

        /// <summary>Text of the first node the XPath selects from the current record, or "" when none.</summary>
        public object Field(string xpath)
        {
            return Field(xpath, false);
        }

        /// <summary>With asNodeList, every node the XPath selects (an XmlNodeList).</summary>
        public object Field(string xpath, bool asNodeList)
        {
            XmlNode current = Current;
            if (asNodeList)
            {
                if (current == null)
                    return document != null ? document.SelectNodes(xpath) : new XmlDocument().SelectNodes("/none");
                return current.SelectNodes(xpath);
            }
            if (current == null || string.IsNullOrEmpty(xpath))
                return "";
            XmlNode node = current.SelectSingleNode(xpath);
            return node == null ? "" : node.InnerText;
        }

        public object this[string xpath]
        {
            get { return Field(xpath, false); }
        }

        internal XmlNode Current
        {
            get
            {
                Load();
                if (records == null || records.Count == 0)
                    return null;
                int i = position < 0 ? 0 : (position >= records.Count ? records.Count - 1 : position);
                return records[i];
            }
        }

        internal void Reset()
        {
            position = 0;
        }

        private void Load()
        {
            if (records != null)
                return;
            if (document == null)
            {
                document = new XmlDocument();
                document.Load(FileURL);
            }
            records = document.SelectNodes(string.IsNullOrEmpty(RecordsetPattern) ? "/*" : RecordsetPattern);
        }
    }

    public class Field
    {
        public object DefaultValue { get; set; }
        public FieldTypeEnum FieldType { get; set; }
        public string Formula { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
    }

    public class FieldCollection : CollectionBase
    {
        public void Add(Field field) { List.Add(field); }

        public Field this[string name]
        {
            get
            {
                foreach (Field f in List)
                    if (f.Name == name) return f;
                return null;
            }
        }
    }

    public enum FieldTypeEnum { None, Int32, Int, Integer, Long, Numeric, Number, Variant, Bound, String }
}
